/*
 * A Windows Forms user control for choosing a naming convention and a delimiter for special
 * characters, with both drop-down lists filled from XML configuration. The XML-node constructor
 * styles the group box from the node's back color, font, fore color and display-name attributes.
 * It then loads convention names from the node's children or, if the node has none, from every
 * NamingConvention element in the shared settings document. Delimiter names come from the shared
 * Delimiters elements, and Underscore is preselected. Any exception during this setup is
 * swallowed, so the control keeps whatever was filled in before the failure.
 */
namespace ExportModule.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    public class NamingConvention : UserControl
    {
        private XmlNode m_objXmlNode;
        private XmlDocument m_objXmlDoc;
        private Color objColor;
        private string[] f_colorCode;
        private IContainer components;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private SysFramework.Tools.SysGroupBox.SysGroupBox sysGrpNamingConvension;
        private SysFramework.Tools.SysLabel.SysLabel sysLblNamingConvention;
        internal ComboBox cmbNamingConvention;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel1;
        private SysFramework.Tools.SysLabel.SysLabel sysLblDelimiter;
        public ComboBox cmb_Delimier;

        public NamingConvention()
        {
            this.m_objXmlDoc = null;
            this.f_colorCode = null;
            this.components = null;
            this.InitializeComponent();
        }

        public NamingConvention(XmlNode xmlNode)
        {
            this.m_objXmlDoc = null;
            this.f_colorCode = null;
            this.components = null;
            this.m_objXmlNode = xmlNode;
            // InitializeComponent must run first, because it creates the group box and combo boxes
            // that the following steps fill.
            this.InitializeComponent();
            try
            {
                // The back color is either an "R,G,B" list or a color name. For example,
                // "240,240,240" splits into three parts and gives FromArgb(240, 240, 240), while
                // "White" goes to FromName. A list with fewer than three parts throws and aborts
                // the rest of the setup.
                if (xmlNode.Attributes[Settings.XMLDoc.m_strAttribBackColor].Value.ToString().Contains(","))
                {
                    this.f_colorCode = xmlNode.Attributes[Settings.XMLDoc.m_strAttribBackColor].Value.ToString().Split(new char[] { ',' });
                    this.objColor = Color.FromArgb(Convert.ToInt32(this.f_colorCode[0]), Convert.ToInt32(this.f_colorCode[1]), Convert.ToInt32(this.f_colorCode[2]));
                }
                else
                {
                    this.objColor = Color.FromName(xmlNode.Attributes[Settings.XMLDoc.m_strAttribBackColor].Value.ToString());
                }
                this.sysGrpNamingConvension.BackColor = this.objColor;
                // The font family comes from the attribute, but the size is fixed at 8.25 and the
                // style at bold.
                this.sysGrpNamingConvension.Font = new Font(xmlNode.Attributes[Settings.XMLDoc.m_strAttribFont].Value.ToString(), 8.25f, FontStyle.Bold);
                this.objColor = Color.FromName(xmlNode.Attributes[Settings.XMLDoc.m_strAttribForeColor].Value.ToString());
                this.sysGrpNamingConvension.ForeColor = this.objColor;
                this.sysGrpNamingConvension.Text = xmlNode.Attributes[Settings.XMLDoc.m_strAttribDisplayName].Value.ToString();
                if (xmlNode.HasChildNodes)
                {
                    // m tracks the index of the item just added, since items are appended in child
                    // order. If several children have a true value, the last one stays selected.
                    int m = 0;
                    foreach (XmlNode s in xmlNode.ChildNodes)
                    {
                        this.cmbNamingConvention.Items.Add(s.Attributes[Settings.XMLDoc.m_strAttribName].Value.ToString());
                        if (Convert.ToBoolean(s.Attributes[Settings.XMLDoc.m_strAttribValue].Value.ToString()))
                        {
                            this.cmbNamingConvention.SelectedIndex = m;
                        }
                        m++;
                    }
                }
                else
                {
                    // With no children, the convention names come from the children of every
                    // NamingConvention element in the shared settings document, and nothing is
                    // preselected here.
                    XmlNodeList aj = null;
                    aj = Settings.XMLDoc.m_xmlDoc.GetElementsByTagName("NamingConvention");
                    foreach (XmlNode al in aj)
                    {
                        foreach (XmlNode an in al)
                        {
                            this.cmbNamingConvention.Items.Add(an.Attributes[Settings.XMLDoc.m_strAttribName].Value.ToString());
                        }
                    }
                }
                // This runs after the loop, so the node's own value attribute takes precedence
                // over a child flagged true whenever it matches an item's text.
                this.cmbNamingConvention.SelectedItem = xmlNode.Attributes[Settings.XMLDoc.m_strAttribValue].Value.ToString();
                XmlNodeList e = null;
                e = Settings.XMLDoc.m_xmlDoc.GetElementsByTagName("Delimiters");
                foreach (XmlNode ap in e)
                {
                    foreach (XmlNode ar in ap)
                    {
                        this.cmb_Delimier.Items.Add(ar.Attributes[Settings.XMLDoc.m_strAttribName].Value.ToString());
                    }
                }
                // The selection is made by item text, so it only takes effect if a delimiter entry
                // is named exactly "Underscore".
                this.cmb_Delimier.SelectedItem = "Underscore";
            }
            catch (Exception)
            {
            }
            return;
        }

        private void cmbNamingConvention_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combo boxes use DropDownList, so the user can only pick entries loaded from the
        /// XML.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysGrpNamingConvension = new SysFramework.Tools.SysGroupBox.SysGroupBox();
            this.cmb_Delimier = new System.Windows.Forms.ComboBox();
            this.sysLblDelimiter = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysLabel1 = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysLblNamingConvention = new SysFramework.Tools.SysLabel.SysLabel();
            this.cmbNamingConvention = new System.Windows.Forms.ComboBox();
            this.sysPanel1.SuspendLayout();
            this.sysGrpNamingConvension.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysPanel1
            // 
            this.sysPanel1.Controls.Add(this.sysGrpNamingConvension);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Empty;
            this.sysPanel1.Size = new System.Drawing.Size(629, 115);
            this.sysPanel1.TabIndex = 0;
            // 
            // sysGrpNamingConvension
            // 
            this.sysGrpNamingConvension.Controls.Add(this.cmb_Delimier);
            this.sysGrpNamingConvension.Controls.Add(this.sysLblDelimiter);
            this.sysGrpNamingConvension.Controls.Add(this.sysLabel1);
            this.sysGrpNamingConvension.Controls.Add(this.sysLblNamingConvention);
            this.sysGrpNamingConvension.Controls.Add(this.cmbNamingConvention);
            this.sysGrpNamingConvension.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysGrpNamingConvension.GroupBoxBorderColor = System.Drawing.Color.Empty;
            this.sysGrpNamingConvension.Location = new System.Drawing.Point(0, 0);
            this.sysGrpNamingConvension.Name = "sysGrpNamingConvension";
            this.sysGrpNamingConvension.Size = new System.Drawing.Size(629, 115);
            this.sysGrpNamingConvension.TabIndex = 1;
            this.sysGrpNamingConvension.TabStop = false;
            this.sysGrpNamingConvension.Text = "sysGroupBox1";
            // 
            // cmb_Delimier
            // 
            this.cmb_Delimier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Delimier.FormattingEnabled = true;
            this.cmb_Delimier.Location = new System.Drawing.Point(257, 67);
            this.cmb_Delimier.Name = "cmb_Delimier";
            this.cmb_Delimier.Size = new System.Drawing.Size(326, 21);
            this.cmb_Delimier.TabIndex = 5;
            // 
            // sysLblDelimiter
            // 
            this.sysLblDelimiter.AutoSize = true;
            this.sysLblDelimiter.BackColor = System.Drawing.Color.Transparent;
            this.sysLblDelimiter.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.sysLblDelimiter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysLblDelimiter.Location = new System.Drawing.Point(74, 70);
            this.sysLblDelimiter.Movable = false;
            this.sysLblDelimiter.Name = "sysLblDelimiter";
            this.sysLblDelimiter.Size = new System.Drawing.Size(173, 13);
            this.sysLblDelimiter.TabIndex = 4;
            this.sysLblDelimiter.Text = "Delimiter For Special Charactors:";
            // 
            // sysLabel1
            // 
            this.sysLabel1.AutoSize = true;
            this.sysLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.sysLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.sysLabel1.Location = new System.Drawing.Point(96, 43);
            this.sysLabel1.Movable = false;
            this.sysLabel1.Name = "sysLabel1";
            this.sysLabel1.Size = new System.Drawing.Size(413, 13);
            this.sysLabel1.TabIndex = 3;
            this.sysLabel1.Text = "*Naming convention is applicable for Mails only (Except \'AutoIncrement, MD5\').";
            // 
            // sysLblNamingConvention
            // 
            this.sysLblNamingConvention.AutoSize = true;
            this.sysLblNamingConvention.BackColor = System.Drawing.Color.Transparent;
            this.sysLblNamingConvention.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.sysLblNamingConvention.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysLblNamingConvention.Location = new System.Drawing.Point(75, 16);
            this.sysLblNamingConvention.Movable = false;
            this.sysLblNamingConvention.Name = "sysLblNamingConvention";
            this.sysLblNamingConvention.Size = new System.Drawing.Size(116, 13);
            this.sysLblNamingConvention.TabIndex = 2;
            this.sysLblNamingConvention.Text = "Naming Convention :";
            // 
            // cmbNamingConvention
            // 
            this.cmbNamingConvention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNamingConvention.FormattingEnabled = true;
            this.cmbNamingConvention.Location = new System.Drawing.Point(258, 14);
            this.cmbNamingConvention.Name = "cmbNamingConvention";
            this.cmbNamingConvention.Size = new System.Drawing.Size(326, 21);
            this.cmbNamingConvention.TabIndex = 1;
            this.cmbNamingConvention.SelectedIndexChanged += new System.EventHandler(this.cmbNamingConvention_SelectedIndexChanged);
            // 
            // NamingConvention
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.sysPanel1);
            this.Name = "NamingConvention";
            this.Size = new System.Drawing.Size(629, 115);
            this.sysPanel1.ResumeLayout(false);
            this.sysGrpNamingConvension.ResumeLayout(false);
            this.sysGrpNamingConvension.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
