namespace ExportModule.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The validation images of the mapping grid, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ExportModule.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap valid { get { return (Bitmap)ResourceManager.GetObject("valid"); } }

        internal static Bitmap Invalid { get { return (Bitmap)ResourceManager.GetObject("Invalid"); } }

        internal static Bitmap Unknown { get { return (Bitmap)ResourceManager.GetObject("Unknown"); } }

        internal static Bitmap loading1 { get { return (Bitmap)ResourceManager.GetObject("loading1"); } }
    }
}
