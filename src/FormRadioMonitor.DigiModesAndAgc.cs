/*
 * Handles the receiver's demodulation mode (AMs and four digital user modes), its AGC mode, and
 * the buttons that open the history, bookmarks and remote panels. Each mode handler repaints its
 * button and sends the change through wsClient.ws. It moves the audio player with restartVLC when
 * the stream port changes, and when auto mode is on it also picks an IF bandwidth and a tuning
 * step. The handlers share form fields. rollingBack turns them into repaint-only handlers while
 * rollbackRxMode re-checks an earlier button. updating stops any request from being sent.
 * lastRxMode, lastRxDigiMode and lastAGCMode record what a rollback restores.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Net.Sockets;
using RadioMonitor.WebReference;
using System.Web.Services;
using System.Web.Services.Protocols;
using MouseKeyboardActivityMonitor;
using System.Xml.Serialization;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        /// <summary>
        /// Every mode and AGC handler follows this pattern. It repaints first, because it runs both
        /// for the button being checked and for the one being unchecked, and then acts only on the
        /// checked side.
        /// </summary>
        private void radioButtonAMs_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches set all three properties from form-level fields that every mode and
            // AGC handler reads, so a repainted button looks like every other button in the same
            // state.
            if (radioButtonAMs.Checked)
            {
                radioButtonAMs.ForeColor = selectedButtonForeColor;
                radioButtonAMs.BackColor = selectedButtonBackColor;
                radioButtonAMs.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonAMs.BackColor = unselectedButtonBackColor;			
                radioButtonAMs.ForeColor = unselectedButtonForeColor;
                radioButtonAMs.BackgroundImage = unselectedButtonBackgroundImage;
            }
            
            // During a rollback this handler only repaints. The flag is cleared by whichever
            // handler sees its own button become checked, which is the restored one.
            if (rollingBack)
            {
                if (radioButtonAMs.Checked)
                {
                    rollingBack = false;
                    // The label is set here because the normal update at the end of the handler is
                    // skipped while rolling back.
                    labelMode.Text = "AMs";
                }
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                // When this button is being unchecked, nothing happens beyond the repaint above;
                // the handler of the newly checked button does the work.
                if (radioButtonAMs.Checked)
                {
                    // While updating is set, selecting the button sends nothing to the receiver,
                    // yet the label and lastRxMode below still follow it.
                    if (!updating)
                    {
                        // Only SoapHeaderException is caught. Any other exception from the calls
                        // below leaves the handler before labelMode and lastRxMode are updated.
                        try
                        {
                            // The last argument adds a random offset below 1,000,000 to the
                            // current tick count, so two requests made within the same tick still
                            // carry different values unless the random parts coincide. At 100 ns
                            // per tick the offset spans up to 0.1 s.
                            wsClient.ws.setRXModeAsync(session.Id, RXMode.AMs, DateTime.Now.Ticks + rand.Next(0, 1000000));
                            // Cleared because an analogue mode is now selected. rollbackRxMode
                            // reads it only when lastRxMode is RAW.
                            lastRxDigiMode = "";
                            // Digital modes point the player at their own port, so leaving RAW has
                            // to put the main stream URL back. Otherwise the running stream is
                            // left untouched.
                            if (lastRxMode == RXMode.RAW)
                            {
                                restartVLC(session.RadioInfo.streamURL);
                            }
                            // Marks the standard group as active in green and the digital group in
                            // black. Both borders are reset to black whichever group is chosen.
                            radioButtonModeStd.ForeColor = Color.Green;
                            radioButtonModeDigi.ForeColor = Color.Black;
                            radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                            radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                            // Without auto mode, the receiver keeps its present bandwidth and
                            // tuning step, and the IFBW and TS labels stay as they are.
                            if (checkBoxAutoMode.Checked)
                            {
                                // Keeps the bandwidth and index that were in force before auto
                                // mode replaces them.
                                lastIfBandwidth = currentIfBandwidth;
                                lastIfBandwidthIndex = currentIfBandwidthIndex;
                                // The search always restarts at the first entry, so the bandwidth
                                // in force before has no effect on which entry is chosen.
                                currentIfBandwidthIndex = 0;
                                // Picks the first listed bandwidth in [2, 5) KHz in list order,
                                // not the closest one. With values "1.5", "2.4", "3.2", "6" it
                                // stops at index 1 (2.4 KHz). If none qualifies, the index ends
                                // equal to Count, no bandwidth is sent, and
                                // currentIfBandwidthIndex is left at Count. double.Parse uses the
                                // current culture, so the list must use that culture's decimal
                                // separator.
                                while (currentIfBandwidthIndex < session.IfBandwidthValues.Count && (double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) < 2 || double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) >= 5))
                                {
                                    currentIfBandwidthIndex++;
                                }
                                if (currentIfBandwidthIndex < session.IfBandwidthValues.Count)
                                {
                                    currentIfBandwidth = double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                                    // The request is asynchronous, so the label below changes
                                    // before the receiver has confirmed the new bandwidth.
                                    wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000));
                                    // The label shows the list text as stored, not the parsed
                                    // number, so an entry written "2.40" is shown as "2.40 KHz".
                                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                                }
                                // currentTuningStep holds pairs: a step value at an even position
                                // and its display text right after it. Halving the position of
                                // "1000" gives the pair index, so position 4 gives index 2 and the
                                // label comes from position 5. If the lookup reports -1 for a
                                // missing entry, -1 / 2 truncates to 0 and the first pair is
                                // shown.
                                currentTuningStepIndex = currentTuningStep.IndexOf("1000") / 2;
                                labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {                            
                            // Both known messages end in rollbackRxMode, and any other
                            // SoapHeaderException message rolls back without a dialog. Logout is
                            // called before the dialog is shown.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                // MessageBox.Show is modal, so rollbackRxMode below runs only
                                // after the user closes this dialog.
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // rollbackRxMode sets rollingBack and then re-checks the button for
                            // lastRxMode. If that unchecks this button, this handler runs again
                            // and, seeing the flag, only repaints.
                            rollbackRxMode();
                            // Returning skips the label and lastRxMode updates, so lastRxMode
                            // still names the mode being restored.
                            return;
                        }
                    }
                    // Also reached while updating is set, so when the form checks this button to
                    // mirror receiver state, the label and lastRxMode follow without a request
                    // being sent.
                    labelMode.Text = "AMs";
                    lastRxMode = RXMode.AMs;
                }
            }
        }

        /// <summary>
        /// Selects digital user mode 1 on the receiver and moves the audio player to this mode's
        /// stream port. The DIGI2 to DIGI4 handlers are the same apart from the button and the user
        /// mode number.
        /// </summary>
        private void radioButtonModeDIGI1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonModeDIGI1.Checked)
            {
                radioButtonModeDIGI1.ForeColor = selectedButtonForeColor;
                radioButtonModeDIGI1.BackColor = selectedButtonBackColor;
                radioButtonModeDIGI1.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonModeDIGI1.BackColor = unselectedButtonBackColor;			
                radioButtonModeDIGI1.ForeColor = unselectedButtonForeColor;
                radioButtonModeDIGI1.BackgroundImage = unselectedButtonBackgroundImage;
            }

            if (rollingBack)
            {
                if (radioButtonModeDIGI1.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = radioButtonModeDIGI1.Text;
                }
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                if (radioButtonModeDIGI1.Checked)
                {
                    if (!updating)
                    {
                        try
                        {
                            // Digital modes are selected by user mode number rather than by an
                            // RXMode value. The handler records them all as RAW below.
                            wsClient.ws.setUserModeAsync(session.Id, 1, DateTime.Now.Ticks + rand.Next(0, 1000000));
                            // Shows the syncing indicator and starts timerWaitingSync once the
                            // user mode request has gone out. The number passed, 1 to 4, matches
                            // the DIGI button number.
                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;

                            // Keeps everything in the main stream URL before its last colon and
                            // appends the button's Tag as the port, followed by a slash. A main
                            // URL ending in ":8000/" with Tag 8001 becomes the same prefix ending
                            // in ":8001/". With no colon in the URL, LastIndexOf gives -1 and
                            // Substring throws ArgumentOutOfRangeException, which the catch below
                            // does not handle.
                            restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":")) + ":" + radioButtonModeDIGI1.Tag + "/");

                            // The reverse of the AMs colouring: the digital group is marked green
                            // and the standard group black.
                            radioButtonModeStd.ForeColor = Color.Black;
                            radioButtonModeDigi.ForeColor = Color.Green;
                            radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                            radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                            if (checkBoxAutoMode.Checked)
                            {
                                lastIfBandwidth = currentIfBandwidth;
                                lastIfBandwidthIndex = currentIfBandwidthIndex;
                                // As for AMs, the search starts again from the first entry, so the
                                // earlier index does not affect the choice.
                                currentIfBandwidthIndex = 0;
                                // Same search as for AMs, but the window is [6, 15) KHz. With
                                // "3.2", "6", "10", "15" it stops at index 1 (6 KHz); 15 itself is
                                // excluded.
                                while (currentIfBandwidthIndex < session.IfBandwidthValues.Count && (double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) < 6 || double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) >= 15))
                                {
                                    currentIfBandwidthIndex++;
                                }
                                if (currentIfBandwidthIndex < session.IfBandwidthValues.Count)
                                {
                                    currentIfBandwidth = double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                                    // Sent only when the search found an entry in the window.
                                    // Otherwise the receiver keeps its bandwidth, and the label
                                    // keeps its old text.
                                    wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000));
                                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                                }
                                // As for AMs, but the digital modes select the "12500" step entry.
                                currentTuningStepIndex = currentTuningStep.IndexOf("12500") / 2;
                                labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();

                                currentIfBandwidth = double.Parse(session.IfBandwidthValues[session.IfBandwidthValues.Count - 1]);
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {
                            // The two fault messages are handled exactly as in the AMs handler.
                            // The rollback after the dialog restores whichever mode lastRxMode
                            // names.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // This can restore an analogue button even though restartVLC is never
                            // called here. If it was never called, the player is still on the
                            // stream it had before.
                            rollbackRxMode();
                            return;
                        }
                    }
                    // Reached after a successful request and also while updating is set, so a
                    // status refresh that checks this button records the digital mode too.
                    labelMode.Text = radioButtonModeDIGI1.Text;
                    // Recorded here as the other mode handlers do, so that an analogue mode chosen
                    // before the next full status still restarts the main stream.
                    lastRxMode = RXMode.RAW;
                    // The button text is stored rather than a number. rollbackRxMode compares it
                    // with each digital button's Text in order, so if two buttons had the same
                    // text, the first match would be restored.
                    lastRxDigiMode = radioButtonModeDIGI1.Text;
                }
            }
        }

        /// <summary>
        /// Same flow as the DIGI1 handler, with user mode 2 and this button's Tag as the stream
        /// port.
        /// </summary>
        private void radioButtonModeDIGI2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonModeDIGI2.Checked)
            {
                radioButtonModeDIGI2.ForeColor = selectedButtonForeColor;
                radioButtonModeDIGI2.BackColor = selectedButtonBackColor;
                radioButtonModeDIGI2.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonModeDIGI2.BackColor = unselectedButtonBackColor;			
                radioButtonModeDIGI2.ForeColor = unselectedButtonForeColor;
                radioButtonModeDIGI2.BackgroundImage = unselectedButtonBackgroundImage;
            }

            if (rollingBack)
            {
                if (radioButtonModeDIGI2.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = radioButtonModeDIGI2.Text;
                }
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                if (radioButtonModeDIGI2.Checked)
                {
                    if (!updating)
                    {
                        try
                        {
                            // User mode 2; the rest of the request path is the same as for DIGI1.
                            wsClient.ws.setUserModeAsync(session.Id, 2, DateTime.Now.Ticks + rand.Next(0, 1000000));
                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;

                            // Same URL rebuild as for DIGI1, with this button's Tag as the port.
                            restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":")) + ":" + radioButtonModeDIGI2.Tag + "/");

                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;
                            radioButtonModeStd.ForeColor = Color.Black;
                            radioButtonModeDigi.ForeColor = Color.Green;
                            radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                            radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                            if (checkBoxAutoMode.Checked)
                            {
                                lastIfBandwidth = currentIfBandwidth;
                                lastIfBandwidthIndex = currentIfBandwidthIndex;
                                currentIfBandwidthIndex = 0;
                                // Same [6, 15) KHz window as the other digital modes; the first
                                // entry found in list order wins.
                                while (currentIfBandwidthIndex < session.IfBandwidthValues.Count && (double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) < 6 || double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) >= 15))
                                {
                                    currentIfBandwidthIndex++;
                                }
                                if (currentIfBandwidthIndex < session.IfBandwidthValues.Count)
                                {
                                    currentIfBandwidth = double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                                    wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000));
                                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                                }
                                // Digital modes use the "12500" step entry, paired with the label
                                // text at the next position.
                                currentTuningStepIndex = currentTuningStep.IndexOf("12500") / 2;
                                labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();

                                currentIfBandwidth = double.Parse(session.IfBandwidthValues[session.IfBandwidthValues.Count - 1]);
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {
                            // The fault handling is the same as for the other mode buttons and
                            // ends in rollbackRxMode.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            rollbackRxMode();
                            return;
                        }
                    }
                    // Recorded as RAW with this button's text, so a later rollback can find this
                    // button again among the four.
                    labelMode.Text = radioButtonModeDIGI2.Text;
                    lastRxMode = RXMode.RAW;
                    lastRxDigiMode = radioButtonModeDIGI2.Text;
                }
            }
        }

        /// <summary>
        /// Same flow as the DIGI1 handler, with user mode 3 and this button's Tag as the stream
        /// port.
        /// </summary>
        private void radioButtonModeDIGI3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonModeDIGI3.Checked)
            {
                radioButtonModeDIGI3.ForeColor = selectedButtonForeColor;
                radioButtonModeDIGI3.BackColor = selectedButtonBackColor;
                radioButtonModeDIGI3.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonModeDIGI3.BackColor = unselectedButtonBackColor;			
                radioButtonModeDIGI3.ForeColor = unselectedButtonForeColor;
                radioButtonModeDIGI3.BackgroundImage = unselectedButtonBackgroundImage;
            }

            if (rollingBack)
            {
                if (radioButtonModeDIGI3.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = radioButtonModeDIGI3.Text;
                }
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                if (radioButtonModeDIGI3.Checked)
                {
                    if (!updating)
                    {
                        try
                        {
                            // User mode 3; the receiver is told the mode before the player is
                            // moved to the new port.
                            wsClient.ws.setUserModeAsync(session.Id, 3, DateTime.Now.Ticks + rand.Next(0, 1000000));
                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;

                            // The port comes from this button's Tag; the host part is kept from
                            // the main stream URL.
                            restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":")) + ":" + radioButtonModeDIGI3.Tag + "/");

                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;
                            radioButtonModeStd.ForeColor = Color.Black;
                            radioButtonModeDigi.ForeColor = Color.Green;
                            radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                            radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                            if (checkBoxAutoMode.Checked)
                            {
                                lastIfBandwidth = currentIfBandwidth;
                                lastIfBandwidthIndex = currentIfBandwidthIndex;
                                currentIfBandwidthIndex = 0;
                                // Same [6, 15) KHz search as the other digital handlers.
                                while (currentIfBandwidthIndex < session.IfBandwidthValues.Count && (double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) < 6 || double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) >= 15))
                                {
                                    currentIfBandwidthIndex++;
                                }
                                if (currentIfBandwidthIndex < session.IfBandwidthValues.Count)
                                {
                                    currentIfBandwidth = double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                                    wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000));
                                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                                }
                                currentTuningStepIndex = currentTuningStep.IndexOf("12500") / 2;
                                labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();

                                currentIfBandwidth = double.Parse(session.IfBandwidthValues[session.IfBandwidthValues.Count - 1]);
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {
                            // Either known fault message shows a modal dialog before the rollback;
                            // any other message rolls back silently.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            rollbackRxMode();
                            return;
                        }
                    }
                    // These three assignments are skipped when a SOAP fault caused an early
                    // return, so lastRxMode keeps naming the mode before this click.
                    labelMode.Text = radioButtonModeDIGI3.Text;
                    lastRxMode = RXMode.RAW;
                    lastRxDigiMode = radioButtonModeDIGI3.Text;
                }
            }
        }

        /// <summary>
        /// Same flow as the DIGI1 handler, with user mode 4 and this button's Tag as the stream
        /// port.
        /// </summary>
        private void radioButtonModeDIGI4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonModeDIGI4.Checked)
            {
                radioButtonModeDIGI4.ForeColor = selectedButtonForeColor;
                radioButtonModeDIGI4.BackColor = selectedButtonBackColor;
                radioButtonModeDIGI4.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonModeDIGI4.BackColor = unselectedButtonBackColor;			
                radioButtonModeDIGI4.ForeColor = unselectedButtonForeColor;
                radioButtonModeDIGI4.BackgroundImage = unselectedButtonBackgroundImage;
            }

            if (rollingBack)
            {
                if (radioButtonModeDIGI4.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = radioButtonModeDIGI4.Text;
                }
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                if (radioButtonModeDIGI4.Checked)
                {
                    if (!updating)
                    {
                        try
                        {
                            // User mode 4, the last of the four digital buttons that
                            // rollbackRxMode can restore.
                            wsClient.ws.setUserModeAsync(session.Id, 4, DateTime.Now.Ticks + rand.Next(0, 1000000));
                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;

                            // The player restart happens even if the receiver later turns the user
                            // mode down, because setUserModeAsync does not wait for a reply.
                            restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":")) + ":" + radioButtonModeDIGI4.Tag + "/");
                            
                            labelSyncing.Visible = true;
                            timerWaitingSync.Enabled = true;
                            radioButtonModeStd.ForeColor = Color.Black;
                            radioButtonModeDigi.ForeColor = Color.Green;
                            radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                            radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                            if (checkBoxAutoMode.Checked)
                            {
                                lastIfBandwidth = currentIfBandwidth;
                                lastIfBandwidthIndex = currentIfBandwidthIndex;
                                currentIfBandwidthIndex = 0;
                                // Same [6, 15) KHz window; when no entry fits, the index is left
                                // at Count and no bandwidth request is sent.
                                while (currentIfBandwidthIndex < session.IfBandwidthValues.Count && (double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) < 6 || double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]) >= 15))
                                {
                                    currentIfBandwidthIndex++;
                                }
                                if (currentIfBandwidthIndex < session.IfBandwidthValues.Count)
                                {
                                    currentIfBandwidth = double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                                    wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000));
                                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                                }
                                currentTuningStepIndex = currentTuningStep.IndexOf("12500") / 2;
                                labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();

                                currentIfBandwidth = double.Parse(session.IfBandwidthValues[session.IfBandwidthValues.Count - 1]);
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {
                            // Scan-in-progress and expired-session faults get their own dialogs;
                            // all faults roll back.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            rollbackRxMode();
                            return;
                        }
                    }
                    // This button's text becomes lastRxDigiMode, which is what rollbackRxMode
                    // matches when lastRxMode is RAW.
                    labelMode.Text = radioButtonModeDIGI4.Text;
                    lastRxMode = RXMode.RAW;
                    lastRxDigiMode = radioButtonModeDIGI4.Text;
                }
            }
        }
		
		/// <summary>
		/// Puts the UI back on the mode in lastRxMode without sending anything. rollingBack is set
		/// first, so every CheckedChanged raised by the re-check only repaints. The restored
		/// button's handler clears the flag and sets labelMode. If no case matches, no digital text
		/// matches, or the target button is already checked (so no CheckedChanged is raised),
		/// nothing clears the flag here, and it stays set until some handler sees its own button
		/// become checked.
		/// </summary>
		private void rollbackRxMode()
        {
            rollingBack = true;
            // Cases are keyed on RXMode. AMs, AM, CW, LSB, NFM, SSB, USB and WFM each have their
            // own button, and RAW stands for the four digital buttons.
            switch (lastRxMode)
            {
                case RXMode.AM:
                    radioButtonAM.Checked = true;
                    break;
                case RXMode.AMs:
                    radioButtonAMs.Checked = true;
                    break;
                case RXMode.CW:
                    radioButtonCW.Checked = true;
                    break;
                // RAW stands for all four digital buttons; the one whose text equals
                // lastRxDigiMode is restored.
                case RXMode.RAW:
                    if (lastRxDigiMode == radioButtonModeDIGI1.Text)
                    {
                        radioButtonModeDIGI1.Checked = true;
                    }
                    else if (lastRxDigiMode == radioButtonModeDIGI2.Text)
                    {
                        radioButtonModeDIGI2.Checked = true;
                    }
                    else if (lastRxDigiMode == radioButtonModeDIGI3.Text)
                    {
                        radioButtonModeDIGI3.Checked = true;
                    }
                    else if (lastRxDigiMode == radioButtonModeDIGI4.Text)
                    {
                        radioButtonModeDIGI4.Checked = true;
                    }
                    break;
                case RXMode.LSB:
                    radioButtonLSB.Checked = true;
                    break;
                // Both FM and NFM restore the NFM button.
                case RXMode.FM:
                    radioButtonNFM.Checked = true;
                    break;
                case RXMode.NFM:
                    radioButtonNFM.Checked = true;
                    break;
                case RXMode.SSB:
                    radioButtonSSB.Checked = true;
                    break;
                case RXMode.USB:
                    radioButtonUSB.Checked = true;
                    break;
                case RXMode.WFM:
                    radioButtonWFM.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Replaces whatever the player has queued with the given URL and starts it, using the
        /// session's init options. ClearPlayList comes first so the new URL is the only entry when
        /// Play is called. Any exception is only written to the console, so a failed restart does
        /// not undo the mode change that asked for it.
        /// </summary>
        private void restartVLC(String _streamURL)
        {
			try
            {
                CurrentSession session = CurrentSession.getInstance();
                // Parent is set on every restart, so the player is attached to this form whatever
                // it was attached to before.
                session.vlc.Parent = this;
                // Clearing first guarantees the new URL is the only entry, so Play starts it
                // rather than an older queued stream.
                session.vlc.ClearPlayList();
                // The session's init options are read on every call, so a change to them takes
                // effect at the next restart.
                session.vlc.AddToPlayList(_streamURL, "", session.vlcInitOptions.ToArray());
                // Play runs inside the same try, so a failure there is also only written to the
                // console, and the mode change that asked for it still stands.
                session.vlc.Play();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Checking this box shows a notice and then unchecks it. Unchecking re-enters this handler
        /// through the else branch, which restores the gray image.
        /// </summary>
        private void checkBoxHistory_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHistory.Checked)
            {
                // The coloured image is set before the modal notice, so the box looks pressed
                // while the message is open.
                checkBoxHistory.BackgroundImage = RadioMonitor.Properties.Resources.History2;
				MessageBox.Show(this, "Not yet implemented.\nSorry.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // This re-enters the handler at once. The else branch restores the gray image
                // before this line returns, so the box never stays checked.
                checkBoxHistory.Checked = false;
            }
            else
            {
                checkBoxHistory.BackgroundImage = RadioMonitor.Properties.Resources.History2_gray;
            }
        }

        /// <summary>
        /// The bookmarks window is created once and afterwards only shown or hidden, so its state
        /// survives toggling. Whether it is open is stored in the user settings and saved on every
        /// change, in both branches.
        /// </summary>
        private void checkBoxBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBookmarks.Checked)
            {
                checkBoxBookmarks.BackgroundImage = RadioMonitor.Properties.Resources.Favorites;
                // Created only on the first check. Later checks reuse the same instance, so
                // whatever it held when hidden is still there.
                if (bookmarks == null) bookmarks = new Bookmarks();
                // Owner is set on every show. An owned form stays in front of its owner and is
                // minimized and closed together with it.
                bookmarks.Owner = this;
                bookmarks.Show();
                // Only the in-memory setting changes here; the Save call after the if/else writes
                // it for both branches.
                RadioMonitor.Properties.Settings.Default.PanelBookmarkOpen = true;
            }
            else
            {
                checkBoxBookmarks.BackgroundImage = RadioMonitor.Properties.Resources.Favorites_gray;
                RadioMonitor.Properties.Settings.Default.PanelBookmarkOpen = false;
                // A window never created stays null and is skipped here.
                if (bookmarks != null && bookmarks.Visible) bookmarks.Hide();
            }
            // Saved on every toggle, so the stored open state matches the checkbox even if the
            // program ends without saving again.
            RadioMonitor.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Same lazy create, show and hide as the bookmarks panel, but the open state of this panel
        /// is not written to settings.
        /// </summary>
        private void checkBoxPerseusRemote_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPerseusRemote.Checked)
            {
                checkBoxPerseusRemote.BackgroundImage = RadioMonitor.Properties.Resources.Perseus;
                // Created on first use, like the bookmarks window. The instance stays in
                // perseusRemote for later toggles.
                if (perseusRemote == null) perseusRemote = new PerseusRemote();
                // Owner is set on every show, so the panel stays in front of this form and is
                // minimized with it.
                perseusRemote.Owner = this;
                perseusRemote.Show();
            }
            else
            {
                checkBoxPerseusRemote.BackgroundImage = RadioMonitor.Properties.Resources.Perseus_grey;
                // Hiding rather than closing keeps the instance usable for the next check. A panel
                // never created stays null and is skipped.
                if (perseusRemote != null && perseusRemote.Visible) perseusRemote.Hide();
            }
        }

        /// <summary>
        /// Asks the receiver to turn AGC off and keeps lastAGCMode in line with the mode the
        /// receiver reports. Unlike the mode handlers, it waits for the reply before going on.
        /// </summary>
        private void radioButtonAGCOff_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAGCOff.Checked)
            {
                // Same repaint as the mode buttons, using the shared selected and unselected
                // colours and images.
                radioButtonAGCOff.ForeColor = selectedButtonForeColor;
                radioButtonAGCOff.BackColor = selectedButtonBackColor;
                radioButtonAGCOff.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonAGCOff.BackColor = unselectedButtonBackColor;			
                radioButtonAGCOff.ForeColor = unselectedButtonForeColor;
                radioButtonAGCOff.BackgroundImage = unselectedButtonBackgroundImage;
            }

            if (rollingBack)
            {
                // rollingBack is the same flag that rollbackRxMode uses. It is cleared here only
                // when this button is the one being restored.
                if (radioButtonAGCOff.Checked)
                    rollingBack = false;
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                if (radioButtonAGCOff.Checked)
                {
                    // While updating is set, no request is sent, but OFF is still recorded in
                    // lastAGCMode below.
                    if (!updating)
                    {
                        try
                        {
                            // setAGC is a blocking call that returns the mode the receiver ended
                            // up in. When that differs from the request, the UI is rolled back to
                            // the returned mode, passed as its integer value.
                            AGCmode appliedMode = wsClient.ws.setAGC(session.Id, AGCmode.OFF);
                            // The check is against the reply, not against lastAGCMode. A reply of
                            // OFF is accepted even if OFF was already the recorded mode.
                            if (appliedMode == AGCmode.OFF)
                            {
                                lastAGCMode = AGCmode.OFF;
                            }
                            else
                            {
                                // The rollback is driven by the receiver's answer, so the UI shows
                                // what the receiver actually applied rather than what was last
                                // selected.
                                rollbackAGCMode((int)appliedMode);
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {
                            // The dialogs are modal, so the AGC rollback below runs only after the
                            // user closes them.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // A SOAP fault gives no returned mode, so -1 is passed in its place.
                            rollbackAGCMode(-1);
                        }
                    }
                    // After a rollback another button is checked, and lastAGCMode keeps its mode.
                    if (radioButtonAGCOff.Checked)
                        lastAGCMode = AGCmode.OFF;
                }

            }
        }

        /// <summary>
        /// Same flow as the OFF handler, asking for AGCmode.FAST. Because setAGC is blocking and
        /// runs on the UI thread, the form does not respond until the service replies.
        /// </summary>
        private void radioButtonAGCFast_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButtonAGCFast.Checked)
            {
                // Repainted before any request, so the button looks selected while the blocking
                // setAGC call runs.
                radioButtonAGCFast.ForeColor = selectedButtonForeColor;
                radioButtonAGCFast.BackColor = selectedButtonBackColor;
                radioButtonAGCFast.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonAGCFast.BackColor = unselectedButtonBackColor;			
                radioButtonAGCFast.ForeColor = unselectedButtonForeColor;
                radioButtonAGCFast.BackgroundImage = unselectedButtonBackgroundImage;
            }

            if (rollingBack)
            {
                // Cleared only when this button is the one being restored; a button being
                // unchecked during a rollback leaves the flag as it is.
                if (radioButtonAGCFast.Checked)
                    rollingBack = false;
            }
            else
            {
                CurrentSession session = CurrentSession.getInstance();
                if (radioButtonAGCFast.Checked)
                {
                    // While updating is set, the form is mirroring receiver state, and no request
                    // goes out.
                    if (!updating)
                    {
                        try
                        {
                            // Same flow as the OFF handler with AGCmode.FAST. lastAGCMode changes
                            // only when the receiver reports FAST.
                            AGCmode appliedMode = wsClient.ws.setAGC(session.Id, AGCmode.FAST);
                            if (appliedMode == AGCmode.FAST)
                            {
                                lastAGCMode = AGCmode.FAST;
                            }
                            else
                            {
                                // A reply other than FAST re-checks the reported mode's button
                                // through rollbackAGCMode, passing the enum's integer value.
                                rollbackAGCMode((int)appliedMode);
                            }
                        }
                        catch (SoapHeaderException soapHeaderEx)
                        {
                            // The message text is compared exactly, so any other SOAP fault
                            // message skips both dialogs and goes straight to the rollback.
                            if (soapHeaderEx.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            {
                                MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else if (soapHeaderEx.Message.Equals("AUTHENTICATION_ERROR"))
                            {
                                buttonLogout_Click(null, null);
                                MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // As in the OFF handler, -1 is passed because a fault returns no mode
                            // from the receiver.
                            rollbackAGCMode(-1);
                        }
                    }
                }

            }
        }
	}
}
