/*
 * Exercises the GetLotusNotesPassword dialog: Open shows it, types a password and sets the
 * checkbox, then each case presses a button or Enter and checks m_strPassword, visibility and the
 * error label.
 */
using System.Reflection;
using System.Windows.Forms;
using SysFramework.Alert;
using Xunit;

namespace Tests
{
    public class PasswordDialogTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static GetLotusNotesPassword Open(string text, bool ticked)
        {
            GetLotusNotesPassword dialog = new GetLotusNotesPassword();
            dialog.Show();
            Find<TextBox>(dialog, "sysTxtPassword").Text = text;
            Find<CheckBox>(dialog, "ChkLotusNotesPass").Checked = ticked;
            return dialog;
        }

        [Fact]
        public void OkCancelAndEnterFollowTheDialogRules()
        {
            GetLotusNotesPassword dialog = Open("secret", true);
            Find<Button>(dialog, "sysBtnOk").PerformClick();
            // With the box ticked and text present, OK stores the text and hides the dialog.
            Assert.Equal("secret", dialog.m_strPassword);
            Assert.False(dialog.Visible);

            dialog = Open("", false);
            // Unticked, an empty password is accepted as the empty string.
            Find<Button>(dialog, "sysBtnOk").PerformClick();
            Assert.Equal("", dialog.m_strPassword);
            Assert.False(dialog.Visible);

            dialog = Open("", true);
            // Ticked with no text, OK keeps the dialog open and shows the error label; Close then
            // shuts it before the next case.
            Find<Button>(dialog, "sysBtnOk").PerformClick();
            Assert.True(dialog.Visible);
            Assert.True(Find<Label>(dialog, "sysLblError").Visible);
            dialog.Close();

            dialog = Open("typed", true);
            Find<Button>(dialog, "sysBtnCancel").PerformClick();
            // Cancel leaves m_strPassword null even though text was typed.
            Assert.Null(dialog.m_strPassword);

            // OnKeyUp is protected on Control, so reflection calls it on the form to simulate
            // releasing Enter.
            MethodInfo onKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            dialog = Open("", true);
            onKeyUp.Invoke(dialog, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.True(dialog.Visible);
            Assert.True(Find<Label>(dialog, "sysLblError").Visible);
            Find<TextBox>(dialog, "sysTxtPassword").Text = "typed";
            // Once text is entered, the same Enter key is accepted like OK.
            onKeyUp.Invoke(dialog, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal("typed", dialog.m_strPassword);
            Assert.False(dialog.Visible);
        }
    }
}
