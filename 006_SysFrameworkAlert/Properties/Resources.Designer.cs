namespace SysFramework.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of the framework's controls, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SysFramework.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap back31 { get { return (Bitmap)ResourceManager.GetObject("back31"); } }

        internal static Bitmap sectionheader { get { return (Bitmap)ResourceManager.GetObject("sectionheader"); } }
    }
}
