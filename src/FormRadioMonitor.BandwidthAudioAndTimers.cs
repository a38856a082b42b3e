/*
 * Event handlers of the main radio-monitor form. They step the IF bandwidth through the session's
 * list of allowed values and send it to the web service. They record audio by restarting the VLC
 * playlist with or without a file-output option, and they handle volume, mute, hover images, the
 * tray icon and window fading. The timers count the session time, commit frequency edits held in
 * the inputFrequency string, and poll the server for status. The asynchronous status-completion
 * handlers update the signal, squelch, encryption and bitrate indicators. All of them share the
 * CurrentSession singleton and the form's current/last/pre-input fields, which must stay
 * consistent across the handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.Services;
using RadioMonitor.WebReference;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {

        ////
        //// IF Bandwidth buttons
        ////

        private void buttonIFBWUp_Click(object sender, EventArgs e)
        {
            // A null session makes the whole click a no-op, so the bandwidth index and label stay
            // as they were.
            CurrentSession session = CurrentSession.getInstance();
            if (session != null)
            {
                // The previous value and index are saved first so that the SOAP catch block below
                // can put both back if the change is refused.
                lastIfBandwidth = currentIfBandwidth;
                lastIfBandwidthIndex = currentIfBandwidthIndex;
                // Stepping past the end wraps to the start. With four values, index 3 becomes 4,
                // which is >= Count, so it becomes 0. With an empty list the indexer on the next
                // line throws before anything is sent.
                currentIfBandwidthIndex += 1;
                if (currentIfBandwidthIndex >= session.IfBandwidthValues.Count)
                {
                    currentIfBandwidthIndex = 0;
                }
                try
                {
                    // The list holds strings, so the numeric value sent to the server is parsed
                    // from the same entry that the label shows.
                    currentIfBandwidth = Double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                    // While updating is set, the new value is only applied locally. The last
                    // argument is the current tick count plus a random offset of under 0.1 s, so
                    // two calls in the same tick are unlikely to pass equal values.
                    if( !updating )
                    	wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000) );
                    // The label is written only after the send, so if the send throws, the label
                    // still shows the old bandwidth, matching the fields restored in the catch.
                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                    // After success, the last and current values are equal again, so a later
                    // failure rolls back only to this accepted setting.
                    lastIfBandwidth = currentIfBandwidth;
                    lastIfBandwidthIndex = currentIfBandwidthIndex;
                }
                catch (global::System.Web.Services.Protocols.SoapHeaderException ex)
                {
                    // The server reports conditions through the exact message text of a
                    // SoapHeaderException. Only these two texts get a dialog; any other text rolls
                    // back silently.
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                        MessageBox.Show(this, "Scan operation in progress.\n" +
                                           "The requested operation cannot be performed.\n\n" +
                                           "Use the 'ABORT' button to stop scanning.", "ERROR",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if( ex.Message.Equals("AUTHENTICATION_ERROR") )
                    {
                        // Logging out happens before the dialog is shown, so the form is already
                        // in its logged-out state while the user reads the message.
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\n" +
                                              "If you want, if you have sufficient privileges, you can login again.\n" +
                                              "Otherwise, you can login as guest (you will be able to listen the radio \n" +
                                              "but you won't be able to control it).", "Session Expired",
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }                    
                    // The rollback runs for every SOAP header fault, including ones with no
                    // dialog.
                    currentIfBandwidth = lastIfBandwidth;
                    currentIfBandwidthIndex = lastIfBandwidthIndex;
                }
            }
        }

        /// <summary>
        /// Mirror of buttonIFBWUp_Click that steps downward, with the same save, send, label and
        /// rollback order.
        /// </summary>
        private void buttonIFBWDown_Click(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();
            if (session != null)
            {
                lastIfBandwidth = currentIfBandwidth;
                lastIfBandwidthIndex = currentIfBandwidthIndex;
                // Stepping below the first entry wraps to the last. Index 0 becomes -1, which is
                // replaced by Count - 1.
                currentIfBandwidthIndex -= 1;
                if (currentIfBandwidthIndex < 0)
                {
                    currentIfBandwidthIndex = session.IfBandwidthValues.Count - 1;
                }
                try
                {
                    currentIfBandwidth = Double.Parse(session.IfBandwidthValues[currentIfBandwidthIndex]);
                    if( !updating )
                    	wsClient.ws.setIFBandwidthAsync(session.Id, currentIfBandwidth, DateTime.Now.Ticks + rand.Next(0, 1000000) );
                    labelIFBW.Text = session.IfBandwidthValues[currentIfBandwidthIndex] + " KHz";
                    lastIfBandwidth = currentIfBandwidth;
                    lastIfBandwidthIndex = currentIfBandwidthIndex;
                }
                catch (global::System.Web.Services.Protocols.SoapHeaderException ex)
                {
                    if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                        MessageBox.Show(this, "Scan operation in progress.\n" +
                                           "The requested operation cannot be performed.\n\n" +
                                           "Use the 'ABORT' button to stop scanning.", "ERROR",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if( ex.Message.Equals("AUTHENTICATION_ERROR") )
                    {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\n" +
                                              "If you want, if you have sufficient privileges, you can login again.\n" +
                                              "Otherwise, you can login as guest (you will be able to listen the radio \n" +
                                              "but you won't be able to control it).", "Session Expired",
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }     
                    currentIfBandwidth = lastIfBandwidth;
                    currentIfBandwidthIndex = lastIfBandwidthIndex;
                }
            }
        }

        /// <summary>
        /// Recording state is kept only in the start button's ForeColor: dark red (192, 0, 0) means
        /// recording. Clicking while it is already red does nothing.
        /// </summary>
        private void buttonRecordStart_Click(object sender, EventArgs e)
        {
            if (!buttonRecordStart.ForeColor.Equals(Color.FromArgb(192, 0, 0))) // Color not red -> activate recording
            {            	
                // A null or empty save path shows an error and leaves playback and the button
                // untouched.
                if (saveToFilePath != null && !saveToFilePath.Equals(""))
                {
                    CurrentSession session = CurrentSession.getInstance();
                    /* init parameters */
                    String filename = saveToFilePath + "\\" + saveToFileFileNamePrefix + currentFrequency + "_";
                    System.DateTime recordStartTime = DateTime.Now;
                    // Each date and time part except the year gets one leading zero below 10, so
                    // month 3 gives 03. Milliseconds get at most one zero, so 7 ms gives 07 while
                    // 123 ms gives 123.
                    filename += recordStartTime.Year.ToString() +
                        (((recordStartTime.Month<10) ? "0" : "") + recordStartTime.Month.ToString()) +
                        (((recordStartTime.Day<10) ? "0" : "") + recordStartTime.Day.ToString()) +
                        (((recordStartTime.Hour<10) ? "0" : "") + recordStartTime.Hour.ToString()) +
                        (((recordStartTime.Minute<10) ? "0" : "") + recordStartTime.Minute.ToString()) +
                        (((recordStartTime.Second<10) ? "0" : "") + recordStartTime.Second.ToString()) +
                        (((recordStartTime.Millisecond<10) ? "0" : "") + recordStartTime.Millisecond.ToString());

                    filename += ".mp3";

                    // add the new destination file of the audio recording
                    String audioRecord = ":sout=#duplicate{dst=display,dst=std{access=file,mux=raw,dst=\"" + filename + "\"}}";
                    // The option goes at the end of the shared options list.
                    // buttonRecordStop_Click removes the last entry, so nothing else may be
                    // appended while recording.
                    session.vlcInitOptions.Add(audioRecord);
                    
                    // start recording
                    session.vlc.Parent = this;
                    // VLC only picks up the new options when the item is re-added, so the playlist
                    // is cleared and the stream is restarted with the full option list.
                    session.vlc.ClearPlayList();
                    session.vlc.AddToPlayList(session.RadioInfo.streamURL, "", session.vlcInitOptions.ToArray());
                    session.vlc.Play();
                    
                    // change button
                    buttonRecordStart.ForeColor = Color.FromArgb(192, 0, 0); // red
                    buttonRecordStart.BackgroundImage = unselectedButtonBackgroundImage;
                }
                else
                {
                    MessageBox.Show(this, "Save directory has not been selected.\n" +
                                          "Please select the save directory from the settings dialog.", "Recording Error",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Only acts while the start button is red, so a stop click when not recording leaves the
        /// option list alone.
        /// </summary>
        private void buttonRecordStop_Click(object sender, EventArgs e)
        {
            if (buttonRecordStart.ForeColor.Equals(Color.FromArgb(192, 0, 0)))
            {
                // stop recording
                CurrentSession session = CurrentSession.getInstance();
                // remove the last audio recording parameter
                session.vlcInitOptions.RemoveAt(session.vlcInitOptions.Count - 1);
                // restart audio without recording
                session.vlc.ClearPlayList();
                // Re-adding the stream without the removed file option restarts plain playback,
                // which ends writing to the file.
                session.vlc.AddToPlayList(session.RadioInfo.streamURL, "", session.vlcInitOptions.ToArray());
                session.vlc.Play();
               
                // change button
                buttonRecordStart.ForeColor = unselectedButtonForeColor;
                buttonRecordStart.BackgroundImage = unselectedButtonBackgroundImage;
            }
        }

        /// <summary>
        /// The volume passed to VLC is the knob value, plus a configured boost when the
        /// digital-mode preamp setting is on and the digital mode button is green. For example,
        /// knob 50 with an amount of 30 gives 80.
        /// </summary>
        private void knobControlVolume_ValueChanged(Object Sender)
        {
            CurrentSession session = CurrentSession.getInstance();
            if( RadioMonitor.Properties.Settings.Default.PreampDigiModeAudio && 
                radioButtonModeDigi.ForeColor == Color.Green )
	            session.vlc.Volume = knobControlVolume.Value + RadioMonitor.Properties.Settings.Default.PreampDigiModeAudioAmount;
	else
	    session.vlc.Volume = knobControlVolume.Value;			
        }

        /// <summary>
        /// Muting pauses VLC instead of stopping it. The toggle runs only when the playing state
        /// disagrees with the box, so a repeated event cannot unpause by mistake. The status
        /// handlers also check this box before calling Play.
        /// </summary>
        private void checkBoxMute_CheckedChanged(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();
            if (checkBoxMute.Checked)
            {
                if (session.vlc.IsPlaying)
                    session.vlc.TogglePause();
                checkBoxMute.ForeColor = selectedButtonForeColor;
                checkBoxMute.BackgroundImage = selectedButtonBackgroundImage;
            }
            else
            {
                if (!session.vlc.IsPlaying)
                {
                    session.vlc.TogglePause();
                }
                checkBoxMute.ForeColor = unselectedButtonForeColor;
                checkBoxMute.BackgroundImage = unselectedButtonBackgroundImage;
            }
        }

        /// <summary>
        /// The hover handlers for these four check boxes swap between the colored and gray images
        /// only while the box is unchecked, so a checked box keeps its current image when the
        /// pointer moves over it.
        /// </summary>
        private void checkBoxHistory_MouseEnter(object sender, EventArgs e)
        {
            if (!checkBoxHistory.Checked)
                checkBoxHistory.BackgroundImage = Properties.Resources.History2;
        }

        private void checkBoxHistory_MouseLeave(object sender, EventArgs e)
        {
            if (!checkBoxHistory.Checked)
                checkBoxHistory.BackgroundImage = Properties.Resources.History2_gray;
        }

        private void checkBoxBookmarks_MouseEnter(object sender, EventArgs e)
        {
            if (!checkBoxBookmarks.Checked)
                checkBoxBookmarks.BackgroundImage = Properties.Resources.Favorites;
        }

        private void checkBoxBookmarks_MouseLeave(object sender, EventArgs e)
        {
            if (!checkBoxBookmarks.Checked)
                checkBoxBookmarks.BackgroundImage = Properties.Resources.Favorites_gray;
        }

        private void checkBoxPerseusRemote_MouseEnter(object sender, EventArgs e)
        {
            if (!checkBoxPerseusRemote.Checked)
                checkBoxPerseusRemote.BackgroundImage = Properties.Resources.Perseus;
        }

        private void checkBoxPerseusRemote_MouseLeave(object sender, EventArgs e)
        {
            if (!checkBoxPerseusRemote.Checked)
                checkBoxPerseusRemote.BackgroundImage = Properties.Resources.Perseus_grey;
        }

        private void checkBoxSpectrum_MouseEnter(object sender, EventArgs e)
        {
            if (!checkBoxSpectrum.Checked)
                checkBoxSpectrum.BackgroundImage = Properties.Resources.Graph;
        }

        private void checkBoxSpectrum_MouseLeave(object sender, EventArgs e)
        {
            if (!checkBoxSpectrum.Checked)
                checkBoxSpectrum.BackgroundImage = Properties.Resources.Graph_gray;
        }

	/// <summary>
	/// The navigation buttons swap images on every enter and leave, whatever their state.
	/// </summary>
	private void buttonUp_MouseEnter(object sender, EventArgs e)
	{
		buttonUp.Image = Properties.Resources.Navigate_up_24;
	}

	private void buttonUp_MouseLeave(object sender, EventArgs e)
	{
		buttonUp.Image = Properties.Resources.Navigate_up_24_lightgrey;
	}

	private void buttonDown_MouseEnter(object sender, EventArgs e)
	{
		buttonDown.Image = Properties.Resources.Navigate_down_24;
	}

	private void buttonDown_MouseLeave(object sender, EventArgs e)
	{
		buttonDown.Image = Properties.Resources.Navigate_down_24_lightgrey;
	}

	private void buttonBack_MouseEnter(object sender, EventArgs e)
	{
		buttonBack.Image = Properties.Resources.Undo_24;
	}

	private void buttonBack_MouseLeave(object sender, EventArgs e)
	{
		buttonBack.Image = Properties.Resources.Undo_24_grey;
	}

	private void buttonTsUp_MouseEnter(object sender, EventArgs e)
	{
		buttonTsUp.Image = Properties.Resources.Navigate_up_24;
	}

	private void buttonTsUp_MouseLeave(object sender, EventArgs e)
	{
		buttonTsUp.Image = Properties.Resources.Navigate_up_24_lightgrey;
	}

	private void buttonTsDown_MouseEnter(object sender, EventArgs e)
	{
		buttonTsDown.Image = Properties.Resources.Navigate_down_24;
	}

	private void buttonTsDown_MouseLeave(object sender, EventArgs e)
	{
		buttonTsDown.Image = Properties.Resources.Navigate_down_24_lightgrey;
	}
	
        private void buttonIFBWUp_MouseEnter(object sender, EventArgs e)
	{
		buttonIFBWUp.Image = Properties.Resources.Navigate_up_24;
	}

	private void buttonIFBWUp_MouseLeave(object sender, EventArgs e)
	{
		buttonIFBWUp.Image = Properties.Resources.Navigate_up_24_lightgrey;
	}

	private void buttonIFBWDown_MouseEnter(object sender, EventArgs e)
	{
		buttonIFBWDown.Image = Properties.Resources.Navigate_down_24;
	}

	private void buttonIFBWDown_MouseLeave(object sender, EventArgs e)
	{
		buttonIFBWDown.Image = Properties.Resources.Navigate_down_24_lightgrey;
	}
	
        /// <summary>
        /// Stopping and starting the display are mirror images: the menu item that can still be
        /// used is enabled and bold, and the other is disabled and regular. A new Font is created
        /// on each click.
        /// </summary>
        private void toolStripMenuItemStop_Click(object sender, EventArgs e)
        {
            displayEnabled = false;
            toolStripMenuItemStart.Enabled = true;
            toolStripMenuItemStart.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            toolStripMenuItemStop.Enabled = false;
            toolStripMenuItemStop.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        }

        private void toolStripMenuItemStart_Click(object sender, EventArgs e)
        {
            displayEnabled = true;
            toolStripMenuItemStart.Enabled = false;
            toolStripMenuItemStart.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            toolStripMenuItemStop.Enabled = true;
            toolStripMenuItemStop.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        }

        /// <summary>
        /// The history panel and the stored samples are cleared together so that they do not
        /// disagree after a reset.
        /// </summary>
        private void toolStripMenuItemReset_Click(object sender, EventArgs e)
        {
            sMeterHistoryPanel1.reset();
            sMeterSamples.Clear();
        }

        /// <summary>
        /// The form is shown before its state is set to Normal, and the tray icon is hidden once
        /// the window is back.
        /// </summary>
        private void toolStripMenuItemRestore_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// A double click toggles between two states: a minimized form comes back as a normal
        /// window with no tray icon, and any other state is hidden to the tray.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Show();
                WindowState = FormWindowState.Normal;
                notifyIcon1.Visible = false;
            }
            else
            {
                Hide();
                WindowState = FormWindowState.Minimized;
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// Hiding to the tray happens only when minimizeToTray is set. Otherwise a minimize leaves
        /// a normal minimized window. The balloon is shown for 2000 ms.
        /// </summary>
        private void FormRadioMonitor_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized && minimizeToTray)
            {
                Hide();
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(2000, "RadioMonitor", "RadioMonitor is still running in background mode.\nRight click on this icon to get more options.", ToolTipIcon.Info);
            }
        }

        private void timerSession_Tick(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();
            long actualTime = DateTime.Now.Ticks;
            // The cast truncates toward zero, so half a second past the timeout still gives 0.
            // Expiry is seen only once at least one full second has passed.
            int timeDiff = (int)((sessionTimeoutTime - actualTime) / TimeSpan.TicksPerSecond);

            // Guests count up: Tag holds the elapsed count and is incremented once per tick, so
            // its string form must parse as an unsigned number. For example, 125 gives minutes 2
            // and seconds 5, shown as "02:05".
            if (session.AccessLevel.Equals("guest"))
            {
                // timer must increase
                timerSession.Tag = (ulong.Parse(timerSession.Tag.ToString()) + 1);
                double minutes = Math.Floor(double.Parse(timerSession.Tag.ToString()) / 60.0);
                double seconds = double.Parse(timerSession.Tag.ToString()) - minutes * 60.0;
                labelTime.Text = (minutes < 10 ? "0" : "") + minutes + ":" + (seconds < 10 ? "0" : "") + seconds;
                labelTime.ForeColor = Color.White;
            }
            else
            {
                // timer is decreasing
                if (timeDiff < 0)
                {
                    // The timer is stopped before logging out, so the expiry dialog is shown only
                    // once.
                    timerSession.Stop();
                    if (!session.AccessLevel.Equals("guest"))
                    {
                        buttonLogout_Click(null, null);
                        MessageBox.Show(this, "Your session has expired.\n\n" +
                            "If you want, and if you have sufficient privileges, you can login again.\n" +
                            "Otherwise, you can login as guest (you will be able to listen the radio \n" +
                            "but you won't be able to control it).", "Session Expired",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // For other users, Tag holds the seconds remaining. For example, 299 gives
                    // "04:59" in yellow. At 300 or more the text is white, and below 60 it is red.
                    timerSession.Tag = timeDiff;
                    double minutes = Math.Floor(timeDiff / 60.0);
                    double seconds = timeDiff - minutes * 60.0;
                    labelTime.Text = (minutes < 10 ? "0" : "") + minutes + ":" + (seconds < 10 ? "0" : "") + seconds;
                    if (timeDiff >= 5 * 60)
                        labelTime.ForeColor = Color.White;
                    else if (timeDiff < 1 * 60)
                        labelTime.ForeColor = Color.Red;
                    else if (timeDiff < 5 * 60)
                        labelTime.ForeColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Commits a pending frequency edit. When the button or wheel timer is running, those
        /// timers are stopped. Otherwise the digit-entry timer is stopped and a typed MHz value is
        /// converted. The value is then sent through the button handler.
        /// </summary>
        private void timerEditFrequencyInsertDigits_Tick(object sender, EventArgs e)
        {
            panelDisplayMiddle.BackColor = panelDisplayOutside.BackColor;
            if (timerEditFrequencyButtonsUpDown.Enabled || timerEditFrequencyMouseWheel.Enabled)
            {
                timerEditFrequencyButtonsUpDown.Stop();
                timerEditFrequencyMouseWheel.Stop();
            }
            else if (timerEditFrequencyInsertDigits.Enabled)
            {
                timerEditFrequencyInsertDigits.Stop();
                // A number typed with MHz checked is sent in Hz.
                if (checkBoxMHz.Checked)
                    inputFrequency = typedMHzInHz();
            }
            // Reusing the button handler sends inputFrequency to the server and updates the
            // display. Its catch blocks do not restart polling, which is why polling is started
            // again below in every case.
            timerEditFrequencyButtonsUpDown_Tick(null, null);
            inputFrequency = "";
            timerPolling.Start();
        }

        /// <summary>
        /// Cancelling input restores the frequency saved before input began. It clears the typed
        /// text and stops all four edit timers, including this one, before polling resumes.
        /// </summary>
        private void timerCancelInputMode_Tick(object sender, EventArgs e)
        {
            panelDisplayMiddle.BackColor = panelDisplayOutside.BackColor;
            currentFrequency = preInputFrequency;
            DisplayFrequency = currentFrequency.ToString();
            inputFrequency = "";
            timerCancelInputMode.Stop();
            timerEditFrequencyButtonsUpDown.Stop();
            timerEditFrequencyInsertDigits.Stop();
            timerEditFrequencyMouseWheel.Stop();
            timerPolling.Start();
        }

        /// <summary>
        /// One-shot timer: the tick only stops it, so its Enabled flag is true for exactly one
        /// interval after each start.
        /// </summary>
        private void timerAntiAutoRepeat_Tick(object sender, EventArgs e)
        {
            timerAntiAutoRepeat.Stop();
        }

        /// <summary>
        /// Commits inputFrequency as the new receive frequency. The frequency fields change only
        /// after the send call returns, so on an exception currentFrequency still holds the old
        /// value and the display is reset to it.
        /// </summary>
        private void timerEditFrequencyButtonsUpDown_Tick(object sender, EventArgs e)
        {
            try
            {
                panelDisplayMiddle.BackColor = panelDisplayOutside.BackColor;
                timerEditFrequencyButtonsUpDown.Stop();

                // The tuning-step index chosen before input began is restored before sending.
                currentScaleIndex = preInputScaleIndex;
                // Send new frequency to server
                CurrentSession session = CurrentSession.getInstance();
                wsClient.ws.setRXFrequencyAsync(session.Id, UInt64.Parse(inputFrequency), DateTime.Now.Ticks + rand.Next(0, 1000000) );
                // Update, display the values
                lastFrequency = currentFrequency;
                currentFrequency = UInt64.Parse(inputFrequency);
                // preInputFrequency becomes the new frequency, so a later cancel returns here and
                // not to the frequency that was tuned before.
                preInputFrequency = currentFrequency;
                DisplayFrequency = currentFrequency.ToString();
                inputFrequency = "";
                timerPolling.Start();
            }
            catch (System.Net.WebException ex)
            {
                // On a network failure, the old frequency is shown again and the typed text is
                // dropped. Polling is not restarted in this path.
                DisplayFrequency = currentFrequency.ToString();
                inputFrequency = "";
                MessageBox.Show(this, "It was impossible to tune to the selected frequency.\n" +
                                 "The frequency may be reserved and you may not have enough privileges.\n\nDetails:" + 
                                 ex.Message, "Error",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (global::System.Web.Services.Protocols.SoapHeaderException ex)
            {
                DisplayFrequency = currentFrequency.ToString();
                inputFrequency = "";
                // Each known server condition is matched on its exact message text. Anything else
                // falls through to the generic error dialog.
                if (ex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                {
                    // scan in progress, frequency change is rejected
                    MessageBox.Show(this, "Scan operation in progress.\n" +
                                       "The requested operation cannot be performed.\n\n" +
                                       "Use the 'ABORT' button to stop scanning.", "ERROR",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ex.Message.Equals("BADREQUEST"))
                {
                    // not succeeded
                    MessageBox.Show(this, "It was impossible to tune to the selected frequency.\n" +
                                     "The frequency may be reserved and you may not have enough privileges.\n\nDetails:" +
                                     ex.Message, "Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                {
                    buttonLogout_Click(null, null);
                    MessageBox.Show(this, "Your session has expired, or you may have been automatically logged out by the administrator.\n\n" +
                                          "If you want, if you have sufficient privileges, you can login again.\n" +
                                          "Otherwise, you can login as guest (you will be able to listen the radio \n" +
                                          "but you won't be able to control it).", "Session Expired",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "Unexpected Error.\n\n" +
                                     "Details: " +
                                     ex.Message, "Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Commits a wheel edit locally only; no call to the server is made here. Unlike the button
        /// handler, preInputFrequency is set to the frequency from before the wheel input, because
        /// it is assigned before currentFrequency changes.
        /// </summary>
        private void timerEditFrequencyMouseWheel_Tick(object sender, EventArgs e)
        {
            panelDisplayMiddle.BackColor = panelDisplayOutside.BackColor;
            timerEditFrequencyMouseWheel.Stop();
            // Update variables
            currentScaleIndex = preInputScaleIndex;
            lastFrequency = currentFrequency;
            preInputFrequency = currentFrequency;
            currentFrequency = UInt64.Parse(inputFrequency);
            DisplayFrequency = currentFrequency.ToString();
            inputFrequency = "";
            timerPolling.Start();
        }

        private void timerVlc_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick first syncs the mouse/key event provider with the Spectrum check box. It then
        /// starts one asynchronous status request, whose result arrives in one of the completion
        /// handlers.
        /// </summary>
        private void timerPolling_Tick(object sender, EventArgs e)
        {
            DateTime callTime = DateTime.Now;
            
            // DISPLAY EVENT MANAGER MANAGEMENT
            // stops the EventMouse if Spectrum is off, enable otherwise
            try
            {
                if (checkBoxSpectrum.Checked)
                {
                    // With Spectrum on, the provider is disabled and then enabled again on every
                    // tick. A Win32Exception from disabling is only logged, so the enable step
                    // still runs.
                    try
                    {
                        mouseKeyEventProvider1.Enabled = false;
                    }
                    catch (Win32Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    mouseKeyEventProvider1.Enabled = true;
                }
                else
                    mouseKeyEventProvider1.Enabled = false;          
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            CurrentSession session = CurrentSession.getInstance();
            try
            {
                // Cheap lite requests alternate with a full request. With pollMaxCount 4, the
                // ticks issue lite, lite, lite, lite, then full, and the cycle restarts from 0.
                if (pollCount < pollMaxCount)
                {
                    pollCount++;
                    // The call time in ticks is passed as the request's last argument.
                    wsClient.ws.getStatusLiteAsync(session.Id, callTime.Ticks);
                }
                else
                {
                    pollCount = 0;
                    wsClient.ws.getStatusAsync(session.Id, callTime.Ticks);
                }

                DateTime issuedTime = DateTime.Now;
                TimeSpan callDuration = issuedTime.Subtract(callTime);
                string callSeconds = (callDuration.Seconds < 10 ? "0" : "") + callDuration.Seconds + "." + callDuration.Milliseconds;
                // The error count is reset once the request has been issued without throwing, so
                // only consecutive failures reach the limit.
                consecutiveConnectionErrors = 0;
            }
            catch (System.Net.WebException ex)
            {
                Console.WriteLine(ex.StackTrace);
                // When the limit is reached, polling stops while the dialog is open, so no further
                // failing polls run behind it.
                consecutiveConnectionErrors++;
                if (consecutiveConnectionErrors >= maxConsecutiveConnectionErrors)
                {
                    timerPolling.Stop();
                    // Yes logs out; No polls again and asks again after as many failures.
                    if (MessageBox.Show(this, 
                            "The system was unable to connect to the server for at least " + consecutiveConnectionErrors +
                            " times.\nPlease ensure that the network is connected and the server is running.\n\n" +
                                  ex.Message + 
                                  "\n\nDo you want to log-out from the server?\n",
                            "Connection Error",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        buttonLogout_Click(null, null);
                    }
                    else
                    {
                        // Restarting polling with a zero count means the question comes back only
                        // after another full run of failures.
                        consecutiveConnectionErrors = 0;
                        timerPolling.Start();
                    }
                }
            }
            catch (global::System.Web.Services.Protocols.SoapHeaderException ex)
            {
                Console.WriteLine(ex.StackTrace); 
                // Only ERROR__RADIO_OFF stops polling and switches the display off, with an orange
                // power button. Any other SOAP fault is logged and polling continues.
                if (ex.Message.Equals("ERROR__RADIO_OFF"))
                {
                    timerPolling.Stop();
                    turnOffDisplay();
                    buttonPower.BackgroundImage = Properties.Resources.Power_Orange_32;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace); 
            }
        }

        /// <summary>
        /// Handles the lite status reply. Reading Result on a failed asynchronous call throws
        /// TargetInvocationException, which is logged here together with any other exception,
        /// leaving the indicators unchanged.
        /// </summary>
        private void ws_getStatusLiteCompleted(object sender, EventArgs e)
        {
            try
            {
                CurrentSession session = CurrentSession.getInstance();
                StatusLite statusLite = ((getStatusLiteCompletedEventArgs)e).Result;

                updateSignalLevel(statusLite.signalStrength);
                if (statusLite.squelchOpen)
                {
                    // An open squelch resets the closed-report count. Audio starts only if not
                    // muted, the user is admin or the channel is not encrypted, and VLC is not
                    // already playing.
                    squelchClosedCount = 0;
                    // switch on signal icon
                    pictureBoxSignal.Image = Properties.Resources.Signal_ON;
                    // switch on audio if we have to do it ;)
                    if (!checkBoxMute.Checked &&
                        (session.AccessLevel.Equals("admin") || !statusLite.crypt) &&
                        !session.vlc.IsPlaying)
                    {
                        session.vlc.Play();
                    }

                }
                else
                {
                    // Audio is cut only after squelchClosedMaxCount closed reports in a row. With
                    // a maximum of 3, the first two closed reports leave the signal on, and the
                    // third switches it off. After that, every further closed report calls Stop
                    // again.
                    squelchClosedCount++;
                    if (squelchClosedCount >= squelchClosedMaxCount )
                    {
                        // switch off signal
                        pictureBoxSignal.Image = Properties.Resources.Signal_OFF;
                        // switch off audio
                        session.vlc.Stop();
                    }
                }
                // Non-admin users get no audio on encrypted channels. This stops playback that was
                // already running when encryption appeared.
                if (!session.AccessLevel.Equals("admin") && statusLite.crypt)
                {
                    session.vlc.Stop();
                }
                // Encryption state
                if (statusLite.crypt)
                {
                    pictureBoxPrivate.Image = Properties.Resources.Private_ON;
                }
                else
                {
                    pictureBoxPrivate.Image = Properties.Resources.Private_OFF;
                }

                // this will never turn off
                pictureBoxAudio.Image = Properties.Resources.Audio_ON;
                // The label is set before the bitrate is parsed, so a non-numeric bitrate still
                // shows in the label while the exception is logged and currentBitRate keeps its
                // old value.
                labelAudio.Text = statusLite.bitrate + " Kbps";
                currentBitRate = int.Parse(statusLite.bitrate);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                Console.WriteLine(ex.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Handles the full status reply with the same squelch, encryption and audio rules as the
        /// lite handler. It first passes the whole status to updateStatus and uses rxpower as the
        /// signal level. Both handlers share squelchClosedCount, so lite and full replies count
        /// toward the same threshold.
        /// </summary>
        private void ws_getStatusCompleted(object sender, EventArgs e)
        {
            try
            {
                CurrentSession session = CurrentSession.getInstance();
                Status status = ((getStatusCompletedEventArgs)e).Result;
                updateStatus(status);
                int rxPower = status.rxpower;
                bool sqOpen = status.squelchOpen;

                // update current signal level indicator
                updateSignalLevel(rxPower);
                // update squelch/audio indicator
                if (sqOpen)
                {
                    squelchClosedCount = 0;
                    // switch on signal icon
                    pictureBoxSignal.Image = Properties.Resources.Signal_ON;
                    // switch on audio if we have to do it ;)
                    if (!checkBoxMute.Checked &&
                        ( session.AccessLevel.Equals("admin") || !status.crypt ) &&
                        !session.vlc.IsPlaying)
                    {
                        session.vlc.Play();
                    }
                    
                }
                else
                {
                    squelchClosedCount++;
                    if (squelchClosedCount >= squelchClosedMaxCount )
                    {
                        // switch off signal
                        pictureBoxSignal.Image = Properties.Resources.Signal_OFF;
                        // switch off audio
                        session.vlc.Stop();
                    }
                }
                if( !session.AccessLevel.Equals("admin") && status.crypt )
                {
                	session.vlc.Stop();
                }
                // Encryption state
                if(status.crypt)
                    pictureBoxPrivate.Image = Properties.Resources.Private_ON;
                else
                    pictureBoxPrivate.Image = Properties.Resources.Private_OFF;
                
                // this will never turn off
                pictureBoxAudio.Image = Properties.Resources.Audio_ON;
                labelAudio.Text = status.bitrate + " Kbps";
                currentBitRate = int.Parse(status.bitrate);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                Console.WriteLine(ex.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// One-shot fade-in: it makes the form fully opaque, reopens the bookmark panel if the
        /// saved panel state says it was open, then stops itself.
        /// </summary>
        private void timerShow_Tick(object sender, EventArgs e)
        {
            Opacity = 1.0;
            if (RadioMonitor.Properties.Settings.Default.SavePanelsStatus &&
                RadioMonitor.Properties.Settings.Default.PanelBookmarkOpen)
            {
                checkBoxBookmarks.Checked = true;
            }
            timerShow.Stop();
        }

	/// <summary>
	/// These three handlers each move keyboard focus to matrixControl1: when the pointer enters it,
	/// when it loses focus, and when the attenuator track bar gains focus.
	/// </summary>
	private void matrixControl1_MouseEnter(object sender, EventArgs e)
	{
		matrixControl1.Focus();
	}

	private void matrixControl1_Leave(object sender, EventArgs e)
	{
		matrixControl1.Focus();
	}

	private void trackBarAntAtt_Enter(object sender, EventArgs e)
	{
		matrixControl1.Focus();
	}

        /// <summary>
        /// A form shown at zero opacity becomes visible only when timerShow next ticks.
        /// </summary>
        private void FormRadioMonitor_Shown(object sender, EventArgs e)
        {
            if (Opacity == 0)
            {
                timerShow.Start();
            }
        }

        /// <summary>
        /// Minimizing makes the form transparent. Any other size or state change schedules
        /// timerShow to restore full opacity.
        /// </summary>
        private void FormRadioMonitor_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Opacity = 0;
            }
            else
            {
                timerShow.Start();
            }
        }

        /// <summary>
        /// Each visibility change flips the fade state. For example, Hide at opacity 1 sets it to
        /// 0. A later Show then finds 0 and starts timerShow, which sets it back to 1.
        /// </summary>
        private void FormRadioMonitor_VisibleChanged(object sender, EventArgs e)
        {
            if (Opacity > 0)
            {
                Opacity = 0;
            }
            else
            {
                timerShow.Start();
            }
        }

    }
}
