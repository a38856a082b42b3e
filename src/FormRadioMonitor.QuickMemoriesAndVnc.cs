/*
 * Handlers for the main radio form: they step and recall the frequency, ask the web service to
 * change audio quality, and manage quick-memory slots. They also run an external VNC viewer for a
 * spectrum display and filter keys before the focused control sees them. Quick memories share
 * timerMem, timerMemElapsed and quickMemRadioStations: pressing a slot starts timerMem, and
 * release or click stops it. A press held long enough saves the current receiver settings into the
 * slot and into application settings; a short click sends the slot's settings to the service. The
 * viewer process is tracked through vncProcess, processID and vncIds, so that a later uncheck or
 * destroyVncInstance can stop it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using RadioMonitorControls;

using RadioMonitor.WebReference;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Management;
using System.Security.Principal;

#endregion

namespace RadioMonitor
{
    public partial class FormRadioMonitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 call that returns the handle of the window now in the foreground.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Moves focus back to matrixControl1, then shows the ChangePassword dialog as a modal
        /// child centred on this form. An admin and any other access level get the same dialog.
        /// </summary>
        void buttonUsers_Click(object sender, EventArgs e)
        {
            matrixControl1.Focus();
            CurrentSession currentSession = CurrentSession.getInstance();
            if (currentSession.AccessLevel.Equals("admin"))
            {
                ChangePassword cp = new ChangePassword();
                cp.StartPosition = FormStartPosition.CenterParent;
                try
                {
                    // ShowDialog can raise ObjectDisposedException if the dialog is already
                    // disposed; it is caught and only its stack trace is logged.
                    cp.ShowDialog(this);
                }
                catch (ObjectDisposedException ex)
                {
                    Console.WriteLine(ex.StackTrace);
                }
            }
            else
            {
                ChangePassword cp = new ChangePassword();
                cp.StartPosition = FormStartPosition.CenterParent;
                try
                {
                    cp.ShowDialog(this);
                }
                catch (ObjectDisposedException ex)
                {
                    Console.WriteLine(ex.StackTrace);
                }
            }
        }
        
        void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            // The logo's Tag holds the string handed to Process.Start, so whatever the Tag names
            // is opened by the shell. A null Tag throws here.
            System.Diagnostics.Process.Start(pictureBoxLogo.Tag.ToString());
        }
        
        void pictureBoxMode_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
            }
            else if (e.Button == MouseButtons.Right)
            {
            }
        }
        
        /// <summary>
        /// Left click steps the tuning step down and right click steps it up, by calling the button
        /// handlers with null arguments.
        /// </summary>
        void pictureBoxTS_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                buttonTsDown_Click(null, null);
            }
            else if (e.Button == MouseButtons.Right)
            {
                buttonTsUp_Click(null, null);
            }
        }
        
        /// <summary>
        /// Left click narrows the IF bandwidth and right click widens it, through the same handlers
        /// as the arrow buttons.
        /// </summary>
        void pictureBoxIFBW_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                buttonIFBWDown_Click(null, null);
            }
            else if (e.Button == MouseButtons.Right)
            {
                buttonIFBWUp_Click(null, null);
            }
        }
        
        void pictureBoxAtt_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse button toggles the attenuator, since the button is not checked.
            buttonAtt_Click(null, null);
        }
        
        /// <summary>
        /// Right click asks for higher audio quality and left click for lower, the same direction
        /// rule as the other picture boxes.
        /// </summary>
        void pictureBoxAudio_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                buttonAudioQualityUp_Click(null, null);
            }
            else if (e.Button == MouseButtons.Left)
            {
                buttonAudioQualityDown_Click(null, null);
            }
        }

        /// <summary>
        /// Puts the IF-shift knob back at 50 and then runs its MouseCaptureChanged handler
        /// directly. Setting Value in code does not raise a mouse-capture event, so without this
        /// call the new value would not be applied.
        /// </summary>
        void buttonIfShiftCenter_Click(object sender, EventArgs e)
        {
            knobControlIfShift.Value = 50;
            knobControlIfShift_MouseCaptureChanged(null, null);
        }
        
        /// <summary>
        /// The arrow buttons show the dark icon while hovered and the light grey one otherwise.
        /// </summary>
        void buttonAudioQualityDown_MouseEnter(object sender, EventArgs e)
        {
            buttonAudioQualityDown.Image = Properties.Resources.Navigate_down_24;
        }
        
        void buttonAudioQualityDown_MouseLeave(object sender, EventArgs e)
        {
            buttonAudioQualityDown.Image = Properties.Resources.Navigate_down_24_lightgrey;
        }
        
        void buttonAudioQualityUp_MouseEnter(object sender, EventArgs e)
        {
            buttonAudioQualityUp.Image = Properties.Resources.Navigate_up_24;
        }

        void buttonAudioQualityUp_MouseLeave(object sender, EventArgs e)
        {
            buttonAudioQualityUp.Image = Properties.Resources.Navigate_up_24_lightgrey;
        }

        /// <summary>
        /// Chooses the bitrate to request from currentBitRate: 64 gives VERYLOW, 128 gives LOW, 192
        /// gives MEDIUM, 256 and 320 give HIGH, and 32 gives VERYHIGH. Any other value sends
        /// nothing. Only the request is sent here; currentBitRate itself is not changed by this
        /// method.
        /// </summary>
        void buttonAudioQualityDown_Click(object sender, EventArgs e)
        {
            switch (currentBitRate)
            {
                case 32:
                    // The last argument of each async call is the current tick count plus a random
                    // offset from 0 to 999999, so two requests made in the same tick rarely carry
                    // the same value.
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, WebReference.Bitrate.VERYHIGH, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 64:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, WebReference.Bitrate.VERYLOW, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 128:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.LOW, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 192:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.MEDIUM, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 256:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.HIGH, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 320:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.HIGH, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;                    
            }
        }
        
        /// <summary>
        /// Requests the next bitrate: 32 gives LOW, 64 gives MEDIUM, 128 gives HIGH, 192 gives
        /// VERYHIGH and 256 gives VERYLOW. At 320, or at any unlisted value, no request is sent.
        /// </summary>
        void buttonAudioQualityUp_Click(object sender, EventArgs e)
        {
            switch (currentBitRate)
            {
                case 32:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.LOW, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 64:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.MEDIUM, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 128:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.HIGH, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 192:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.VERYHIGH, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
                case 256:
                    wsClient.ws.setAudioQualityAsync(CurrentSession.getInstance().Id, Bitrate.VERYLOW, DateTime.Now.Ticks + rand.Next(0, 1000000));
                    break;
            }
        }
        
        void buttonDownQuick_MouseEnter(object sender, EventArgs e)
        {
            buttonDownQuick.Image = Properties.Resources.Navigate_down_24;
        }
        
        void buttonDownQuick_MouseLeave(object sender, EventArgs e)
        {
            buttonDownQuick.Image = Properties.Resources.Navigate_down_24_lightgrey;
        }

        /// <summary>
        /// The label's Tag holds the step in Hz as a string and Text holds its short form. Right
        /// click moves up the ring 100K, 600K, 1.0M, 1.6M, 4.6M, 5.0M, wrapping back to 100K; left
        /// click moves down the same ring, wrapping from 100K to 5.0M. A Tag that parses but is not
        /// in the ring is left unchanged; a non-numeric Tag makes int.Parse throw.
        /// </summary>
        private void labelQuickStep_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                switch (int.Parse(labelQuickStep.Tag.ToString()))
                {
                    case 100000:
                        labelQuickStep.Text = "600K";
                        labelQuickStep.Tag = "600000";
                        break;
                    case 600000:
                        labelQuickStep.Text = "1.0M";
                        labelQuickStep.Tag = "1000000";
                        break;
                    case 1000000:
                        labelQuickStep.Text = "1.6M";
                        labelQuickStep.Tag = "1600000";
                        break;
                    case 1600000:
                        labelQuickStep.Text = "4.6M";
                        labelQuickStep.Tag = "4600000";
                        break;
                    case 4600000:
                        labelQuickStep.Text = "5.0M";
                        labelQuickStep.Tag = "5000000";
                        break;
                    case 5000000:
                        labelQuickStep.Text = "100K";
                        labelQuickStep.Tag = "100000";
                        break;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                switch (int.Parse(labelQuickStep.Tag.ToString()))
                {
                    case 5000000:
                        labelQuickStep.Text = "4.6M";
                        labelQuickStep.Tag = "4600000";
                        break;
                    case 4600000:
                        labelQuickStep.Text = "1.6M";
                        labelQuickStep.Tag = "1600000";
                        break;
                    case 1600000:
                        labelQuickStep.Text = "1.0M";
                        labelQuickStep.Tag = "1000000";
                        break;
                    case 1000000:
                        labelQuickStep.Text = "600K";
                        labelQuickStep.Tag = "600000";
                        break;
                    case 600000:
                        labelQuickStep.Text = "100K";
                        labelQuickStep.Tag = "100000";
                        break;
                    case 100000:
                        labelQuickStep.Text = "5.0M";
                        labelQuickStep.Tag = "5000000";
                        break;
                }
            }
                
        }

        void buttonUpQuick_MouseEnter(object sender, EventArgs e)
        {
            buttonUpQuick.Image = Properties.Resources.Navigate_up_24;
        }
        
        void buttonUpQuick_MouseLeave(object sender, EventArgs e)
        {
            buttonUpQuick.Image = Properties.Resources.Navigate_up_24_lightgrey;
        }

        /// <summary>
        /// Adds the step held in labelQuickStep.Tag to the current frequency. For example 7000000
        /// Hz with Tag "600000" tunes to 7600000 Hz. Polling is then stopped and
        /// timerEditFrequencyButtonsUpDown is started.
        /// </summary>
        void buttonUpQuick_Click(object sender, EventArgs e)
        {
            setFrequency(currentFrequency + ulong.Parse(labelQuickStep.Tag.ToString()));
            timerEditFrequencyButtonsUpDown.Start();
            timerPolling.Stop();
        }

        /// <summary>
        /// Subtracts the quick step in the same way. The operands are ulong, so the result is
        /// computed without a sign.
        /// </summary>
        void buttonDownQuick_Click(object sender, EventArgs e)
        {
            setFrequency(currentFrequency - ulong.Parse(labelQuickStep.Tag.ToString()));
            timerEditFrequencyButtonsUpDown.Start();
            timerPolling.Stop();
        }
        
        /// <summary>
        /// Deletes the Guest.vnc copy made by checkBoxSpectrum_Click. File.Delete does not throw
        /// when the file is absent; any other exception, such as a locked file, is only logged.
        /// </summary>
        void cleanTempVncFile()
        {
            try
            {
                string destPath = localVnc + Path.DirectorySeparatorChar + vncConfigFile;
                if (destPath != null)
                    File.Delete(destPath);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Rewrites the VNC config file in place and puts the server address into the host
        /// placeholder. For example "host=-SERVER ADDRESS-" with "radio-server" becomes
        /// "host=radio-server". Other lines are copied as they are. Every line, the last one
        /// included, is written back ending in CRLF, whatever line endings the file had before.
        /// </summary>
        void setVncServerAddress(string fileConfigPath, string serverAddress)
        {
            StringBuilder sb = new StringBuilder();
            string modifiedText = "";
            string[] vncOutFileLines = File.ReadAllLines(fileConfigPath);
            foreach (string line in vncOutFileLines)
            {
                if (line.Contains("host=-SERVER ADDRESS-"))
                {
                    modifiedText = line.Replace("host=-SERVER ADDRESS-", "host=" + serverAddress);
                    sb.Append(modifiedText + "\r\n");
                }
                else
                    sb.Append(line + "\r\n");
            }
            
            File.WriteAllText(fileConfigPath, sb.ToString());
        }
        
        void destroyVncInstance()
        {
            // Only the single process vncProcess is ever killed, once for each matching entry.
            // vncProcess must be non-null whenever vncIds is not empty. vncIds is cleared whether
            // or not anything was killed.
            for (int i = 0; i < vncIds.Count; i++)
            {
                if (!vncProcess.HasExited)
                {
                    if (processID == Convert.ToInt32(vncIds[i]))
                    {
                         try
                         {
                             vncProcess.Kill();
                         }
                         catch (Exception ex)
                         {
                             Console.WriteLine(ex.Message);
                         }
                     }
                }
            }
            
            vncIds.Clear();
        }
        
        /// <summary>
        /// Runs only when the session has an Id. On every click, checked or not, the template is
        /// copied over Guest.vnc and the service host is filled in, so the placeholder is always
        /// fresh. Checking then starts the viewer; unchecking stops the viewer this form started.
        /// </summary>
        void checkBoxSpectrum_Click(object sender, EventArgs e)
        {
            CurrentSession cs = CurrentSession.getInstance();
            if (cs.Id != null)
            {
                localVnc = Environment.CurrentDirectory + Path.DirectorySeparatorChar + "vnc";
                vncLocalConfigTemplate = localVnc + Path.DirectorySeparatorChar + "GuestTemplate.vnc";
                vncConfigFile = "Guest.vnc";
    
                // overwrite is true, so an earlier Guest.vnc with an address already filled in is
                // replaced by the template and still has the placeholder.
                File.Copy(vncLocalConfigTemplate, localVnc + Path.DirectorySeparatorChar + vncConfigFile, true);
                string[] hostURL = wsClient.ws.Url.Split(':');
                string hostIP = "";
                foreach (string s in hostURL)
                {
                    if (s.StartsWith("//"))
                    {
                        hostIP = s.Substring(2);
                    }
                }
                setVncServerAddress(localVnc + Path.DirectorySeparatorChar + vncConfigFile, hostIP);
                
                if (checkBoxSpectrum.Checked)
                {
                    vncProcess = new System.Diagnostics.Process();
                    
                    checkBoxSpectrum.BackgroundImage = Properties.Resources.Graph;
                    
                    // The viewer is started from the vnc folder with that folder as its working
                    // directory, so the bare "Guest.vnc" in the /config argument resolves to the
                    // file that was just written.
                    vncProcess.StartInfo.FileName = localVnc + Path.DirectorySeparatorChar + "vncviewer.exe";
                    vncProcess.StartInfo.Arguments = " /config \"" + vncConfigFile + "\"";
                    vncProcess.StartInfo.WorkingDirectory = localVnc;
                    vncProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    
                    buttonRFSpanDown.Enabled = true;
                    buttonRFSpanUp.Enabled = true;
                    
                    perseusRemote.updatePerseusStatus();
                    
                    try
                    {
                        // PriorityClass and Id can only be read after Start succeeds. The id is
                        // recorded both in processID and in vncIds so that unchecking or
                        // destroyVncInstance can find this process again.
                        vncProcess.Start();
                        vncProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
                        processID = vncProcess.Id;
                        vncIds.Add(processID);
                        
                        // timerWaitForPerseus polls until the viewer window responds, and then
                        // changes its menu and title.
                        timerWaitForPerseus.Start();
                        mouseKeyEventProvider1.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        // If the viewer fails to start, the error is shown and the mouse/key event
                        // provider is turned off again. A failure while turning it off is only
                        // logged.
                        MessageBox.Show("VNCViewer error: " + ex.Message);
                        try
                        {
                            mouseKeyEventProvider1.Enabled = false;
                        }
                        catch (Exception ex2)
                        {
                            Console.WriteLine(ex2.Message);
                        }
                    }
                }
                else
                {
                    // Unchecking also clears checkBoxPerseusRemote and turns off the mouse/key
                    // event provider before the viewer is stopped.
                    checkBoxPerseusRemote.Checked = false;
                    try
                    {
                        mouseKeyEventProvider1.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);                                       
                    }
                    
                    if (vncProcess != null && processID != 0)
                    {
                        checkBoxSpectrum.BackgroundImage = Properties.Resources.Graph_gray;
                        
                        buttonRFSpanDown.Enabled = false;
                        buttonRFSpanUp.Enabled = false;
                        
                        if (!vncProcess.HasExited)
                        {
                            Console.WriteLine("ID " + processID);
    
                            // The viewer is killed only while its id is still in vncIds. Removing
                            // the id afterwards stops destroyVncInstance from killing it a second
                            // time.
                            if (vncIds.Contains(processID))
                            {
                                vncProcess.Kill();
                                vncIds.Remove(processID);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Fires again and again until the viewer reports Responding. It then stops itself, removes
        /// the maximize, size, mouse-menu and key-menu entries from the viewer's system menu, and
        /// sets the window title. If GetSystemMenu returns no menu, only the title is changed.
        /// </summary>
        void timerWaitForPerseus_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("Responding: " + vncProcess.Responding + " | Id: " + vncProcess.Id + "| startTime: " + vncProcess.StartTime);
            if (vncProcess.Responding)
            {
                timerWaitForPerseus.Stop();
                
                IntPtr hWndMenu = GetSystemMenu(vncProcess.MainWindowHandle, false);
                if (hWndMenu != IntPtr.Zero)
                {
                    DeleteMenu(hWndMenu, SC_MAXIMIZE, MF_REMOVE); // maximize
                    DeleteMenu(hWndMenu, SC_SIZE, MF_REMOVE);
                    DeleteMenu(hWndMenu, SC_MOUSEMENU, MF_REMOVE);
                    DeleteMenu(hWndMenu, SC_KEYMENU, MF_REMOVE);
                }
                
                wm.setWindowText(vncProcess.MainWindowHandle, "Perseus Spectrum");
            }
        }
        
        /// <summary>
        /// The six slot buttons share buttonMem_MouseClick and buttonMem_MouseDown. Each button's
        /// Tag holds its 1-based slot number.
        /// </summary>
        void buttonMem1_MouseClick(object sender, MouseEventArgs e)
        {
            buttonMem_MouseClick(sender, e);
        }
        
        void buttonMem1_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMem_MouseDown(sender, e);
        }
        
        void buttonMem2_MouseClick(object sender, MouseEventArgs e)
        {
            buttonMem_MouseClick(sender, e);
        }
        
        void buttonMem2_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMem_MouseDown(sender, e);
        }

        void buttonMem3_MouseClick(object sender, MouseEventArgs e)
        {
            buttonMem_MouseClick(sender, e);
        }
        
        void buttonMem3_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMem_MouseDown(sender, e);
        }

        void buttonMem4_MouseClick(object sender, MouseEventArgs e)
        {
            buttonMem_MouseClick(sender, e);
        }
        
        void buttonMem4_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMem_MouseDown(sender, e);
        }
        
        void buttonMem5_MouseClick(object sender, MouseEventArgs e)
        {
            buttonMem_MouseClick(sender, e);
        }

        void buttonMem5_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMem_MouseDown(sender, e);
        }

        void buttonMem6_MouseClick(object sender, MouseEventArgs e)
        {
            buttonMem_MouseClick(sender, e);
        }
        
        void buttonMem6_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMem_MouseDown(sender, e);
        }
        
        /// <summary>
        /// Recalls a slot. The long-press timer is stopped first, so a plain click never saves. A
        /// long press that has just saved the slot is also followed by this click when the button
        /// is released, so the values just stored are sent back at once. An empty slot does
        /// nothing.
        /// </summary>
        void buttonMem_MouseClick(object sender, MouseEventArgs e)
        {
            timerMemElapsed = 0;
            timerMem.Stop(); // fermo il timer che attende il click-lungo
            // The Tag's 1-based number is turned into a 0-based index, so Tag "3" reads
            // quickMemRadioStations[2].
            int quickMemIndex = int.Parse(((Button)sender).Tag.ToString()) - 1;
            // execute quickmem actions
            if (quickMemRadioStations[quickMemIndex] != null)
            {
                CurrentSession currentSession = CurrentSession.getInstance();
                
                // Each setting's current value is kept in its last* field before it is replaced,
                // starting with the frequency.
                lastFrequency = currentFrequency;
                wsClient.ws.setRXFrequencyAsync(currentSession.Id, quickMemRadioStations[quickMemIndex].Frequency, DateTime.Now.Ticks + rand.Next(0, 1000000));
                currentFrequency = quickMemRadioStations[quickMemIndex].Frequency;
                DisplayFrequency = currentFrequency.ToString();
                
                lastRxMode = getCurrentMode();
                // A slot in any mode other than RAW is sent straight to the service. A RAW slot
                // instead checks radioButtonModeDigi and the DIGI button matching its DigiMode. A
                // DigiMode outside 1 to 4 checks only radioButtonModeDigi.
                if (quickMemRadioStations[quickMemIndex].Mode != WebReference.RXMode.RAW.ToString())
                {
                    wsClient.ws.setRXModeAsync(currentSession.Id, rxModeFromString(quickMemRadioStations[quickMemIndex].Mode), DateTime.Now.Ticks + rand.Next(0, 1000000));
                }
                else
                {
                    radioButtonModeDigi.Checked = true;
                    switch (quickMemRadioStations[quickMemIndex].DigiMode)
                    {
                        case 1:
                            radioButtonModeDIGI1.Checked = true;
                            break;
                        case 2:
                            radioButtonModeDIGI2.Checked = true;
                            break;
                        case 3:
                            radioButtonModeDIGI3.Checked = true;
                            break;
                        case 4:
                            radioButtonModeDIGI4.Checked = true;
                            break;
                    }
                }
               
                lastIfBandwidth = currentIfBandwidth;
                lastIfBandwidthIndex = currentIfBandwidthIndex;
                // IfBw is the text written by timerMem_Tick from currentIfBandwidth.ToString(),
                // and it is parsed back here with double.Parse in the current culture.
                wsClient.ws.setIFBandwidthAsync(currentSession.Id, double.Parse(quickMemRadioStations[quickMemIndex].IfBw), DateTime.Now.Ticks + rand.Next(0, 1000000));
                currentIfBandwidth = double.Parse(quickMemRadioStations[quickMemIndex].IfBw);
                currentIfBandwidthIndex = 0;
                // The index then moves to the IfBandwidthValues entry equal to the slot's bandwidth.
                // For example, {"6","12","20","30"} and 20 give index 2. If no entry is equal, the
                // index ends at Count and the slot's value stays.
                while (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count &&
                	double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]) != currentIfBandwidth)
                {
                	currentIfBandwidthIndex++;
                }
                if (currentIfBandwidthIndex < currentSession.IfBandwidthValues.Count)
                {
                	currentIfBandwidth = double.Parse(currentSession.IfBandwidthValues[currentIfBandwidthIndex]);
                }
                
                // The antenna is the last setting sent. Only its previous value is kept; no local
                // current field is updated here.
                lastAntennaInput = getCurrentAntenna();
                wsClient.ws.setAntInputAsync(currentSession.Id, quickMemRadioStations[quickMemIndex].Antenna, DateTime.Now.Ticks + rand.Next(0, 1000000));
            }
        }
        
        /// <summary>
        /// Left press starts the long-press timer and stores the slot index in timerMem.Tag,
        /// because timerMem_Tick receives only the timer as sender. Right press offers to clear the
        /// slot, but only if it exists and is filled. The question defaults to No.
        /// </summary>
        void buttonMem_MouseDown(object sender, MouseEventArgs e)
        {
            int quickMemIndex = int.Parse(((Button)sender).Tag.ToString()) - 1;
            if (e.Button == MouseButtons.Left)
            {
                timerMemElapsed = 0;
                timerMem.Start();
                timerMem.Tag = quickMemIndex;
            }
            else if (e.Button == MouseButtons.Right)
            {
                // show dialog for clear quick memory
                if (quickMemRadioStations.Count > quickMemIndex && quickMemRadioStations[quickMemIndex] != null)
                {
                    DialogResult dr = MessageBox.Show("Clear Quick-Memory " + (quickMemIndex + 1) + "?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes)
                    {
                        // Clearing empties the slot in memory and in the saved "QuickMemoryN"
                        // setting, and removes its tooltip. The slot's text goes back to black,
                        // the colour used for an empty slot.
                        quickMemRadioStations[quickMemIndex] = null;
                        
                        toolTip1.SetToolTip(quickMemButtons[quickMemIndex], "");
                        RadioMonitor.Properties.Settings.Default["QuickMemory" + (quickMemIndex + 1)] = "";
                        RadioMonitor.Properties.Settings.Default.Save();
                        quickMemButtons[quickMemIndex].ForeColor = Color.Black;
                        timerMemElapsed = 0;
                        timerMem.Stop();
                    }
                }
            }
        }
        
        /// <summary>
        /// Each tick adds the timer's Interval to timerMemElapsed, and the slot is saved once the
        /// total reaches timerMemMax. For example, an Interval of 100 with timerMemMax at 1000
        /// saves on the tenth tick. Stopping the timer first means each long press saves only once.
        /// </summary>
        void timerMem_Tick(object sender, EventArgs e)
        {
            int quickMemIndex = int.Parse(((System.Windows.Forms.Timer)sender).Tag.ToString());
            timerMemElapsed += timerMem.Interval;
            if (timerMemElapsed >= timerMemMax)
            {
                // register current frequency in memory buttons
                // set memory
                timerMemElapsed = 0; // reset timer
                timerMem.Stop(); // stop timer

                // The tuning step is read from the flat currentTuningStep array as the second
                // entry of the pair at currentTuningStepIndex. For example, index 2 reads element
                // 5.
                quickMemRadioStations[quickMemIndex] =
                    new Bookmark("QuickMem" + (quickMemIndex + 1), "", "", 
                                currentFrequency, getCurrentMode().ToString(), getCurrentDigiMode(), getCurrentDigiModeName(), currentTuningStep[currentTuningStepIndex*2 + 1].ToString(), 
                                currentIfBandwidth.ToString(), getCurrentAntenna(), "", "");
                // A red label marks a filled slot, and the tooltip shows the stored values. For
                // RAW slots the tooltip shows the digi mode name instead of "RAW".
                quickMemButtons[quickMemIndex].ForeColor = Color.Red;
                string mode = "";
                if (quickMemRadioStations[quickMemIndex].Mode != "RAW")
                    mode = quickMemRadioStations[quickMemIndex].Mode;
                else
                    mode = quickMemRadioStations[quickMemIndex].DigiModeName;
                toolTip1.SetToolTip(quickMemButtons[quickMemIndex], "Freq.: " + quickMemRadioStations[quickMemIndex].Frequency + "Hz | Mode: " + mode + " | BW: " + quickMemRadioStations[quickMemIndex].IfBw + " KHz | Ant.: " + quickMemRadioStations[quickMemIndex].Antenna);
                
                // Saved as six fields joined by "|": frequency, mode, DigiMode, DigiModeName, IfBw
                // and antenna. A slot with 7050000 Hz, LSB, no digi mode, bandwidth 6 and antenna
                // 1 is saved as "7050000|LSB|0||6|1".
                RadioMonitor.Properties.Settings.Default["QuickMemory" + (quickMemIndex + 1)] =
                    quickMemRadioStations[quickMemIndex].Frequency + "|" +
                    quickMemRadioStations[quickMemIndex].Mode + "|" +
                    quickMemRadioStations[quickMemIndex].DigiMode + "|" +
                    quickMemRadioStations[quickMemIndex].DigiModeName + "|" +
                    quickMemRadioStations[quickMemIndex].IfBw + "|" +
                    quickMemRadioStations[quickMemIndex].Antenna;
                RadioMonitor.Properties.Settings.Default.Save();
            }
        }
        
        /// <summary>
        /// Releasing the button ends a press that was too short, so the slot is not saved.
        /// </summary>
        void buttonMem_MouseUp(object sender, MouseEventArgs e)
        {
            timerMemElapsed = 0; // reset timer
            timerMem.Stop(); // stop timer
        }
        
        /// <summary>
        /// The first checked antenna button from 2 to 5 wins, and antenna 1 is returned when none
        /// of them is checked.
        /// </summary>
        int getCurrentAntenna()
        {
            if (radioButtonAnt2.Checked)
                return 2;
            else if (radioButtonAnt3.Checked)
                return 3;
            else if (radioButtonAnt4.Checked)
                return 4;
            else if (radioButtonAnt5.Checked)
                return 5;
            else
                return 1;
        }
        
        /// <summary>
        /// Buttons are tested in a fixed order and the first checked one decides. The NFM button
        /// maps to RXMode.FM, and any of the four DIGI buttons maps to RAW. When none is checked,
        /// AM is returned.
        /// </summary>
        WebReference.RXMode getCurrentMode()
        {
            if (radioButtonAMs.Checked)
                return WebReference.RXMode.AMs;
            else if (radioButtonCW.Checked)
                return WebReference.RXMode.CW;
            else if (radioButtonWFM.Checked)
                return WebReference.RXMode.WFM;
            else if (radioButtonSSB.Checked)
                return WebReference.RXMode.SSB;
            else if (radioButtonUSB.Checked)
                return WebReference.RXMode.USB;
            else if (radioButtonLSB.Checked)
                return WebReference.RXMode.LSB;
            else if (radioButtonNFM.Checked)
                return WebReference.RXMode.FM;
            else if (radioButtonModeDIGI1.Checked || radioButtonModeDIGI2.Checked || radioButtonModeDIGI3.Checked || radioButtonModeDIGI4.Checked)
                return WebReference.RXMode.RAW;
            else
                return WebReference.RXMode.AM;
        }
        
        /// <summary>
        /// Returns 1 to 4 for the checked DIGI button, or 0 when none is checked. timerMem_Tick
        /// stores this number in a slot, and buttonMem_MouseClick uses it to pick the DIGI button
        /// again.
        /// </summary>
        int getCurrentDigiMode()
        {
            if (radioButtonModeDIGI1.Checked)
                return 1;
            else if (radioButtonModeDIGI2.Checked)
                return 2;
            else if (radioButtonModeDIGI3.Checked)
                return 3;                
            else if (radioButtonModeDIGI4.Checked)
                return 4;
            else
                return 0;
        }

        /// <summary>
        /// Returns the caption of the checked DIGI button, or an empty string when none is checked.
        /// The caption is saved with the slot and shown in its tooltip.
        /// </summary>
        string getCurrentDigiModeName()
        {
            if (radioButtonModeDIGI1.Checked)
                return radioButtonModeDIGI1.Text;
            else if (radioButtonModeDIGI2.Checked)
                return radioButtonModeDIGI2.Text;
            else if (radioButtonModeDIGI3.Checked)
                return radioButtonModeDIGI3.Text;                
            else if (radioButtonModeDIGI4.Checked)
                return radioButtonModeDIGI4.Text;
            else
                return "";
        }

        /// <summary>
        /// Scrolls the slot rows 30 pixels for each wheel event, whatever the size of Delta.
        /// Scrolling up is allowed only while the first row is above the panel's top edge, and
        /// scrolling down only while the last row's Top is greater than 4.
        /// </summary>
        void panelQuickMem2_MouseWheel(object sender, MouseEventArgs e)
        {
            Console.WriteLine(e.Delta);
            if (e.Delta > 0)
            {
                if (quickMems[0].Top < 0)
                {
                    for (int i = 0; i < quickMems.Count; i++)
                        quickMems[i].Top = quickMems[i].Top + 30;
                }
            }
            else
            {
                if (quickMems[quickMems.Count-1].Top > 4)
                {
                    for (int i = 0; i < quickMems.Count; i++)
                        quickMems[i].Top = quickMems[i].Top - 30;
                }
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps just one subscription, however many times
        /// the mouse enters. Focus is moved to the panel so that it gets the wheel messages.
        /// </summary>
        void panelQuickMem2_MouseEnter(object sender, EventArgs e)
        {
            Console.WriteLine("panelQuickMem2 MouseEnter");
            panelQuickMem2.MouseWheel -= new MouseEventHandler(panelQuickMem2_MouseWheel);
            panelQuickMem2.MouseWheel += new MouseEventHandler(panelQuickMem2_MouseWheel);
            panelQuickMem2.Focus();
        }
        
        void panelQuickMem2_MouseLeave(object sender, EventArgs e)
        {
            Console.WriteLine("panelQuickMem2 MouseLeave");
            // On leaving, focus goes back to matrixControl1, and wheel events reach the slot panel
            // no longer.
            matrixControl1.Focus();
        }
        
        void panelQuickMem2_Enter(object sender, EventArgs e)
        {
            Console.WriteLine("panelQuickMem2_Enter");
        }
        
        void panelQuickMem2_Leave(object sender, EventArgs e)
        {
            Console.WriteLine("panelQuickMem2_Leave");
        }

        /// <summary>
        /// The arrow buttons move the rows in the same 30-pixel steps, with the same limits as the
        /// wheel.
        /// </summary>
        void buttonM_up_Click(object sender, EventArgs e)
        {
            if (quickMems[0].Top < 0)
            {
                for (int i = 0; i < quickMems.Count; i++)
                    quickMems[i].Top = quickMems[i].Top + 30;
            }
        }
        
        void buttonM_down_Click(object sender, EventArgs e)
        {
            if (quickMems[quickMems.Count-1].Top > 4)
            {
                for (int i = 0; i < quickMems.Count; i++)
                    quickMems[i].Top = quickMems[i].Top - 30;
            }
        }

        /// <summary>
        /// Slides the inner mode panel: Left 0 shows its first part, and Left -135 moves it 135
        /// pixels to the left to show the rest.
        /// </summary>
        void radioButtonModeStd_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonModeStd.Checked)
            {
                panelModeInner.Left = 0;
            }
            else
            {
                panelModeInner.Left = -135;
            }
        }

        /// <summary>
        /// Sees keyboard messages before the focused control does. Character messages (WM_CHAR
        /// 0x0102, WM_SYSCHAR 0x0106, WM_IME_CHAR 0x0286) go straight to the base class. For other
        /// key messages the key code from WParam is combined with the current modifier keys, and
        /// only key-down messages (WM_KEYDOWN 0x0100, WM_SYSKEYDOWN 0x0104) are passed to
        /// TrappedKeyDown.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
        	KeyEventArgs e = null;
            if (m.Msg != 0x0102 && m.Msg != 0x0106 && m.Msg != 0x0286)
            {
                e = new KeyEventArgs((Keys)((int)(long)m.WParam | (int)ModifierKeys));
                if ((m.Msg == 0x0100) || (m.Msg == 0x0104))
                {
                    TrappedKeyDown(e);
                }
                // When a key is suppressed, the character messages already queued for it are
                // removed, so the focused control never receives the typed character.
                if (e.SuppressKeyPress)
                {
                    this.RemovePendingMessages(0x0102, 0x0102);
                    this.RemovePendingMessages(0x0106, 0x0106);
                    this.RemovePendingMessages(0x0286, 0x0286);
                }
                // Returning true marks the message as handled here, so the base class does not
                // process it.
                if (e.Handled)
                {
                    return e.Handled;
                }
            }
            
            return base.ProcessKeyPreview(ref m);
        }
        
        /// <summary>
        /// Uses PeekMessage with remove flag 1 (PM_REMOVE) to pull and drop queued messages in the
        /// given range for this window, until none are left. A disposed form is skipped, because
        /// reading Handle would fail on it.
        /// </summary>
        private void RemovePendingMessages(int msgMin, int msgMax)
        {
            if (!this.IsDisposed)
            {
                MSG msg = new MSG();
                IntPtr hwnd = this.Handle;
                while (PeekMessage(ref msg, new HandleRef(this, hwnd), msgMin, msgMax, 1))
                {
                }
            }
        }

        /// <summary>
        /// Swallows the A key together with its character. KeyCode ignores modifiers, so
        /// combinations such as Ctrl+A are swallowed as well.
        /// </summary>
        private void TrappedKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

    }
}
