/*
 * Lets the logged-in user change their password through the radio's web service. OK checks the
 * three boxes locally, calls changeUsrPwd with the session id and, only on success, stores the new
 * password in the shared CurrentSession. Service faults are sorted by their message text, and an
 * authentication fault logs out through the owning main form.
 */
using System;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class ChangePassword : Form
    {
        public ChangePassword()
        {
            InitializeComponent();
        }

        private void ChangePassword_Load(object sender, EventArgs e)
        {
            labelUser.Text = "User: " + CurrentSession.getInstance().Username;
        }

        /// <summary>
        /// Changes the logged-in user's password on the radio; the session keeps the new one for
        /// RENEW.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();
            // The old password is checked against the copy held in the session, so a wrong entry
            // is refused without any network call.
            if (!textBoxOldPassword.Text.Equals(session.Password))
            {
                MessageBox.Show(this, "The current password is wrong.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // string.Equals is an ordinal, case-sensitive comparison, so an empty new password, or
            // any difference from the confirmation, stops here.
            if (textBoxNewPassword.Text.Equals("") || !textBoxNewPassword.Text.Equals(textBoxConfirmPassword.Text))
            {
                MessageBox.Show(this, "The new password is empty or does not match its confirmation.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                WSClient.getInstance().ws.changeUsrPwd(session.Id, textBoxOldPassword.Text, textBoxNewPassword.Text);
                // Reached only if changeUsrPwd returned; on any exception the session keeps the
                // old password.
                session.Password = textBoxNewPassword.Text;
                MessageBox.Show(this, "The password has been changed.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The OK button has no DialogResult of its own, so the dialog closes only here, on
                // success.
                DialogResult = DialogResult.OK;
            }
            catch (SoapException ex)
            {
                if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                {
                    // Requires the dialog to have been shown with a FormRadioMonitor as Owner.
                    // DialogResult is set first so that the dialog closes once this handler
                    // returns, after the logout has run.
                    DialogResult = DialogResult.Cancel;
                    ((FormRadioMonitor)Owner).buttonLogout_Click(null, null);
                    MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.",
                        "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (ex.Message.Equals("BADREQUEST"))
                    MessageBox.Show(this, "The radio refused the new password.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (WebException ex)
            {
                MessageBox.Show(this, "Network Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
