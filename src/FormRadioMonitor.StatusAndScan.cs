/*
 * Reads the radio's state from the web service and shows it in the main window, and runs frequency
 * scans up and down. initStatus loads the attenuation steps from the session's radio info and, if
 * the radio is on, passes one getStatus snapshot to updateStatus. updateStatus keeps updating set
 * for its whole run and sets rollingBack around its Checked changes; buttonAtt_Click reads
 * updating to skip its server call. The scan buttons start timerGetScanResult; its tick polls for
 * the result, stops itself and restarts timerPolling. The Load, Move and FormClosing handlers wire
 * the events, place the side panels and save settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;


namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        /// <summary>
        /// Moves the antenna attenuator to the next entry of antennaAttenuationValues, sends it to
        /// the server unless updating is set, and redraws the label and icon. Only radios whose
        /// antAttenuationType is "BUTTON" are handled. On a SoapHeaderException the index goes back
        /// to oldValue. On a WebException the new index is kept and the failure is only written to
        /// the console.
        /// </summary>
        private void buttonAtt_Click(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();
            int oldValue;

            // remember the current anntena atten. index
            oldValue = currentAntennaAttenuationValueIndex;                        

            // if BUTTON
            if (session != null && session.RadioInfo != null)
            {
                if (session.RadioInfo.antAttenuationType.Equals("BUTTON"))
                {
                    // The index wraps to the start after the last entry. With a four-entry list
                    // and index 3, it becomes 4, reaches Count and wraps to 0.
                    currentAntennaAttenuationValueIndex = currentAntennaAttenuationValueIndex + 1;
                    if (currentAntennaAttenuationValueIndex >= antennaAttenuationValues.Count)
                        currentAntennaAttenuationValueIndex = 0;
                    // Both branches pass the same third argument: the current tick count plus a
                    // random offset from 0 to 999,999 ticks.
                    try
                    {
                        // check for AUTO
                        if (currentAntennaAttenuationValueIndex >= 0 &&
                            currentAntennaAttenuationValueIndex < antennaAttenuationValues.Count &&
                            antennaAttenuationValues[currentAntennaAttenuationValueIndex].Equals("AUTO"))
                        {
                            // if not in update from timer
                            if (!updating)
                                wsClient.ws.setAntAttAsync(session.Id, "AUTO", (System.DateTime.Now.Ticks + rand.Next(0, 1000000)));
                        }
                        else
                        {
                            // if not in update from timer
                            if (!updating)
                                wsClient.ws.setAntAttAsync(session.Id, antennaAttenuationValues[currentAntennaAttenuationValueIndex], (System.DateTime.Now.Ticks + rand.Next(0, 1000000)));
                        }

                        // The label depends on the chosen value. "0" clears the text and shows the
                        // off icon. "AUTO" asks the server for the level it actually applied. Any
                        // other value is shown as minus that many dB.
                        if (antennaAttenuationValues[currentAntennaAttenuationValueIndex].Equals("0"))
                        {
                            labelAtt.Text = "";
                            pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_OFF;
                        }
                        else
                            if (antennaAttenuationValues[currentAntennaAttenuationValueIndex].Equals("AUTO"))
                            {
                                pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_ON;
                                String value;

                                // getAntAtt is called synchronously and its reply is split on ';'.
                                // The second field is the applied level, so a second field of 12
                                // shows "-12dB (AUTO)".
                                value = wsClient.ws.getAntAtt();
                                String[] parts = value.Split(';');
                                if (parts[1].Equals("0"))
                                {
                                    labelAtt.Text = "0 dB (AUTO)";
                                }
                                else
                                {
                                    labelAtt.Text = "-" + parts[1] + "dB (AUTO)";
                                }
                            }
                            else
                            {
                                pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_ON;
                                labelAtt.Text = "-" + antennaAttenuationValues[currentAntennaAttenuationValueIndex] + " dB";
                            }
                        // Refresh repaints both controls at once instead of waiting for the
                        // message loop.
                        labelAtt.Refresh();
                        pictureBoxAtt.Refresh();
                    }
                    catch (WebException ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    catch (System.Web.Services.Protocols.SoapHeaderException ex)
                    {
                        // The server reports its conditions through the SOAP exception message
                        // text. A scan in progress only shows an error. An authentication error
                        // logs the user out first and then explains why. Any other message only
                        // restores the index.
                        if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                            MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            // The logout runs before the dialog, so the window is already logged
                            // out when the message appears.
                            buttonLogout_Click(null, null);
                            MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator."
                                + "\n\nIf you want, if you have sufficient privileges, you can login again.\n"
                                + "Otherwise, you can login as guest (you will be able to listen the radio \n"
                                + "but you won't be able to control it).",
                                "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // set back the att. index
                        currentAntennaAttenuationValueIndex = oldValue;
                    }
                }                
            }
        }

              

        /// <summary>
        /// Fills antennaAttenuationValues from the radio info, sets both squelch fields from the
        /// knob, then fetches and applies the full status only if the server reports the radio on.
        /// The list is not cleared here, so the values are appended to whatever it already holds.
        /// </summary>
        public void initStatus()
        {
            CurrentSession session = CurrentSession.getInstance();
            
            if(session != null && session.RadioInfo != null)
            {
                // A value string such as 0;10;20;AUTO gives four entries in that order.
                // buttonAtt_Click cycles through them and updateStatus searches them.
                String[] values = session.RadioInfo.antAttenuationValues.Split(';');

                for (int x = 0; x < values.Length; x++)
                {                    
                    antennaAttenuationValues.Add(values[x]);
                }
            }
            
           
            // The login set the squelch knob to the radio's level; MONITOR gives that level back.
            currentSquelchLevel = inputSquelchLevel = knobControlSquelch.Value;

            // A positive isON result counts as on. Zero or less blanks the display through
            // turnOffDisplay, skips getStatus and leaves preInputFrequency unset.
            if (wsClient.ws.isON() > 0)
            {
                WebReference.Status _status = wsClient.ws.getStatus(session.Id);
                updateStatus(_status);
                // This runs after updateStatus, so preInputFrequency holds the frequency just read
                // from the server.
                preInputFrequency = currentFrequency;
            }
            else
            {
                turnOffDisplay();
            }
        }

        /// <summary>
        /// Copies one Status snapshot into the controls: frequency, signal meter, scan icon, the
        /// optional NR, ANL and IF bandwidth, attenuator, antenna input, receive mode, AGC and, for
        /// guests, squelch. It holds updating true for the whole run and sets rollingBack before
        /// each group of Checked changes. Finally it calls restartVLC when the mode moves into or
        /// out of RAW, or when the digital sub-mode changes.
        /// </summary>
        private void updateStatus(WebReference.Status _status)
        {
            updating = true;
            DateTime timeStart = DateTime.Now;

            CurrentSession session = CurrentSession.getInstance();

            if (session != null && session.RadioInfo != null)
            {
                // currentTuningStep is read as pairs. The scan handlers parse element 2*i as the
                // step, and this line shows element 2*i+1, so index 2 shows element 5.
                labelTS.Text = currentTuningStep[(currentTuningStepIndex * 2) + 1].ToString();
                currentFrequency = _status.frequency;
                DisplayFrequency = currentFrequency.ToString();

                // rxpower is passed through Math.Abs before it reaches the meter, so -73 and 73
                // both give level 73.
                int signalLevel = Math.Abs(_status.rxpower);
                updateSignalLevel(signalLevel);

                // A stato of 0 shows Scan_OFF. Any other value shows Scan_ON.
                if (_status.stato == 0)
                    pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_OFF;
                else
                    pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_ON;

                // Each optional feature is changed only when the radio info says it is supported;
                // otherwise its checkbox keeps its state.
                if (session.RadioInfo.supportNoiseReduction)
                {
                    checkBoxNR.Checked = _status.noisereduction;
                }
                if (session.RadioInfo.supportNoiseLimiter)
                {
                    checkBoxANL.Checked = _status.noiselimiter;
                }
                if (session.RadioInfo.supportIFbandwidth)
                {
                    double bandwidth = _status.bandwidth;
                    // A negative bandwidth leaves currentIfBandwidth and the label unchanged.
                    rollingBack = true;
                    if (bandwidth >= 0)
                    {
                        currentIfBandwidth = bandwidth;

                        // The index is reset to 0 before the lookup. If the bandwidth is missing
                        // from IfBandwidthValues, the index stays 0 but the old label text
                        // remains. The lookup compares the double's text under the current
                        // culture, so 2.4 must be listed as "2.4".
                        currentIfBandwidthIndex = 0;
                        int index = session.IfBandwidthValues.IndexOf(bandwidth.ToString());
                        
                        if (index >= 0)
                        {
                            currentIfBandwidthIndex = index;
                            labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                        }
                        
                    }
                }
                    
                if (session.RadioInfo.antAttenuationType.Equals("BUTTON"))
                {
                    
                    string[] parameters;
                    // antatt is split on ';'. Field 0 is compared with "M" and "A" below, and
                    // field 1 is the level.
                    parameters = _status.antatt.Split(';');
                    
                    int index = 0;
                    bool found = false;
                    
                    // Linear search for the level. index is incremented after the match, hence
                    // index - 1 below: with values 0;10;20 and level 20 the loop ends at 3, giving
                    // 2. If there is no match, the previous index is kept.
                    while (index < antennaAttenuationValues.Count && !found)
                    {
                        if (antennaAttenuationValues[index].Equals(parameters[1]))
                            found = true;
                        index++;
                    }
                    if (found)
                    {
                        currentAntennaAttenuationValueIndex = index - 1;
                    }

                    // A level of 0 in mode "M" clears the label and shows the off icon. In any
                    // other mode it shows "0 dB (AUTO)" with the on icon.
                    if (parameters[1].Equals("0"))
                    {
                        if (parameters[0].Equals("M"))
                        {
                            labelAtt.Text = "";
                            labelAtt.Invalidate();
                            pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_OFF;
                        }
                        else
                        {
                            labelAtt.Text = "0 dB (AUTO)";
                            pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_ON;
                        }
                    }
                    else
                    {
                        pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_ON;
                        // The text comes from the entry at the current index. That entry matches
                        // the reported level only when the search above found it. " (AUTO)" is
                        // added for mode "A".
                        labelAtt.Text = "-" + antennaAttenuationValues[currentAntennaAttenuationValueIndex] + " dB" + (parameters[0].Equals("A") ? " (AUTO)" : "");
                    }
                }

                // Inputs 1 to 5 check the matching radio button. Any other number falls back to
                // input 1.
                int antennaInputId = _status.antinput;
                rollingBack = true;
                switch (antennaInputId)
                {
                    case 1: { radioButtonAnt1.Checked = true; } break;
                    case 2: { radioButtonAnt2.Checked = true; } break;
                    case 3: { radioButtonAnt3.Checked = true; } break;
                    case 4: { radioButtonAnt4.Checked = true; } break;
                    case 5: { radioButtonAnt5.Checked = true; } break;
                    default:
                        radioButtonAnt1.Checked = true;
                        break;
                }
                
                rollingBack = true;
                // Each mode sets the mode label and its radio button. FM and NFM both show "FM"
                // and check radioButtonNFM. RAW leaves labelMode alone and checks a digital button
                // for rxDigiMode 1 to 4; other values check none. Modes not listed change nothing.
                switch (_status.rxmode)
                {
                    case WebReference.RXMode.AM: { labelMode.Text = "AM"; radioButtonAM.Checked = true; } break;
                    case WebReference.RXMode.AMs: { labelMode.Text = "AMs"; radioButtonAMs.Checked = true; } break;
                    case WebReference.RXMode.CW: { labelMode.Text = "CW"; radioButtonCW.Checked = true; } break;
                    case WebReference.RXMode.RAW:
                        {
                            // set the current digi mode radio button
                            if (_status.rxDigiMode == 1)
                                radioButtonModeDIGI1.Checked = true;
                            else if (_status.rxDigiMode == 2)
                                radioButtonModeDIGI2.Checked = true;
                            else if (_status.rxDigiMode == 3)
                                radioButtonModeDIGI3.Checked = true;
                            else if (_status.rxDigiMode == 4)
                                radioButtonModeDIGI4.Checked = true;

                        }
                        break;
                    case WebReference.RXMode.FM: { labelMode.Text = "FM"; radioButtonNFM.Checked = true; } break;
                    case WebReference.RXMode.LSB: { labelMode.Text = "LSB"; radioButtonLSB.Checked = true; } break;
                    case WebReference.RXMode.NFM: { labelMode.Text = "FM"; radioButtonNFM.Checked = true; } break;
                    case WebReference.RXMode.SSB: { labelMode.Text = "SSB"; radioButtonSSB.Checked = true; } break;
                    case WebReference.RXMode.USB: { labelMode.Text = "USB"; radioButtonUSB.Checked = true; } break;
                    case WebReference.RXMode.WFM: { labelMode.Text = "WFM"; radioButtonWFM.Checked = true; } break;
                }

                // set UI on Std or Digi on/off

                if (_status.rxmode == WebReference.RXMode.RAW)
                {
                    // In RAW the Digi selector is shown green and Std black; otherwise the
                    // reverse. Both borders stay black either way.
                    radioButtonModeStd.ForeColor = Color.Black;
                    radioButtonModeDigi.ForeColor = Color.Green;

                    radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                    radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                }
                else
                {
                    radioButtonModeStd.ForeColor = Color.Green;
                    radioButtonModeDigi.ForeColor = Color.Black;

                    radioButtonModeStd.FlatAppearance.BorderColor = Color.Black;
                    radioButtonModeDigi.FlatAppearance.BorderColor = Color.Black;
                }

                rollingBack = true;
                // Any AGC value not listed falls back to the Off button.
                switch (_status.agcmode)
                {
                    case WebReference.AGCmode.OFF: radioButtonAGCOff.Checked = true; break;
                    case WebReference.AGCmode.FAST: radioButtonAGCFast.Checked = true; break;
                    case WebReference.AGCmode.MIDDLE: radioButtonAGCMed.Checked = true; break;
                    case WebReference.AGCmode.SLOW: radioButtonAGCSlow.Checked = true; break;
                    default:
                        radioButtonAGCOff.Checked = true;
                        break;
                }

                // Only guest sessions take the squelch from the server and move the knob; other
                // access levels keep their own knob setting.
                if (session.AccessLevel.Equals("guest"))
                {
                    currentSquelchLevel = _status.squelch;
                    rollingBack = true;
                    knobControlSquelch.Value = currentSquelchLevel;
                }

                // rollingBack is cleared only here, after all the control changes above.
                rollingBack = false;
            }

            // restart vlc if needed (switch from raw to others and vice-versa)
            if (_status.rxmode != WebReference.RXMode.RAW)
            {
                // Leaving RAW restarts the stream on the plain streamURL and records the new mode.
                // When the previous mode was not RAW, lastRxMode is not updated here.
                if (lastRxMode == WebReference.RXMode.RAW)
                {
                    restartVLC(session.RadioInfo.streamURL);
                    lastRxMode = _status.rxmode;
                }
            }                
            else
            {
                if (_status.rxmode == WebReference.RXMode.RAW)
                {
                    // The first checked digital button wins. The stream restarts when that
                    // button's text differs from lastRxDigiMode or the previous mode was not RAW.
                    // The new URL keeps everything before the last ':' and adds the button's Tag
                    // and '/'. So a URL ending in :8080/ with Tag 8082 ends in :8082/ instead.
                    if (radioButtonModeDIGI1.Checked && (lastRxDigiMode != radioButtonModeDIGI1.Text || lastRxMode != WebReference.RXMode.RAW))
                    {
                        restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":"))
                            + ":" + radioButtonModeDIGI1.Tag + "/");
                        lastRxDigiMode = radioButtonModeDIGI1.Text;
                    }
                    else if (radioButtonModeDIGI2.Checked && (lastRxDigiMode != radioButtonModeDIGI2.Text || lastRxMode != WebReference.RXMode.RAW))
                    {
                        restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":"))
                            + ":" + radioButtonModeDIGI2.Tag + "/");
                        lastRxDigiMode = radioButtonModeDIGI2.Text;
                    }
                    else if (radioButtonModeDIGI3.Checked && (lastRxDigiMode != radioButtonModeDIGI3.Text || lastRxMode != WebReference.RXMode.RAW))
                    {
                        restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":"))
                            + ":" + radioButtonModeDIGI3.Tag + "/");
                        lastRxDigiMode = radioButtonModeDIGI3.Text;
                    }
                    else if (radioButtonModeDIGI4.Checked && (lastRxDigiMode != radioButtonModeDIGI4.Text || lastRxMode != WebReference.RXMode.RAW))
                    {
                        restartVLC(session.RadioInfo.streamURL.Substring(0, session.RadioInfo.streamURL.LastIndexOf(":"))
                            + ":" + radioButtonModeDIGI4.Tag + "/");
                        lastRxDigiMode = radioButtonModeDIGI4.Text;
                    }
                }
                // lastRxMode is set to RAW on every RAW status, whether or not a restart happened.
                lastRxMode = WebReference.RXMode.RAW;
            }

            updating = false;
            DateTime timeEnd = DateTime.Now;
            
            TimeSpan interval = timeEnd.Subtract(timeStart);
            string elapsed = (interval.Seconds < 10 ? "0" : "") + interval.Seconds + "." + interval.Milliseconds;
        }

        /// <summary>
        /// Sets the live meter. When the display is enabled in history mode, it collects readings
        /// and sends their integer average to sMeterHistoryPanel1 once 20 have gathered, then
        /// starts a new batch. For example, 20 readings totalling 1010 send 50. In other display
        /// types no readings are collected.
        /// </summary>
        private void updateSignalLevel(int value)
        {
            vuMeter1.Level = value;

            int samples = 20;

            if (displayEnabled)
            {
                if (displayType == (int)DisplayTypes.history)
                {
                    sMeterSamples.Add(value);
                    // The count is checked after each Add and the list is cleared on reaching 20,
                    // so each batch holds exactly 20 readings.
                    if (sMeterSamples.Count == samples)
                    {
                        int total = 0;
                        for (int x=0; x < samples; x++ )
                            total+= sMeterSamples[x];
                            sMeterHistoryPanel1.enq(total/samples);
                            sMeterSamples.Clear();
                    }
                }                
            }
        }
        
        /// <summary>
        /// Asks the server for a new session with the stored credentials and saves the new id and
        /// timeout. sessionTimeoutTime becomes now plus the timeout in ticks, so a 600-second
        /// timeout adds 600 × 10,000,000 ticks. timerSession.Tag gets the length in seconds. Only
        /// WebException is caught, and its dialog shows the whole exception.
        /// </summary>
        private void buttonRenew_Click(object sender, EventArgs e)
        {
            matrixControl1.Focus();
            CurrentSession session = CurrentSession.getInstance();

            try
            {
                WebReference.Session _session = wsClient.ws.renewSession(session.Username, session.Password);
                session.Id = _session.sessionID;
                session.SessionLength = _session.sessionTimeout;
                // update the time at which the current session will expire
                sessionTimeoutTime = System.DateTime.Now.Ticks + (session.SessionLength * TimeSpan.TicksPerSecond);
                timerSession.Tag = session.SessionLength;
            }
            catch (WebException ex)
            {
                MessageBox.Show(this, "Errord while trying to renew current session.\n\nDetails:" + ex);
            }
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog(this);
        }

        /// <summary>
        /// While either frequency-entry timer is running, a left click confirms the typed frequency
        /// through buttonKeyEnter_Click and a right click cancels through
        /// timerCancelInputMode_Tick. At other times clicks do nothing.
        /// </summary>
        private void matrixControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if ((timerEditFrequencyButtonsUpDown.Enabled || timerEditFrequencyInsertDigits.Enabled))
            {
                if (e.Button == MouseButtons.Left)
                    buttonKeyEnter_Click(null, null);
                else
                    if (e.Button == MouseButtons.Right)
                        timerCancelInputMode_Tick(null, null);
            }
        }

        private void panelDisplayOutside_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the outer panel behave exactly like clicks on matrixControl1.
            matrixControl1_MouseClick(sender, e);
        }

        /// <summary>
        /// Blanks the frequency text, sets the meter to zero and resets the history panel.
        /// sMeterSamples is left as it is.
        /// </summary>
        public void turnOffDisplay()
        {
            DisplayFrequency = "";
            vuMeter1.Level = 0;
            sMeterHistoryPanel1.reset();           

        }
        
        /// <summary>
        /// Creates a new FormScanAdvanced only when none exists or the last one is hidden, so a
        /// visible one is never duplicated. It is shown modeless, with this form as its owner.
        /// </summary>
        private void buttonScanSetup_Click(object sender, EventArgs e)
        {
            if (scanAdvanced == null || !scanAdvanced.Visible)
            {
                scanAdvanced = new FormScanAdvanced();
                scanAdvanced.StartPosition = FormStartPosition.CenterParent;
                scanAdvanced.Show(this);
            }
        }

        /// <summary>
        /// Each hover handler swaps a scan button's image between a highlighted resource and a grey
        /// one.
        /// </summary>
        private void buttonScanSetup_MouseEnter(object sender, EventArgs e)
        {
            buttonScanAdvanced.Image = RadioMonitor.Properties.Resources.Lens_24_softer;
        }

        private void buttonScanSetup_MouseLeave(object sender, EventArgs e)
        {
            buttonScanAdvanced.Image = RadioMonitor.Properties.Resources.Lens_24_grey;
        }

        private void buttonScanAbort_MouseEnter(object sender, EventArgs e)
        {
            buttonScanAbort.Image = RadioMonitor.Properties.Resources.Stop_24;
        }

        private void buttonScanAbort_MouseLeave(object sender, EventArgs e)
        {
            buttonScanAbort.Image = RadioMonitor.Properties.Resources.Stop_grey_24;
        }

        private void buttonScanUp_MouseEnter(object sender, EventArgs e)
        {
            buttonScanUp.Image = RadioMonitor.Properties.Resources.Scan_up_24;
        }

        private void buttonScanUp_MouseLeave(object sender, EventArgs e)
        {
            buttonScanUp.Image = RadioMonitor.Properties.Resources.Scan_up_24_grey;
        }

        private void buttonScanDown_MouseEnter(object sender, EventArgs e)
        {
            buttonScanDown.Image = RadioMonitor.Properties.Resources.Scan_down_24;
        }

        private void buttonScanDown_MouseLeave(object sender, EventArgs e)
        {
            buttonScanDown.Image = RadioMonitor.Properties.Resources.Scan_down_24_grey;
        }

        /// <summary>
        /// Creates the Bookmarks panel on first use, makes sure checkBoxBookmarks is checked, then
        /// calls the panel's own add handler.
        /// </summary>
        private void buttonAddToFavorites_Click(object sender, EventArgs e)
        {
            // create the window panel if this is the first opening
            if(bookmarks == null)
                bookmarks = new Bookmarks();

            if(!checkBoxBookmarks.Checked)
                checkBoxBookmarks.Checked=true;

            bookmarks.buttonAdd_Click(null,null);
        }

        /// <summary>
        /// Records whether the bookmarks panel is open, calls destroyVncInstance and
        /// cleanTempVncFile, and saves last so that PanelBookmarkOpen is included.
        /// </summary>
        private void FormRadioMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (checkBoxBookmarks.Checked)
                Properties.Settings.Default.PanelBookmarkOpen = true;
            else
                Properties.Settings.Default.PanelBookmarkOpen = false;

            destroyVncInstance();
            cleanTempVncFile();
            Properties.Settings.Default.Save();
            
        }

        /// <summary>
        /// Starts an upward scan from one step above the current frequency to maxFrequency, using
        /// the reported mode and bandwidth, the squelch knob and the attenuation. It then starts
        /// timerGetScanResult to wait for the result. getStatus and double.Parse run outside the
        /// try, so their exceptions reach the caller.
        /// </summary>
        private void buttonScanUp_Click(object sender, EventArgs e)
        {
            
            CurrentSession session = CurrentSession.getInstance();

            WebReference.Status _status = wsClient.ws.getStatus(session.Id);

            String att = "";
            // The attenuation argument is "AUTO" when antatt starts with "A". Otherwise it is the
            // text from index 2 onward, so "M;10" gives "10".
            if (_status.antatt.Substring(0, 1).Equals("A"))
                att = "AUTO";
            else
                att = _status.antatt.Substring(2);

            ulong frequency = _status.frequency;
            // Saved so that timerGetScanResult_Tick can offer to return here when nothing is
            // found.
            preScanFrequency = _status.frequency;
            // The step is the even element of the tuning-step pair. It is cast to ulong for the
            // start offset, so 12.5 adds 12.
            double scanStep = double.Parse(currentTuningStep[(currentTuningStepIndex * 2)].ToString());


            try
            {
                wsClient.ws.scanFreq(session.Id, frequency + (ulong)scanStep, maxFrequency, _status.rxmode, scanStep, knobControlSquelch.Value, att, _status.bandwidth);
                DisplayFrequency = "";
                pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_ON;

                timerGetScanResult.Start();
            }
            catch (System.Web.Services.Protocols.SoapHeaderException ex)
            {
                if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                    MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                {
                    buttonLogout_Click(null, null);
                    MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator."
                        + "\n\nIf you want, if you have sufficient privileges, you can login again.\n"
                        + "Otherwise, you can login as guest (you will be able to listen the radio \n"
                        + "but you won't be able to control it).",
                        "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Works like buttonScanUp_Click but starts one step below the current frequency and scans
        /// down to minFrequency. The subtraction is unsigned, so in the default unchecked context a
        /// frequency below the step wraps to a very large value.
        /// </summary>
        private void buttonScanDown_Click(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();

            WebReference.Status _status = wsClient.ws.getStatus(session.Id);

            String att = "";
            if (_status.antatt.Substring(0, 1).Equals("A"))
                att = "AUTO";
            else
                att = _status.antatt.Substring(2);

            ulong frequency = _status.frequency;
            preScanFrequency = _status.frequency;
            double scanStep = double.Parse(currentTuningStep[(currentTuningStepIndex * 2)].ToString());


            try
            {
                wsClient.ws.scanFreq(session.Id, frequency - (ulong)scanStep, minFrequency, _status.rxmode, scanStep, knobControlSquelch.Value, att, _status.bandwidth);
                DisplayFrequency = "";
                pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_ON;
                timerGetScanResult.Start();

            }
            catch (System.Web.Services.Protocols.SoapHeaderException ex)
            {
                if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                    MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                {
                    buttonLogout_Click(null, null);
                    MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator."
                        + "\n\nIf you want, if you have sufficient privileges, you can login again.\n"
                        + "Otherwise, you can login as guest (you will be able to listen the radio \n"
                        + "but you won't be able to control it).",
                        "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        /// <summary>
        /// Polls getScanResult on each tick. A normal reply stops this timer, turns the scan icon
        /// off and restarts timerPolling. A result of 0 means no signal was found, and the user is
        /// asked whether to retune to preScanFrequency. ERROR__SCAN_IN_PROGRESS leaves the timer
        /// running, so the next tick asks again.
        /// </summary>
        private void timerGetScanResult_Tick(object sender, EventArgs e)
        {
            ulong frequency = 0;
            string sessionID = CurrentSession.getInstance().Id;
            // The display is blanked on every tick, including the tick that ends the scan.
            DisplayFrequency = "";
            
            try
            {
                frequency = wsClient.ws.getScanResult(sessionID);

                // The timer stops before any dialog opens, so no further ticks run while the
                // message box is up.
                timerGetScanResult.Stop();

                if (frequency == 0)
                {
                    // No is the default button. On Yes the old frequency is set asynchronously,
                    // with the same tick-plus-random argument used elsewhere.
                    DialogResult returnPreviousFrequency = MessageBox.Show(this, "No signal Found!\n\nReturn to previous Frequency?",
                     "Scan Result", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (returnPreviousFrequency == DialogResult.Yes)
                    {
                        try
                        {
                            wsClient.ws.setRXFrequencyAsync(sessionID, preScanFrequency, DateTime.Now.Ticks + rand.Next(0, 1000000));
                        }
                        catch (System.Web.Services.Protocols.SoapHeaderException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_OFF;
                timerPolling.Start();
                
            }
            catch (System.Web.Services.Protocols.SoapHeaderException ex)
            {
                if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                {
                }
                else if (ex.Message.Equals("ERROR__NO_SCAN_IN_PROGRESS"))
                {
                    // When the server has no active scan, polling ends the same way as after a
                    // result, but with an error dialog.
                    timerGetScanResult.Stop();
                    MessageBox.Show(this, "Error!\nNo scan was active, or timeout occurred.", 
                        "Scan Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_OFF;
                    timerPolling.Start();
                }
                else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator."
                            + "\n\nIf you want, if you have sufficient privileges, you can login again.\n"
                            + "Otherwise, you can login as guest (you will be able to listen the radio \n"
                            + "but you won't be able to control it).",
                            "Session Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "GetScanResult: Error - " + ex.Message);
                }
            }
            catch (WebException ex)
            {
                // Network and other failures are only logged; the timer keeps running and tries
                // again on the next tick.
                Console.WriteLine(ex.StackTrace);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Asks the server to abort the scan and turns the icon off. If the advanced scan form
        /// exists, it re-enables its OK button when shown and aborts its tScan and tScanResult
        /// threads if they are alive. Then it stops timerGetScanResult. Every failure is only
        /// logged. abortScanFreq runs first, so if it fails, the threads and timer keep running.
        /// timerPolling is not restarted here.
        /// </summary>
        public void buttonScanAbort_Click(object sender, EventArgs e)
        {
            try
            {
                wsClient.ws.abortScanFreq(CurrentSession.getInstance().Id);
                pictureBoxScan.Image = RadioMonitor.Properties.Resources.Scan_OFF;
                
                if(scanAdvanced != null)
                {
                    if (scanAdvanced.Visible)
                    {
                        scanAdvanced.buttonOK.Enabled = true;
                    }
                    if (scanAdvanced.tScan != null && scanAdvanced.tScan.IsAlive)
                    {
                        scanAdvanced.tScan.Abort();
                    }
                    if (scanAdvanced.tScanResult != null && scanAdvanced.tScanResult.IsAlive)
                    {
                        scanAdvanced.tScanResult.Abort();
                    }
                }
                if (timerGetScanResult.Enabled)
                {
                    timerGetScanResult.Stop();
                }
               
            }
            catch (System.Web.Services.Protocols.SoapHeaderException ex)
            {
                Console.WriteLine(ex.Message);
            }
            catch(WebException ex)
            {
                Console.WriteLine(ex.Message);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// With snapping on, keeps the bookmarks panel just below the main window and perseusRemote
        /// just to its right. On OS major version 5 the gap is BorderSize times 2 below and times 3
        /// to the right. On other versions it is FixedFrameBorderSize times 4.
        /// </summary>
        private void FormRadioMonitor_Move(object sender, EventArgs e)
        {
            // keep the bookmarks panel snapped below the main panel
            if (bookmarks != null && bookmarks.Visible && RadioMonitor.Properties.Settings.Default.SnapPanelsToMain)
            {
                if (Environment.OSVersion.Version.Major == 5)
                {
                    bookmarks.Location = new Point(
                        this.Left, 
                        this.Top + this.Height + 2 * SystemInformation.BorderSize.Height);
                }
                else
                {
                    bookmarks.Location = new Point(
                        this.Left,
                        this.Top + this.Height + 4 * SystemInformation.FixedFrameBorderSize.Height);
                
                }
            }


            // keep the remote panel snapped to the right of the main panel
            if (perseusRemote != null && perseusRemote.Visible && RadioMonitor.Properties.Settings.Default.SnapPanelsToMain)
            {
                if (Environment.OSVersion.Version.Major == 5)
                {                    
                    perseusRemote.Location = new Point(
                        this.Left + this.Width + 3 * SystemInformation.BorderSize.Width,
                        this.Top);
                }
                else
                {
                    perseusRemote.Location = new Point(
                        this.Left + this.Width + 4 * SystemInformation.FixedFrameBorderSize.Width,
                        this.Top);

                }
            }
        }

        /// <summary>
        /// When snapping is on and the bookmarks panel was open last time, centres the window on
        /// the primary monitor and raises it by shift pixels. Then it registers the async status
        /// handlers, builds the six quick-memory slots from settings, collects the nine M buttons
        /// and makes this form the owner of perseusRemote.
        /// </summary>
        private void FormRadioMonitor_Load(object sender, EventArgs e)
        {
            const int shift = 159;

            if (Properties.Settings.Default.SnapPanelsToMain && RadioMonitor.Properties.Settings.Default.PanelBookmarkOpen)
            {
                int posLeftTop_x, posLeftTop_y;
                // On a 1920×1080 screen with a 600×400 form: x = 960 − 300 = 660 and y = 540 − 200
                // − 159 = 181.
                posLeftTop_x = SystemInformation.PrimaryMonitorSize.Width / 2 - this.Size.Width / 2;
                posLeftTop_y = SystemInformation.PrimaryMonitorSize.Height / 2 - this.Size.Height / 2 - shift;
                this.Location = new Point(posLeftTop_x, posLeftTop_y);
            }
            
            // webservice handlers
            wsClient.ws.getStatusLiteCompleted += new WebReference.getStatusLiteCompletedEventHandler(ws_getStatusLiteCompleted);
            wsClient.ws.getStatusCompleted += new WebReference.getStatusCompletedEventHandler(ws_getStatusCompleted);

            // Six null slots are added first so the loop below can assign quickMemRadioStations[x]
            // by index. The list needs at least as many entries as quickMemButtons.
            quickMemRadioStations.Add(null);
            quickMemRadioStations.Add(null);
            quickMemRadioStations.Add(null);
            quickMemRadioStations.Add(null);
            quickMemRadioStations.Add(null);
            quickMemRadioStations.Add(null);
            quickMemButtons.Add(buttonMem1);
            quickMemButtons.Add(buttonMem2);
            quickMemButtons.Add(buttonMem3);
            quickMemButtons.Add(buttonMem4);
            quickMemButtons.Add(buttonMem5);
            quickMemButtons.Add(buttonMem6);

             // load radio stations in quick memory buttons
            for (int x = 0; x < quickMemButtons.Count; x++)
            {
                // Settings QuickMemory1 to QuickMemory6 hold '|'-separated fields. Field 0 is
                // parsed as a ulong and fields 2 and 5 as ints, and all are passed to a Bookmark
                // named QuickMemN. A malformed entry throws from Parse or the array index. A
                // missing or empty setting leaves the slot null and the button colour unchanged.
                if (Properties.Settings.Default["QuickMemory" + (x + 1)] != null && Properties.Settings.Default["QuickMemory" + (x + 1)].ToString() != "")
                {
                    string[] props = Properties.Settings.Default["QuickMemory" + (x + 1)].ToString().Split('|');
                    // set QuickMemRadioStation object
                    quickMemRadioStations[x] = new Bookmark("QuickMem" + (x + 1), "", "", ulong.Parse(props[0]), props[1],
                        int.Parse(props[2]), props[3], "", props[4], int.Parse(props[5]), "", "");

                    // A filled slot gets a red button and a tooltip. For RAW stations the tooltip
                    // shows DigiModeName instead of Mode.
                    quickMemButtons[x].ForeColor = Color.Red;

                    String mode = "";

                    if(quickMemRadioStations[x].Mode != "RAW")
                        mode = quickMemRadioStations[x].Mode;
                    else
                        mode = quickMemRadioStations[x].DigiModeName;

                    toolTip1.SetToolTip(quickMemButtons[x], "Freq.: " + quickMemRadioStations[x].Frequency + "Hz | Mode: " + 
                        mode + " | BW: " + 
                        quickMemRadioStations[x].IfBw + " KHz | Ant.: " + 
                        quickMemRadioStations[x].Antenna);
                }
                else
                {
                    quickMemRadioStations[x] = null;
                }

            }

            // These nine M buttons are kept apart from the six quick-memory slots above.
            quickMems.Add(buttonM1);
            quickMems.Add(buttonM2);
            quickMems.Add(buttonM3);
            quickMems.Add(buttonM4);
            quickMems.Add(buttonM5);
            quickMems.Add(buttonM6);
            quickMems.Add(buttonM7);
            quickMems.Add(buttonM8);
            quickMems.Add(buttonM9);
            // perseusRemote must already exist when Load runs, because it is used here without a
            // null check.
            perseusRemote.Owner = this;

        }

        private void loadQuickMemFromSettings(int _quickMem)
        {
            
            
        }

    }
}
