/*
 * Builds, all in code, a fixed-size dialog centred on the screen, with a message, a marquee
 * progress bar and a Stop link. A click on the link only raises eStopValidationBtnClicked, passing
 * the link's text "Stop" as the sender string. Stopping the work and closing the dialog are left
 * to whoever handles that event.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ManualValidationTool
{
    /// <summary>
    /// The validation progress dialog. Its Stop link raises eStopValidationBtnClicked; the owner
    /// closes the dialog when the validation ends.
    /// </summary>
    public class ProgressView : Form
    {
        public delegate void StopValidationBtnClicked(string p_strSender);

        public event StopValidationBtnClicked eStopValidationBtnClicked;

        internal LinkLabel sysLnkStop;
        private Label sysLblMessage;
        private ProgressBar sysProgressBar;

        public ProgressView()
        {
            sysLblMessage = new Label { Text = "Validating the target mailboxes...", Location = new Point(12, 12), AutoSize = true };
            // Marquee style animates without a value, since nothing here sets a percentage.
            sysProgressBar = new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(12, 36), Size = new Size(316, 16) };
            sysLnkStop = new LinkLabel { Name = "sysLnkStop", Text = "Stop", Location = new Point(292, 60), AutoSize = true };
            sysLnkStop.LinkClicked += (sender, e) =>
            {
                if (eStopValidationBtnClicked != null)
                    eStopValidationBtnClicked(sysLnkStop.Text);
            };
            Controls.AddRange(new Control[] { sysLblMessage, sysProgressBar, sysLnkStop });
            Text = "Validation";
            ClientSize = new Size(340, 84);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // With no control box there is no close button, so the dialog ends only when its owner
            // closes it.
            ControlBox = false;
        }
    }
}
