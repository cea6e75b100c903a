/*
 * Prompts for a password in a borderless dialog and keeps the result in m_strPassword. The OK
 * button, or Enter anywhere on the form, accepts the typed text. A blank entry is refused with a
 * red message only when the checkbox is ticked. Cancel sets the field to null before closing.
 */
using System;
using System.Windows.Forms;
using SysFramework.Alert;
 
namespace SysFramework.Alert
{
    public class GetLotusNotesPassword : Form
    {
        #region Fields

        /// <summary>
        /// After the form closes this holds the typed text on OK, the empty string if OK accepted a
        /// blank entry, or null after Cancel.
        /// </summary>
        public string m_strPassword;

        private System.ComponentModel.IContainer components = null;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel3;
        private SysFramework.Tools.SysButton.SysButton sysBtnOk;
        private SysFramework.Tools.SysButton.SysButton sysBtnCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel_Caption;
        private SysFramework.Tools.SysLabel.SysLabel sysLblPassword;
        private SysFramework.Tools.SysTextBox.SysTextBox sysTxtPassword;
        private SysFramework.Tools.SysLabel.SysLabel sysLblError;
        private System.Windows.Forms.CheckBox ChkLotusNotesPass;

        #endregion

        #region Constructor

        public GetLotusNotesPassword()
        {
            m_strPassword = "";
            InitializeComponent();

            // KeyPreview lets the form's KeyUp see keys pressed while the text box has focus, so
            // Enter works from any control.
            this.KeyPreview = true;


            this.KeyUp += MainForm_KeyUp;

        }

        #endregion

        #region Control Method

