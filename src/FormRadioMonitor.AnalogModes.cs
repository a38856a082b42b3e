/*
 * Handles the checked-state changes of the seven analog receive-mode buttons: WFM, NFM, AM, SSB,
 * LSB, USB and CW. Each handler restyles its own button, then returns early while a rollback is
 * running. Otherwise, when the button becomes checked and no server-driven update is in progress,
 * it asks the web service to switch mode, restarts the stream player when leaving RAW, and resets
 * the standard/digital indicators. With automatic mode on, it also picks an IF bandwidth and
 * tuning step. The handlers share rollingBack, updating, lastRxMode and the IF-bandwidth and
 * tuning-step fields with rollbackRxMode and the rest of the form.
 */
using System;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RadioMonitor.WebReference;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        /// <summary>
        /// Runs for both transitions: once when this button gains the check and once when it loses
        /// it to another mode button. The losing side only restyles. All server work, label text
        /// and lastRxMode changes happen on the gaining side.
        /// </summary>
        private void radioButtonWFM_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the form's shared selected or unselected colours and image. This is done
            // before the rollingBack test, so buttons restored by rollbackRxMode are restyled as
            // well.
            if (radioButtonWFM.Checked)
            {
                radioButtonWFM.ForeColor = selectedButtonForeColor;
                radioButtonWFM.BackColor = selectedButtonBackColor;
                radioButtonWFM.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonWFM.BackColor = unselectedButtonBackColor;
                radioButtonWFM.ForeColor = unselectedButtonForeColor;
                radioButtonWFM.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // rollingBack is set on the rollback path. While it is set, the handler returns before
            // any server request, so undoing a failed change sends no further mode change. The
            // flag is cleared and the label restored only when this button becomes checked.
            if (rollingBack)
            {
                if (radioButtonWFM.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "WFM";
                }
                return;
            }

            // The session singleton is read only after the rollback check. It supplies the session
            // Id sent with every request and the IF-bandwidth list used by the automatic-mode
            // scan.
            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonWFM.Checked)
            {
                // While updating is set, the try block is skipped entirely: no mode or bandwidth
                // request is sent and the auto-mode values are not recomputed. Execution falls
                // through to set the label and lastRxMode, so a programmatic check still updates
                // the display.
                if (!updating)
                {
                    try
                    {
                        // The last argument is the current DateTime ticks plus a random offset
                        // from 0 to 999999, since Random.Next excludes its upper bound. Each call
                        // therefore sends a different value.
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.WFM, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        // Clears the remembered digital sub-mode, since choosing an analog mode
                        // here leaves the digital state.
                        lastRxDigiMode = "";
                        // lastRxMode still holds the previous mode here because it is only
                        // overwritten after the try block. Moving that assignment earlier would
                        // stop this RAW check from ever matching, and the player would not be
                        // restarted with the session's stream URL.
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        // The Std button is shown green and the Digi button black, and both border
                        // colours are reset. This happens on every successful mode request,
                        // whatever the auto-mode setting.
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        // The IF bandwidth and tuning step are adjusted only when automatic mode
                        // is ticked. Otherwise the user's current values stay in place.
                        if (checkBoxAutoMode.Checked)
                        {
                            // Saves the bandwidth and index in force before this change, because
                            // the scan below overwrites currentIfBandwidthIndex, and
                            // currentIfBandwidth too when a match is found.
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Picks the first list entry strictly above 50, testing the index
                            // bound first so an empty list parses nothing. Entries are parsed with
                            // the current culture. For example, with "6","15","50","230" the
                            // entries 6, 15 and 50 are skipped and index 3 (230) is chosen. A
                            // FormatException from double.Parse is not caught by this handler,
                            // whose catch only handles SoapHeaderException.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                                   double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex])
                                   <= 50)
                            {
                                currentIfBandwidthIndex++;
                            }
                            // When no entry qualifies, the scan stops at Count. Then no bandwidth
                            // request is sent and both currentIfBandwidth and labelIFBW keep their
                            // old values.
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                // The label shows the list's original string rather than the
                                // parsed double, so "12.5" stays "12.5" followed by " KHz".
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                            }

                            // currentTuningStep is read as alternating pairs: the matched entry
                            // sits at an even position, and position index*2+1 holds what labelTS
                            // shows. For example, a match at position 6 gives index 3 and shows
                            // position 7. If "25000" is absent, IndexOf returns -1 and C# integer
                            // division gives -1/2 = 0, so the first pair is used.
                            currentTuningStepIndex = currentTuningStep.IndexOf("25000") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        // Messages are matched exactly and case-sensitively, and any other
                        // SoapHeaderException message shows no dialog. The rollback below still
                        // runs for it.
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            // Logs out first, with null sender and args, then shows the
                            // session-expired dialog owned by this form. The message box blocks
                            // until the user closes it, and only then does rollbackRxMode run.
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // This runs for every SoapHeaderException, including messages that show no
                        // dialog, and puts the previous mode's button back. The return leaves the
                        // label and lastRxMode on that mode. Exceptions of other types are not
                        // caught here.
                        rollbackRxMode();
                        return;
                    }
                }

                // Reached after a request without a SoapHeaderException, or directly when updating
                // is set. This is the only place on the checked side where lastRxMode moves to
                // WFM, which the RAW check in every handler reads next time.
                labelMode.Text = "WFM";
                lastRxMode = RXMode.WFM;
            }
        }

        /// <summary>
        /// Same flow as the WFM handler, but selecting the button labelled FM. The automatic-mode
        /// scan here looks for a narrower bandwidth window.
        /// </summary>
        private void radioButtonNFM_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonNFM.Checked)
            {
                radioButtonNFM.ForeColor = selectedButtonForeColor;
                radioButtonNFM.BackColor = selectedButtonBackColor;
                radioButtonNFM.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonNFM.BackColor = unselectedButtonBackColor;
                radioButtonNFM.ForeColor = unselectedButtonForeColor;
                radioButtonNFM.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // Same rollback guard as in the WFM handler: unchecking returns silently, and checking
            // clears the flag and restores the FM label without contacting the server.
            if (rollingBack)
            {
                if (radioButtonNFM.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "FM";
                }
                return;
            }

            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonNFM.Checked)
            {
                // With updating set, no request is made and the label and lastRxMode are simply
                // set below.
                if (!updating)
                {
                    try
                    {
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.FM, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        lastRxDigiMode = "";
                        // Checked before lastRxMode is reassigned at the end, so the player
                        // restarts only when the previous mode was RAW.
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        if (checkBoxAutoMode.Checked)
                        {
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Skips entries below 6 or at 15 and above, so the first value in the
                            // half-open range [6, 15) wins. For example, "2.4","6","12.5" gives
                            // index 1 (6). A list containing only "15" and "30" matches nothing,
                            // because 15 itself is excluded.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                                   (double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) < 6
                                    || double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) >= 15))
                            {
                                currentIfBandwidthIndex++;
                            }
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                            }

                            // Uses the "12500" entry for the tuning-step pair. If it is missing,
                            // IndexOf's -1 divides to index 0 and the first pair is shown.
                            currentTuningStepIndex = currentTuningStep.IndexOf("12500") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        // Handles the same two server messages as the other handlers. Every
                        // SoapHeaderException then falls through to rollbackRxMode and the return.
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Returning here skips the label and lastRxMode updates, so both stay on
                        // the mode that was active before this click.
                        rollbackRxMode();
                        return;
                    }
                }

                labelMode.Text = "FM";
                lastRxMode = RXMode.NFM;
            }
        }

        /// <summary>
        /// AM variant of the shared mode-selection flow. It differs only in the mode sent, the
        /// bandwidth window and the tuning-step entry.
        /// </summary>
        private void radioButtonAM_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAM.Checked)
            {
                radioButtonAM.ForeColor = selectedButtonForeColor;
                radioButtonAM.BackColor = selectedButtonBackColor;
                radioButtonAM.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonAM.BackColor = unselectedButtonBackColor;
                radioButtonAM.ForeColor = unselectedButtonForeColor;
                radioButtonAM.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // Rollback guard: only the button that becomes checked during a rollback clears
            // rollingBack and restores its label.
            if (rollingBack)
            {
                if (radioButtonAM.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "AM";
                }
                return;
            }

            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonAM.Checked)
            {
                if (!updating)
                {
                    try
                    {
                        // Sends the AM mode change with the session Id and a ticks-plus-random
                        // value, as in the other handlers.
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.AM, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        lastRxDigiMode = "";
                        // Only a previous RAW mode triggers restartVLC with the session's stream
                        // URL. Other previous modes keep the running player.
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        if (checkBoxAutoMode.Checked)
                        {
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Accepts the first entry in [5, 15). For example, "2.4","6","12.5"
                            // gives 6 at index 1, and a value of exactly 5 would be accepted. An
                            // entry of 15 is rejected.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count  &&
                                   (double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) < 5 
                                    || double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) >= 15))
                            {
                                currentIfBandwidthIndex++;
                            }
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                            }

                            // Looks up the "5000" tuning-step entry. The result is halved to a
                            // pair index and the label is read from the pair's odd position.
                            currentTuningStepIndex = currentTuningStep.IndexOf("5000") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        // Scan-in-progress and authentication failures each get their own dialog.
                        // Authentication also logs out before the rollback.
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Restores the previous mode's button. The AM label and lastRxMode are
                        // never set on this path.
                        rollbackRxMode();
                        return;
                    }
                }

                labelMode.Text = "AM";
                lastRxMode = RXMode.AM;
            }
        }

        /// <summary>
        /// SSB variant of the shared flow. LSB, USB and CW use the same [2, 5) bandwidth window.
        /// </summary>
        private void radioButtonSSB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSSB.Checked)
            {
                radioButtonSSB.ForeColor = selectedButtonForeColor;
                radioButtonSSB.BackColor = selectedButtonBackColor;
                radioButtonSSB.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonSSB.BackColor = unselectedButtonBackColor;
                radioButtonSSB.ForeColor = unselectedButtonForeColor;
                radioButtonSSB.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // While rollingBack is set, this handler neither contacts the server nor touches
            // lastRxMode.
            if (rollingBack)
            {
                if (radioButtonSSB.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "SSB";
                }
                return;
            }

            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonSSB.Checked)
            {
                // The updating guard skips the server calls but still lets the label and
                // lastRxMode reflect the checked SSB button.
                if (!updating)
                {
                    try
                    {
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.SSB, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        // Resets the digital sub-mode memory whenever SSB is sent successfully or
                        // the call throws after this point.
                        lastRxDigiMode = "";
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        if (checkBoxAutoMode.Checked)
                        {
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Takes the first entry in [2, 5). For example, "2.4","6" gives 2.4 at
                            // index 0, while a list of only "6","12.5" sends no bandwidth request
                            // and leaves the index at Count.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                                   (double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) < 2
                                    || double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) >= 5))
                            {
                                currentIfBandwidthIndex++;
                            }
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                            }

                            // Uses the first "1000" entry. IndexOf returns the earliest match, and
                            // halving turns it into the pair index.
                            currentTuningStepIndex = currentTuningStep.IndexOf("1000") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        // Only these two exact messages show a dialog. All other header faults
                        // roll back silently.
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Puts back the button for lastRxMode's mode. rollingBack stops the
                        // re-entered handlers from sending another request.
                        rollbackRxMode();
                        return;
                    }
                }

                labelMode.Text = "SSB";
                lastRxMode = RXMode.SSB;
            }
        }

        /// <summary>
        /// LSB variant, identical to SSB apart from the mode value and the label text.
        /// </summary>
        private void radioButtonLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLSB.Checked)
            {
                radioButtonLSB.ForeColor = selectedButtonForeColor;
                radioButtonLSB.BackColor = selectedButtonBackColor;
                radioButtonLSB.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonLSB.BackColor = unselectedButtonBackColor;
                radioButtonLSB.ForeColor = unselectedButtonForeColor;
                radioButtonLSB.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // Rollback guard as in the other handlers. The LSB label is restored only on the
            // checked transition.
            if (rollingBack)
            {
                if (radioButtonLSB.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "LSB";
                }
                return;
            }

            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonLSB.Checked)
            {
                if (!updating)
                {
                    try
                    {
                        // Sends RXMode.LSB. The steps below run only if this call does not throw a
                        // SoapHeaderException.
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.LSB, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        lastRxDigiMode = "";
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        if (checkBoxAutoMode.Checked)
                        {
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Same [2, 5) window as SSB. The first qualifying entry, in list
                            // order, becomes the new bandwidth.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                                   (double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) < 2
                                    || double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) >= 5))
                            {
                                currentIfBandwidthIndex++;
                            }
                            // If no entry qualifies, the server and labelIFBW keep their old
                            // bandwidth.
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                            }

                            // Same "1000" tuning-step lookup as SSB, with the label read from
                            // position index*2+1.
                            currentTuningStepIndex = currentTuningStep.IndexOf("1000") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Rolls back to the previous mode's button and returns before lastRxMode
                        // changes.
                        rollbackRxMode();
                        return;
                    }
                }

                // Also reached when updating skipped the try block, so server-driven updates set
                // LSB here too.
                labelMode.Text = "LSB";
                lastRxMode = RXMode.LSB;
            }
        }

        /// <summary>
        /// USB variant, identical to SSB and LSB apart from the mode value and the label text.
        /// </summary>
        private void radioButtonUSB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUSB.Checked)
            {
                radioButtonUSB.ForeColor = selectedButtonForeColor;
                radioButtonUSB.BackColor = selectedButtonBackColor;
                radioButtonUSB.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonUSB.BackColor = unselectedButtonBackColor;
                radioButtonUSB.ForeColor = unselectedButtonForeColor;
                radioButtonUSB.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // Returns early during rollback. Only the newly checked button clears rollingBack.
            if (rollingBack)
            {
                if (radioButtonUSB.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "USB";
                }
                return;
            }

            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonUSB.Checked)
            {
                if (!updating)
                {
                    try
                    {
                        // Sends RXMode.USB with the same session Id and ticks-plus-random value
                        // used by the other handlers.
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.USB, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        lastRxDigiMode = "";
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        if (checkBoxAutoMode.Checked)
                        {
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Selects the first entry in [2, 5), as for SSB and LSB. For example,
                            // "1.8","2.7","3.6" yields 2.7 at index 1.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                                   (double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) < 2
                                    || double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) >= 5))
                            {
                                currentIfBandwidthIndex++;
                            }
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] +
                                                 " KHz";
                            }

                            // Selects the "1000" tuning-step pair. A missing entry falls back to
                            // index 0 through integer division of -1.
                            currentTuningStepIndex = currentTuningStep.IndexOf("1000") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            // Clears the session through the logout handler before telling the
                            // user the session expired.
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Rollback leaves USB unrecorded in lastRxMode, so the next handler's RAW
                        // test still sees the older mode.
                        rollbackRxMode();
                        return;
                    }
                }

                labelMode.Text = "USB";
                lastRxMode = RXMode.USB;
            }
        }

        /// <summary>
        /// CW variant of the shared flow. It uses the [2, 5) bandwidth window and the "500"
        /// tuning-step entry.
        /// </summary>
        private void radioButtonCW_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCW.Checked)
            {
                radioButtonCW.ForeColor = selectedButtonForeColor;
                radioButtonCW.BackColor = selectedButtonBackColor;
                radioButtonCW.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                radioButtonCW.BackColor = unselectedButtonBackColor;
                radioButtonCW.ForeColor = unselectedButtonForeColor;
                radioButtonCW.BackgroundImage = unselectedButtonBackgroundImage;
            }

            // Returns early on rollback. The CW label is restored only when this button becomes
            // checked.
            if (rollingBack)
            {
                if (radioButtonCW.Checked)
                {
                    rollingBack = false;
                    labelMode.Text = "CW";
                }
                return;
            }

            CurrentSession currentSession = CurrentSession.getInstance();

            if (radioButtonCW.Checked)
            {
                if (!updating)
                {
                    try
                    {
                        // Sends RXMode.CW. Exceptions other than SoapHeaderException propagate out
                        // of this handler uncaught.
                        wsClient.ws.setRXModeAsync(currentSession.Id, RXMode.CW, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        lastRxDigiMode = "";
                        if (lastRxMode == RXMode.RAW)
                        {
                            restartVLC(currentSession.RadioInfo.streamURL);
                        }

                        // set back STD mode
                        radioButtonModeStd.ForeColor = Color.Green;
                        radioButtonModeDigi.ForeColor = Color.Black;
                        radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                        radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;

                        if (checkBoxAutoMode.Checked)
                        {
                            lastIfBandwidth = currentIfBandwidth;
                            lastIfBandwidthIndex = currentIfBandwidthIndex;
                            currentIfBandwidthIndex = 0;
                            // Same [2, 5) window as the sideband modes. Values of 5 and above or
                            // below 2 are skipped.
                            while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                                   (double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) < 2
                                    || double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) >= 5))
                            {
                                currentIfBandwidthIndex++;
                            }
                            if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                            {
                                currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                                wsClient.ws.setIFBandwidthAsync(currentSession.Id, currentIfBandwidth,
                                                                DateTime.Now.Ticks + rand.Next(0, 1000000));
                                labelIFBW.Text = currentSession.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                            }

                            // Looks up "500", halves the position to a pair index, and shows the
                            // entry at index*2+1. A missing entry yields index 0.
                            currentTuningStepIndex = currentTuningStep.IndexOf("500") / 2;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                        }
                    }
                    catch (SoapHeaderException ex)
                    {
                        // Same two exact-match server messages and dialogs as in the other mode
                        // handlers.
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(
                                this,
                                "Scan operation in progress.\nThe requested operation cannot be performed." +
                                "\n\nUse the 'ABORT' button to stop scanning.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(
                                    this,
                                    "Your session has expired, or you may have been automatically logged out by the administrator." +
                                    "\n\nIf you want, if you have sufficient privileges, you can login again." +
                                    "\nOtherwise, you can login as guest (you will be able to listen the radio " +
                                    "\nbut you won't be able to control it).",
                                    "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Restores the previous mode's button and returns before the CW label and
                        // lastRxMode are written.
                        rollbackRxMode();
                        return;
                    }
                }

                // Reached after a request without a SoapHeaderException, or when updating skipped
                // the request. This records CW for the next RAW comparison.
                labelMode.Text = "CW";
                lastRxMode = RXMode.CW;
            }
        }
    }
}
