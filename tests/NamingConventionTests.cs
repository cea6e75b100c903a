/*
 * Builds NamingConvention panels from XML nodes and checks how the attributes and Option children
 * fill its naming-convention and delimiter combo boxes and style its group box. Node parses a
 * string and hands over the root element, and Combo looks up a combo box by name anywhere in the
 * panel's control tree.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ExportModule.UserControls;
using Xunit;

namespace Tests
{
    public class NamingConventionTests
    {
        private static XmlNode Node(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        private static ComboBox Combo(Control panel, string name)
        {
            return (ComboBox)panel.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ChildOptionsFillTheListAndTheNodeValueWinsWhenItMatches()
        {
            const string options = "<Option Name='Subject' Value='false'/><Option Name='Date_Subject' Value='true'/><Option Name='MD5' Value='false'/>";
            // The node's Value "MD5" is selected even though another Option is marked true,
            // because it matches one of the listed names.
            NamingConvention panel = new NamingConvention(Node("<NamingConvention DisplayName='Names' BackColor='10,20,30' ForeColor='Navy' Font='Arial' Value='MD5'>" + options + "</NamingConvention>"));

            Assert.Equal(new[] { "Subject", "Date_Subject", "MD5" }, Combo(panel, "cmbNamingConvention").Items.Cast<string>());
            Assert.Equal("MD5", Combo(panel, "cmbNamingConvention").SelectedItem);
            // The delimiter list is a fixed three entries and starts on Underscore.
            Assert.Equal("Underscore", panel.cmb_Delimier.SelectedItem);
            Assert.Equal(new[] { "Underscore", "Hyphen", "Space" }, panel.cmb_Delimier.Items.Cast<string>());
            GroupBox group = (GroupBox)panel.Controls.Find("sysGrpNamingConvension", true)[0];
            Assert.Equal("Names", group.Text);
            // A BackColor given as three numbers is read as red, green and blue.
            Assert.Equal(Color.FromArgb(10, 20, 30), group.BackColor);
            // ToArgb compares only the colour values, since Color equality also checks whether the
            // colour was named.
            Assert.Equal(Color.Navy.ToArgb(), group.ForeColor.ToArgb());

        }

        [Fact]
        public void WithoutChildrenEveryNamingConventionOfTheSettingsIsListed()
        {
            NamingConvention panel = new NamingConvention(Node("<NamingConvention DisplayName='Names' BackColor='White' ForeColor='Navy' Font='Arial' Value='AutoIncrement'/>"));

            // With no Option children the list holds the settings' five naming conventions in this
            // order, and Value selects among them.
            Assert.Equal(new[] { "Subject", "Subject_Date", "Date_Subject", "AutoIncrement", "MD5" }, Combo(panel, "cmbNamingConvention").Items.Cast<string>());
            Assert.Equal("AutoIncrement", Combo(panel, "cmbNamingConvention").SelectedItem);
        }

        [Fact]
        public void AMissingAttributeLeavesTheDesignerDefaults()
        {
            NamingConvention panel = new NamingConvention(Node("<NamingConvention DisplayName='Names' ForeColor='Navy' Font='Arial' Value='MD5'><Option Name='MD5' Value='true'/></NamingConvention>"));

            // Without a BackColor attribute both combo boxes stay empty, even though an Option
            // child is present.
            Assert.Empty(Combo(panel, "cmbNamingConvention").Items);
            Assert.Empty(panel.cmb_Delimier.Items);
        }
    }
}