        private void sysBtnOk_Click(object sender, EventArgs e)
        {
            // A blank entry with the checkbox unticked closes the form and leaves m_strPassword as
            // the empty string set in the constructor.
            if (string.IsNullOrEmpty(sysTxtPassword.Text))
            {
                if (ChkLotusNotesPass.Checked == true)
                {
                    sysLblError.Visible = true;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                m_strPassword = sysTxtPassword.Text;
                Close();
            }
        }

        private void sysBtnCancel_Click(object sender, EventArgs e)
        {
            sysTxtPassword.Text = null;
            // Null, unlike the empty string of an accepted blank, marks a cancelled prompt.
            m_strPassword = null;
            if (string.IsNullOrEmpty(sysTxtPassword.Text))
            {
                sysLblError.Visible = true;
            }
            Close();
        }

        #endregion

        #region Local Method
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        { if (e.KeyCode == Keys.Return)
                {
                    // Enter follows the OK button's rules, checkbox included.
                    sysBtnOk_Click(sender, e);
                }
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header strip, a password row and a button strip inside one panel that fills
        /// the 515x139 client area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetLotusNotesPassword));
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.ChkLotusNotesPass = new System.Windows.Forms.CheckBox();
            this.sysLblError = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysTxtPassword = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.sysLblPassword = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysPanel3 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysBtnCancel = new SysFramework.Tools.SysButton.SysButton();
            this.sysBtnOk = new SysFramework.Tools.SysButton.SysButton();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysLabel_Caption = new SysFramework.Tools.SysLabel.SysLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysPanel1.SuspendLayout();
            this.sysPanel3.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackColor = System.Drawing.Color.FromArgb(228, 237, 254);
            this.sysPanel1.Controls.Add(this.ChkLotusNotesPass);
            this.sysPanel1.Controls.Add(this.sysLblError);
            this.sysPanel1.Controls.Add(this.sysTxtPassword);
            this.sysPanel1.Controls.Add(this.sysLblPassword);
            this.sysPanel1.Controls.Add(this.sysPanel3);
            this.sysPanel1.Controls.Add(this.sysPanel2);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel1.Size = new System.Drawing.Size(515, 139);
            this.sysPanel1.TabIndex = 0;
            // 
            // ChkLotusNotesPass
            // 
            this.ChkLotusNotesPass.AutoSize = true;
            this.ChkLotusNotesPass.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkLotusNotesPass.Location = new System.Drawing.Point(287, 85);
            this.ChkLotusNotesPass.Name = "ChkLotusNotesPass";
            this.ChkLotusNotesPass.Size = new System.Drawing.Size(225, 17);
            this.ChkLotusNotesPass.TabIndex = 5;
            this.ChkLotusNotesPass.Text = "Lotus Notes Configure With Password";
            this.ChkLotusNotesPass.UseVisualStyleBackColor = true;
            // 
            // sysLblError
            // 
            this.sysLblError.AutoSize = true;
            this.sysLblError.ForeColor = System.Drawing.Color.Red;
            this.sysLblError.Location = new System.Drawing.Point(164, 85);
            this.sysLblError.Movable = false;
            this.sysLblError.Name = "sysLblError";
            this.sysLblError.Size = new System.Drawing.Size(114, 13);
            this.sysLblError.TabIndex = 4;
            this.sysLblError.Text = "Please enter password";
            this.sysLblError.Visible = false;
            // 
            // sysTxtPassword
            // 
            this.sysTxtPassword.Location = new System.Drawing.Point(163, 60);
            this.sysTxtPassword.Name = "sysTxtPassword";
            this.sysTxtPassword.Size = new System.Drawing.Size(330, 20);
            this.sysTxtPassword.TabIndex = 3;
            this.sysTxtPassword.UseSystemPasswordChar = true;
            // 
            // sysLblPassword
            // 
            this.sysLblPassword.AutoSize = true;
            this.sysLblPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblPassword.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysLblPassword.Location = new System.Drawing.Point(64, 63);
            this.sysLblPassword.Movable = false;
            this.sysLblPassword.Name = "sysLblPassword";
            this.sysLblPassword.Size = new System.Drawing.Size(65, 13);
            this.sysLblPassword.TabIndex = 2;
            this.sysLblPassword.Text = "Password : ";
            // 
            // sysPanel3
            // 
            this.sysPanel3.BackgroundImage = SysFramework.Properties.Resources.back31;
            this.sysPanel3.Controls.Add(this.sysBtnCancel);
            this.sysPanel3.Controls.Add(this.sysBtnOk);
            this.sysPanel3.DoubleBuffer = false;
            this.sysPanel3.IsCurledEdge = false;
            this.sysPanel3.Location = new System.Drawing.Point(0, 107);
            this.sysPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel3.Movable = false;
            this.sysPanel3.Name = "sysPanel3";
            this.sysPanel3.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel3.Size = new System.Drawing.Size(515, 32);
            this.sysPanel3.TabIndex = 1;
            // 
            // sysBtnCancel
            // 
            this.sysBtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysBtnCancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnCancel.Location = new System.Drawing.Point(418, 5);
            this.sysBtnCancel.Name = "sysBtnCancel";
            this.sysBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sysBtnCancel.TabIndex = 1;
            this.sysBtnCancel.Text = "Cancel";
            this.sysBtnCancel.UseVisualStyleBackColor = true;
            this.sysBtnCancel.Click += new System.EventHandler(this.sysBtnCancel_Click);
            // 
            // sysBtnOk
            // 
            this.sysBtnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysBtnOk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnOk.Location = new System.Drawing.Point(331, 5);
            this.sysBtnOk.Name = "sysBtnOk";
            this.sysBtnOk.Size = new System.Drawing.Size(75, 23);
            this.sysBtnOk.TabIndex = 0;
            this.sysBtnOk.Text = "OK";
            this.sysBtnOk.UseVisualStyleBackColor = true;
            this.sysBtnOk.Click += new System.EventHandler(this.sysBtnOk_Click);
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImage = SysFramework.Properties.Resources.sectionheader;
            this.sysPanel2.Controls.Add(this.sysLabel_Caption);
            this.sysPanel2.Controls.Add(this.pictureBox1);
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(0, 0);
            this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel2.Size = new System.Drawing.Size(515, 30);
            this.sysPanel2.TabIndex = 0;
            // 
            // sysLabel_Caption
            // 
            this.sysLabel_Caption.AutoSize = true;
            this.sysLabel_Caption.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Caption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysLabel_Caption.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Caption.Location = new System.Drawing.Point(37, 7);
            this.sysLabel_Caption.Movable = true;
            this.sysLabel_Caption.Name = "sysLabel_Caption";
            this.sysLabel_Caption.Size = new System.Drawing.Size(130, 13);
            this.sysLabel_Caption.TabIndex = 71;
            this.sysLabel_Caption.Text = "Lotus Notes Password";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 7);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 70;
            this.pictureBox1.TabStop = false;
            // 
            // GetLotusNotesPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 139);
            this.Controls.Add(this.sysPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GetLotusNotesPassword";
            this.Text = "GetLotusNotesPassword";
            this.sysPanel1.ResumeLayout(false);
            this.sysPanel1.PerformLayout();
            this.sysPanel3.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
