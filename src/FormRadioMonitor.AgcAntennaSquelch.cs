/*
 * Forwards the radio form's user changes to the remote receiver through the `wsClient.ws` web
 * service: AGC mode, noise limiter, noise reduction, antenna input 1–5, squelch level and the
 * monitor toggle. It also switches the scale of a frequency being typed between plain digits and
 * megahertz. Each handler first restyles its control from the shared selected or unselected
 * colours and image. Two shared flags then decide whether to call the service: `rollingBack` is
 * set while the code reverts a control itself, and `updating` blocks requests. Any
 * `SoapHeaderException` reverts the control to its last accepted value, held in `lastAGCMode`,
 * `lastAntennaInput` or `currentSquelchLevel`. A scan-in-progress error shows a dialog, and an
 * authentication error logs the user out before the revert.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using RadioMonitor.WebReference;
using Microsoft.Win32;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Net.Sockets;

namespace RadioMonitor {
    public partial class FormRadioMonitor : System.Windows.Forms.Form {

        /// <summary>
        /// Sets medium AGC, using the synchronous `setAGC`, which returns the mode the server
        /// applied. That result is checked, and `lastAGCMode` moves only when the server accepted
        /// exactly the requested mode.
        /// </summary>
        private void radioButtonAGCMed_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAGCMed.Checked) {
                radioButtonAGCMed.ForeColor = selectedButtonForeColor;
                radioButtonAGCMed.BackColor = selectedButtonBackColor;
                radioButtonAGCMed.BackgroundImage = selectedButtonBackgroundImage;
            } else {
                radioButtonAGCMed.BackColor = unselectedButtonBackColor;
                radioButtonAGCMed.ForeColor = unselectedButtonForeColor;
                radioButtonAGCMed.BackgroundImage = unselectedButtonBackgroundImage;
            }            
            // A programmatic revert raises this event both for the button being unchecked and for
            // the button being checked. Both return before any request. Only the newly checked
            // button clears `rollingBack`, so a revert never sends a request.
            if (rollingBack) {
                if (radioButtonAGCMed.Checked) rollingBack = false;
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAGCMed.Checked) {
                // While `updating` is set no request is sent, and `lastAGCMode` keeps its previous
                // value even though the button now shows medium.
                if (!updating) {
                    try {
                        AGCmode appliedMode = wsClient.ws.setAGC(cs.Id, AGCmode.MIDDLE);
                        if (appliedMode == AGCmode.MIDDLE) {
                            lastAGCMode = AGCmode.MIDDLE;
                        } else {
                            // The server applied some other mode, so the buttons are moved to show
                            // it. For example, a request for MIDDLE answered with SLOW checks the
                            // slow button, and `lastAGCMode` still holds the mode in use before
                            // the click.
                            rollbackAGCMode((int)appliedMode);
                        }
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            // Logs out before showing the notice, so the form has already left the
                            // session when the user reads it.
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // -1 asks `rollbackAGCMode` to restore `lastAGCMode`, because the server
                        // reported no applied mode.
                        rollbackAGCMode(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the medium handler, requesting SLOW. On success it records SLOW; on a
        /// different reply it shows the reply; on a fault it restores `lastAGCMode`.
        /// </summary>
        private void radioButtonAGCSlow_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAGCSlow.Checked) {
                radioButtonAGCSlow.ForeColor = selectedButtonForeColor;
                radioButtonAGCSlow.BackColor = selectedButtonBackColor;
                radioButtonAGCSlow.BackgroundImage = selectedButtonBackgroundImage;
            } else {
                radioButtonAGCSlow.BackColor = unselectedButtonBackColor;
                radioButtonAGCSlow.ForeColor = unselectedButtonForeColor;
                radioButtonAGCSlow.BackgroundImage = unselectedButtonBackgroundImage;
            }
            // Returns without a request during a revert; only the slow button becoming checked
            // clears the flag.
            if (rollingBack) {
                if (radioButtonAGCSlow.Checked) rollingBack = false;
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAGCSlow.Checked) {
                if (!updating) {
                    try {
                        AGCmode appliedMode = wsClient.ws.setAGC(cs.Id, AGCmode.SLOW);
                        if (appliedMode == AGCmode.SLOW) {
                            lastAGCMode = AGCmode.SLOW;
                        } else {
                            // The cast passes the server's mode through the int parameter, which
                            // `rollbackAGCMode` casts back to `AGCmode`.
                            rollbackAGCMode((int)appliedMode);
                        }
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        rollbackAGCMode(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Reverts the AGC buttons without contacting the server. A non-negative `mode` is read as
        /// an `AGCmode` reported by the server; a negative one falls back to `lastAGCMode`.
        /// </summary>
        private void rollbackAGCMode(int mode) {
            // Must be set before changing `Checked`, because the change raises `CheckedChanged` at
            // once, and those handlers read the flag to skip their request.
            rollingBack = true;

            // Only the target button's handler clears `rollingBack`, and that handler runs only if
            // the button was unchecked. A mode that matches no case, or a target that is already
            // checked, leaves the flag set.
            if (mode >= 0) {
                switch ((AGCmode)mode) {
                    case AGCmode.OFF:
                        radioButtonAGCOff.Checked = true;
                        break;
                    case AGCmode.FAST:
                        radioButtonAGCFast.Checked = true;
                        break;
                    case AGCmode.MIDDLE:
                        radioButtonAGCMed.Checked = true;
                        break;
                    case AGCmode.SLOW:
                        radioButtonAGCSlow.Checked = true;
                        break;
                }
            } else {
                // The fallback path restores `lastAGCMode`, the last mode the server confirmed in
                // this form.
                switch (lastAGCMode) {
                    case AGCmode.OFF:
                        radioButtonAGCOff.Checked = true;
                        break;
                    case AGCmode.FAST:
                        radioButtonAGCFast.Checked = true;
                        break;
                    case AGCmode.MIDDLE:
                        radioButtonAGCMed.Checked = true;
                        break;
                    case AGCmode.SLOW:
                        radioButtonAGCSlow.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Switches the noise limiter on or off through `setNoiseLimiterAsync`. Unlike the radio
        /// buttons, any event during a revert clears `rollingBack`, since a checkbox raises only
        /// one event per change.
        /// </summary>
        private void checkBoxANL_CheckedChanged(object sender, System.EventArgs e) {
            if (checkBoxANL.Checked) {
                checkBoxANL.ForeColor = selectedButtonForeColor;
                checkBoxANL.BackColor = selectedButtonBackColor;
                checkBoxANL.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                checkBoxANL.BackColor = unselectedButtonBackColor;
                checkBoxANL.ForeColor = unselectedButtonForeColor;
                checkBoxANL.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            if (rollingBack) {
                rollingBack = false;
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            // The on branch runs only when not `updating`. When unchecked, the else branch below
            // sends the off request, again only if not `updating`.
            if (checkBoxANL.Checked && !updating) {
                try {
                    // The third argument is the current tick count plus a random offset of 0 to
                    // 999,999, so each call carries its own value.
                    wsClient.ws.setNoiseLimiterAsync(cs.Id, true, DateTime.Now.Ticks + rand.Next(0, 1000000));
                } catch (SoapHeaderException ex) {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                        MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Unchecking re-enters this handler with `rollingBack` not set. The handler
                    // then takes the off branch and, if not `updating`, sends a request to turn
                    // the limiter off.
                    checkBoxANL.Checked=false;
                    
                }
            } else if (!updating) {
                // Reached when the box was unchecked by the user or by the revert above.
                try {
                    wsClient.ws.setNoiseLimiterAsync(cs.Id, false, DateTime.Now.Ticks + rand.Next(0, 1000000));
                } catch (SoapHeaderException ex) {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                        MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Re-checking re-enters the handler, which takes the on branch and, unless
                    // `updating`, requests the limiter on.
                    checkBoxANL.Checked = true;
                }
                
            }
        }

        /// <summary>
        /// Noise-reduction toggle, built like the noise-limiter handler but calling
        /// `setNoiseReductionAsync` with the same per-call tick-plus-random value.
        /// </summary>
        private void checkBoxNR_CheckedChanged(object sender, System.EventArgs e) {
            if (checkBoxNR.Checked) {
                checkBoxNR.ForeColor = selectedButtonForeColor;
                checkBoxNR.BackColor = selectedButtonBackColor;
                checkBoxNR.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                checkBoxNR.BackColor = unselectedButtonBackColor;
                checkBoxNR.ForeColor = unselectedButtonForeColor;
                checkBoxNR.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            // A revert clears the flag on the single resulting event and sends nothing.
            if (rollingBack) {
                rollingBack = false;
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (checkBoxNR.Checked && !updating) {
                try {
                    wsClient.ws.setNoiseReductionAsync(cs.Id, true, DateTime.Now.Ticks + rand.Next(0, 1000000));
                } catch (SoapHeaderException ex) {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                        MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // On failure the box is unchecked; the re-entered handler follows the off
                    // branch.
                    checkBoxNR.Checked = false;
                }
                
            } else if (!updating) {
                try {
                    wsClient.ws.setNoiseReductionAsync(cs.Id, false, DateTime.Now.Ticks + rand.Next(0, 1000000));
                } catch (SoapHeaderException ex) {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                        MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // On failure the box is re-checked; the re-entered handler follows the on
                    // branch.
                    checkBoxNR.Checked = true;
                }
                
            }
        }

        /// <summary>
        /// Selects antenna input 1 through `setAntInputAsync`. Antennas 2 to 5 use the same pattern
        /// with their own number.
        /// </summary>
        private void radioButtonAnt1_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAnt1.Checked) {
                radioButtonAnt1.BackColor = selectedButtonBackColor;
                radioButtonAnt1.ForeColor = selectedButtonForeColor;
                radioButtonAnt1.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                radioButtonAnt1.BackColor = unselectedButtonBackColor;
                radioButtonAnt1.ForeColor = unselectedButtonForeColor;
                radioButtonAnt1.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            // During a rollback or a status update only the button becoming checked clears the
            // flag, so the one being unchecked cannot let it send a request.
            if (rollingBack) {
                if (radioButtonAnt1.Checked) {
                    rollingBack = false;
                    // The restored button also records its input, so after a revert
                    // `lastAntennaInput` matches the checked button.
                    lastAntennaInput = 1;
                }
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAnt1.Checked) {
                if (!updating) {
                    try {
                        // The input number sent is the literal 1; the third argument is the
                        // per-call tick-plus-random value.
                        wsClient.ws.setAntInputAsync(cs.Id, 1, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Restores the previously recorded input. The early return keeps
                        // `lastAntennaInput` from being set to 1 for a request that failed.
                        rollbackAntenna();
                        return;
                    }
                }
                // Runs on success and also while `updating`, when no request was sent. This keeps
                // `lastAntennaInput` following the checked button even during status updates.
                lastAntennaInput = 1;
            }
        }

        /// <summary>
        /// Antenna input 2, same flow as input 1.
        /// </summary>
        private void radioButtonAnt2_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAnt2.Checked) {
                radioButtonAnt2.ForeColor = selectedButtonForeColor;
                radioButtonAnt2.BackColor = selectedButtonBackColor;
                radioButtonAnt2.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                radioButtonAnt2.BackColor = unselectedButtonBackColor;
                radioButtonAnt2.ForeColor = unselectedButtonForeColor;
                radioButtonAnt2.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            if (rollingBack) {
                if (radioButtonAnt2.Checked) {
                    rollingBack = false;
                    // Records 2 when this button is the revert target.
                    lastAntennaInput = 2;
                }
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAnt2.Checked) {
                if (!updating) {
                    try {
                        wsClient.ws.setAntInputAsync(cs.Id, 2, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        rollbackAntenna();
                        return;
                    }
                    
                }
                // Recorded after a successful request or while `updating`.
                lastAntennaInput = 2;
            }
        }

        /// <summary>
        /// Antenna input 3, same flow as input 1.
        /// </summary>
        private void radioButtonAnt3_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAnt3.Checked) {
                radioButtonAnt3.ForeColor = selectedButtonForeColor;
                radioButtonAnt3.BackColor = selectedButtonBackColor;
                radioButtonAnt3.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                radioButtonAnt3.BackColor = unselectedButtonBackColor;
                radioButtonAnt3.ForeColor = unselectedButtonForeColor;
                radioButtonAnt3.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            if (rollingBack) {
                if (radioButtonAnt3.Checked) {
                    rollingBack = false;
                    lastAntennaInput = 3;
                }
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAnt3.Checked) {
                if (!updating) {
                    try {
                        wsClient.ws.setAntInputAsync(cs.Id, 3, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // For example, with input 2 recorded, a failed switch to 3 checks button
                        // 2. Button 3's event returns, and button 2's event clears `rollingBack`
                        // and records 2 again.
                        rollbackAntenna();
                        return;
                    }
                }
                lastAntennaInput = 3;
            }
        }

        /// <summary>
        /// Antenna input 4, same flow as input 1.
        /// </summary>
        private void radioButtonAnt4_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAnt4.Checked) {
                radioButtonAnt4.ForeColor = selectedButtonForeColor;
                radioButtonAnt4.BackColor = selectedButtonBackColor;
                radioButtonAnt4.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                radioButtonAnt4.BackColor = unselectedButtonBackColor;
                radioButtonAnt4.ForeColor = unselectedButtonForeColor;
                radioButtonAnt4.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            if (rollingBack) {
                if (radioButtonAnt4.Checked) {
                    rollingBack = false;
                    lastAntennaInput = 4;
                }
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAnt4.Checked) {
                if (!updating) {
                    try {
                        wsClient.ws.setAntInputAsync(cs.Id, 4, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        rollbackAntenna();
                        return;
                    }
                }
                lastAntennaInput = 4;
            }
        }

        /// <summary>
        /// Antenna input 5, same flow as input 1.
        /// </summary>
        private void radioButtonAnt5_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButtonAnt5.Checked) {
                radioButtonAnt5.ForeColor = selectedButtonForeColor;
                radioButtonAnt5.BackColor = selectedButtonBackColor;
                radioButtonAnt5.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                radioButtonAnt5.BackColor = unselectedButtonBackColor;
                radioButtonAnt5.ForeColor = unselectedButtonForeColor;
                radioButtonAnt5.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
            if (rollingBack) {
                if (radioButtonAnt5.Checked) {
                    rollingBack = false;
                    lastAntennaInput = 5;
                }
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (radioButtonAnt5.Checked) {
                if (!updating) {
                    try {
                        wsClient.ws.setAntInputAsync(cs.Id, 5, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    } catch (SoapHeaderException ex) {
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        rollbackAntenna();
                        return;
                    }
                }
                lastAntennaInput = 5;
            }
        }

        /// <summary>
        /// Checks the button for `lastAntennaInput` after setting `rollingBack`, so the resulting
        /// events send no request.
        /// </summary>
        private void rollbackAntenna() {
            rollingBack = true;
            // Only values 1 to 5 are handled. Any other value checks no button and leaves
            // `rollingBack` set for whichever handler next sees it.
            switch (lastAntennaInput) {
                case 1:
                    radioButtonAnt1.Checked = true;
                    break;
                case 2:
                    radioButtonAnt2.Checked = true;
                    break;
                case 3:
                    radioButtonAnt3.Checked = true;
                    break;
                case 4:
                    radioButtonAnt4.Checked = true;
                    break;
                case 5:
                    radioButtonAnt5.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Changes only the display scale; it sends nothing to the server. It acts only while
        /// `timerEditFrequencyInsertDigits` is running, meaning digits are still being entered;
        /// otherwise only the styling changes.
        /// </summary>
        private void checkBoxMHz_CheckedChanged(object sender, System.EventArgs e) {
            if (checkBoxMHz.Checked) {
                checkBoxMHz.ForeColor = selectedButtonForeColor;
                checkBoxMHz.BackgroundImage = selectedButtonBackgroundImage;
            } else {
                checkBoxMHz.ForeColor = unselectedButtonForeColor;
                checkBoxMHz.BackgroundImage = unselectedButtonBackgroundImage;
            }
            if (timerEditFrequencyInsertDigits.Enabled) {
                // Keeps the scale in use before this toggle, so other code can return to it after
                // entry.
                preInputScaleIndex = currentScaleIndex;
                // `Stop` then `Start` on a Windows Forms timer restarts its interval, so toggling
                // the scale gives the user a full interval to keep typing.
                timerEditFrequencyInsertDigits.Stop();
                if (checkBoxMHz.Checked) {
                    checkBoxMHz.ForeColor = selectedButtonForeColor;
                    // Scale index 2 goes with megahertz entry and index 0 with plain entry.
                    currentScaleIndex = 2;
                    // inputFrequency is read as megahertz and scaled by 1,000,000, e.g. "145.5"
                    // becomes 145500000.
                    this.DisplayFrequency = typedMHzInHz();
                } else {
                    checkBoxMHz.ForeColor = unselectedButtonForeColor;
                    currentScaleIndex = 0;
                    // Without MHz, the typed value is shown as entered, with no scaling.
                    this.DisplayFrequency = this.inputFrequency;
                }
                timerEditFrequencyInsertDigits.Start();
            }
        }

        /// <summary>
        /// Only records the knob position; no request is sent while the knob is dragged.
        /// </summary>
        private void knobControlSquelch_ValueChanged(System.Object Sender) {
            inputSquelchLevel = knobControlSquelch.Value;
        }

        /// <summary>
        /// Sends the squelch level once the knob's mouse capture changes, so one drag results in at
        /// most one request.
        /// </summary>
        private void knobControlSquelch_MouseCaptureChanged(object sender, System.EventArgs e) {
            // A revert consumes the flag and skips the request.
            if (rollingBack) {
                rollingBack = false;
                return;
            }

            // Nothing is sent when the level equals the last accepted one, for example after a
            // click that did not move the knob.
            if (inputSquelchLevel != currentSquelchLevel) {
                CurrentSession cs = CurrentSession.getInstance();
                try {
                    // `updating` blocks only the request. The console line and the update of
                    // `currentSquelchLevel` below still run.
                    if(!updating) wsClient.ws.setSquelchAsync(cs.Id, inputSquelchLevel, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    System.Console.WriteLine("squelch set to :"+inputSquelchLevel);
                    // Becomes the value the monitor toggle restores when it is switched off.
                    currentSquelchLevel = inputSquelchLevel;
                } catch (SoapHeaderException ex) {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                        MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Only the pending value reverts to the last accepted level; the knob's
                    // position is not moved here.
                    inputSquelchLevel = currentSquelchLevel;
                }
                
            }
        }

        /// <summary>
        /// When on, sends squelch level 0; when off, sends `currentSquelchLevel` again. The knob
        /// value is left unchanged either way.
        /// </summary>
        private void checkBoxMonitor_CheckedChanged(object sender, System.EventArgs e) {
            if (checkBoxMonitor.Checked) {
                checkBoxMonitor.ForeColor = selectedButtonForeColor;
                checkBoxMonitor.BackgroundImage = selectedButtonBackgroundImage;
            } else {
                checkBoxMonitor.ForeColor = unselectedButtonForeColor;
                checkBoxMonitor.BackgroundImage = unselectedButtonBackgroundImage;
            }
            if (rollingBack) {
                rollingBack = false;
                return;
            }
            CurrentSession cs = CurrentSession.getInstance();
            if (checkBoxMonitor.Checked) {
                try {
                    // Level 0 is sent in place of the knob setting; `currentSquelchLevel` keeps
                    // the setting to restore later.
                    if(!updating) wsClient.ws.setSquelchAsync(cs.Id, 0, DateTime.Now.Ticks + rand.Next(0, 1000000));
                } catch (SoapHeaderException ex) {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS")) {
                        MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (ex.Message.Equals("AUTHENTICATION_ERROR")) {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\nIf you want, if you have sufficient privileges, you can login again.\nOtherwise, you can login as guest (you will be able to listen the radio \nbut you won't be able to control it).", "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Unchecking re-enters the handler, which takes the off branch and, unless
                    // `updating`, re-sends `currentSquelchLevel`.
                    checkBoxMonitor.Checked = false;
                }
                
            } else {
                try {
                    // Restores the level last accepted from the knob, which the knob handler keeps
                    // up to date.
                    if(!updating) wsClient.ws.setSquelchAsync(cs.Id, currentSquelchLevel, DateTime.Now.Ticks + rand.Next(0, 1000000));
                } catch (SoapHeaderException ex) {
                    System.Console.WriteLine(ex.StackTrace);
                    // Re-checking re-enters the handler, which takes the on branch and, unless
                    // `updating`, sends level 0 again. Both known messages are ignored on this
                    // branch.
                    checkBoxMonitor.Checked = true;
                    // On this fault the form stops polling, blanks the display and shows the
                    // orange power image.
                    if (ex.Message.Equals("ERROR__RADIO_OFF")) {
                        this.timerPolling.Stop();
                        this.turnOffDisplay();
                        this.buttonPower.BackgroundImage = global::RadioMonitor.Properties.Resources.Power_Orange_32;
                    }
                }
                
                
            }
        }

        /// <summary>
        /// Only restyles the auto-mode toggle; it sends no request and does not read `rollingBack`
        /// or `updating`.
        /// </summary>
        private void checkBoxAutoMode_CheckedChanged(object sender, System.EventArgs e) {
            if (checkBoxAutoMode.Checked) {
                checkBoxAutoMode.ForeColor = selectedButtonForeColor;
                checkBoxAutoMode.BackgroundImage = selectedButtonBackgroundImage;
            } else {
                checkBoxAutoMode.ForeColor = unselectedButtonForeColor;
                checkBoxAutoMode.BackgroundImage = unselectedButtonBackgroundImage;
            }
        }

    }

}
