/*
 * Handles the form's keyboard shortcuts, the trackBarAntAtt slider, and mouse clicks and wheel
 * turns over the spectrum shown in the main window of vncProcess. Typed characters and arrow keys
 * act only while buttonLogout is visible and a non-guest session with an Id exists, and each
 * accepted key starts timerAntiAutoRepeat, during which further keys are dropped. Held Shift or
 * Ctrl change the tuning step until released. Mouse events from mouseKeyEventProvider1 act only
 * when the active window is the vncProcess main window and the pointer lies inside its inner area:
 * a click retunes by its pixel offset from center, and the wheel changes the span through
 * perseusRemote.
 */
namespace RadioMonitor {
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;

	public partial class FormRadioMonitor : System.Windows.Forms.Form {

        #region ShortCut
        /// <summary>
        /// Maps typed characters to the keypad and tuning buttons by calling their click handlers,
        /// which therefore receive null for sender and e.
        /// </summary>
        private void FormRadioMonitor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.buttonLogout.Visible == true)
            {
                CurrentSession cs = CurrentSession.getInstance();
                // Only a session with a non-empty Id and an AccessLevel other than guest may use
                // the shortcuts; a null session or Id leaves the key ignored.
                if (cs != null && cs.Id != null && cs.Id.Equals("") == false && cs.AccessLevel.Equals("guest") == false)
                {
                    // While timerAntiAutoRepeat runs, every character is dropped; since the timer
                    // is started again after each accepted key, this throttles held keys.
                    if (timerAntiAutoRepeat.Enabled == true)
                    {

                    }
                    else
                    {
                        timerAntiAutoRepeat.Stop();
                        switch (e.KeyChar)
                        {
                            // The arrow keys bring no character: ProcessDialogKey takes them.
                            case (char)13:
                                // Char 13 is Enter, handled as the keypad Enter button.
                                buttonKeyEnter_Click(null, null);
                                break;
                            case (char)8:
                                // Char 8 is Backspace, mapped to buttonKeyCanc_Click.
                                buttonKeyCanc_Click(null, null);
                                break;
                            // Esc acts only while one of the three frequency edit timers is
                            // running; otherwise it does nothing.
                            case (char)27:
                                // Esc key pressed, revert to DisplayFrequency
                                if (timerEditFrequencyInsertDigits.Enabled == true || timerEditFrequencyButtonsUpDown.Enabled == true || timerEditFrequencyMouseWheel.Enabled == true)
                                    timerCancelInputMode_Tick(null, null);
                                break;
                            case '!':
                                // Stops timerPolling before stepping the frequency by +10 and then
                                // starts timerEditFrequencyButtonsUpDown; the minus-10 case below
                                // does the same.
                                timerPolling.Stop();
                                changeFrequency(+10);
                                timerEditFrequencyButtonsUpDown.Start();
                                break;
                            case '"':
                                timerPolling.Stop();
                                changeFrequency(-10);
                                timerEditFrequencyButtonsUpDown.Start();
                                break;
                            case 'M':
                                // Uppercase M toggles checkBoxMHz, while lowercase m below calls
                                // buttonTsDown_Click.
                                if (this.checkBoxMHz.Checked == true)
                                    this.checkBoxMHz.Checked = false;
                                else this.checkBoxMHz.Checked = true;
                                break;
                            case '+':
                                buttonTsUp_Click(null, null);
                                break;
                            case '-':
                                buttonTsDown_Click(null, null);
                                break;
                            case 'k':
                                buttonTsUp_Click(null, null);
                                break;
                            case 'm':
                                buttonTsDown_Click(null, null);
                                break;
                            case '1':
                                buttonKey1_Click(null, null);
                                break;
                            case '2':
                                buttonKey2_Click(null, null);
                                break;
                            case '3':
                                buttonKey3_Click(null, null);
                                break;
                            case '4':
                                buttonKey4_Click(null, null);
                                break;
                            case '5':
                                buttonKey5_Click(null, null);
                                break;
                            case '6':
                                buttonKey6_Click(null, null);
                                break;
                            case '7':
                                buttonKey7_Click(null, null);
                                break;
                            case '8':
                                buttonKey8_Click(null, null);
                                break;
                            case '9':
                                buttonKey9_Click(null, null);
                                break;
                            case '0':
                                buttonKey0_Click(null, null);
                                break;
                            // The letters a to i mirror the digits 1 to 9, and the backtick
                            // mirrors 0, giving a second layout for the keypad.
                            case 'a':
                                buttonKey1_Click(null, null);
                                break;
                            case 'b':
                                buttonKey2_Click(null, null);
                                break;
                            case 'c':
                                buttonKey3_Click(null, null);
                                break;
                            case 'd':
                                buttonKey4_Click(null, null);
                                break;
                            case 'e':
                                buttonKey5_Click(null, null);
                                break;
                            case 'f':
                                buttonKey6_Click(null, null);
                                break;
                            case 'g':
                                buttonKey7_Click(null, null);
                                break;
                            case 'h':
                                buttonKey8_Click(null, null);
                                break;
                            case 'i':
                                buttonKey9_Click(null, null);
                                break;
                            case '`':
                                buttonKey0_Click(null, null);
                                break;
                            case 'n':
                                // n, period and comma all enter the decimal point, so either
                                // decimal separator works.
                                buttonKeyDot_Click(null, null); break;
                            case '.': buttonKeyDot_Click(null, null); break;
                            case ',': buttonKeyDot_Click(null, null); break;
                        } // switch char

                        // Started after every character that passed the checks, mapped or not, so
                        // even an unmapped key blocks input until the timer stops.
                        timerAntiAutoRepeat.Start();
                    } // if !timerAntiAutoRepeat.Enabled
                } // if session not closed
            } // if login == true
        }

        /// <summary>
        /// The arrow keys, which the form would otherwise take to move the focus: on the same
        /// terms as the keys in KeyPress, Up and Right step up, Left and Down step down.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            CurrentSession cs = CurrentSession.getInstance();
            // Applies the same session and timerAntiAutoRepeat conditions as KeyPress in one test;
            // when they fail, or for any other key, the key goes to the base class so normal
            // dialog navigation still works.
            if (this.buttonLogout.Visible == true && cs != null && cs.Id != null && cs.Id.Equals("") == false && cs.AccessLevel.Equals("guest") == false && timerAntiAutoRepeat.Enabled == false)
            {
                // Masking with Keys.KeyCode strips Shift, Ctrl and Alt, so Shift+Up or Ctrl+Left
                // step as well.
                switch (keyData & Keys.KeyCode)
                {
                    case Keys.Up:
                    case Keys.Right:
                        buttonUp_Click(null, null);
                        timerAntiAutoRepeat.Start();
                        // Returning true marks the key handled, so the form does not also move
                        // focus with it.
                        return true;
                    case Keys.Left:
                    case Keys.Down:
                        buttonDown_Click(null, null);
                        timerAntiAutoRepeat.Start();
                        return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Shift and Ctrl change the tuning step only while held: KeyDown saves the current index
        /// and moves one entry up for Shift or down for Ctrl, and KeyUp puts the saved index back.
        /// Unlike KeyPress, this checks no session.
        /// </summary>
        private void FormRadioMonitor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // _keyHeld makes auto-repeated KeyDown events for a held Shift or Ctrl change the step
            // only once. It is set by Shift or Ctrl and cleared only by their KeyUp.
            if (this.buttonLogout.Visible == true && _keyHeld == false)
            {
                // _keyHeld becomes true only for Shift or Ctrl, so other keys never block the next
                // KeyDown; it is set even while timerAntiAutoRepeat is running.
                _keyHeld = e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey;
                if (timerAntiAutoRepeat.Enabled == true)
                {

                }
                else
                {
                    switch (e.KeyValue)
                    {
                        case (int)Keys.ShiftKey:
                            System.Console.WriteLine("ShiftKey");
                            preKeyDownTuningStepIndex = currentTuningStepIndex;
                            // currentTuningStep holds pairs, the step value at index*2 and its
                            // label at index*2+1, so Count/2 is the number of steps; with Count 10
                            // the index stops at 4.
                            if (currentTuningStepIndex < (currentTuningStep.Count / 2) - 1)
                            {
                                currentTuningStepIndex = currentTuningStepIndex + 1;
                            }
                            // The label shows the odd entry of the chosen pair; the even entry is
                            // the numeric step the click handler parses.
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                            break;
                        case (int)Keys.ControlKey:
                            System.Console.WriteLine("ControlKey");
                            preKeyDownTuningStepIndex = currentTuningStepIndex;
                            // Ctrl steps down but never below index 0.
                            if (currentTuningStepIndex > 0)
                            {
                                currentTuningStepIndex = currentTuningStepIndex - 1;
                            }
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                            break;
                    }
                }
            }
        }

        private void FormRadioMonitor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Restores only if a Shift or Ctrl KeyDown set _keyHeld; both keys restore the same
            // saved index.
            if (this.buttonLogout.Visible == true && _keyHeld == true)
            {

                if (timerAntiAutoRepeat.Enabled == true)
                {

                }
                else
                {
                    switch (e.KeyValue)
                    {
                        case (int)Keys.ShiftKey:
                            currentTuningStepIndex = preKeyDownTuningStepIndex;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                            break;
                        case (int)Keys.ControlKey:
                            currentTuningStepIndex = preKeyDownTuningStepIndex;
                            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
                            break;
                    }
                }

            }
            // Cleared on any Shift or Ctrl release, even when the restore above was skipped, so
            // the next press is acted on again.
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
                _keyHeld = false;
        }
        #endregion

        private void trackBarAntAtt_Scroll(object sender, System.EventArgs e) {
            // Sends the slider value as a string with the session Id, and as a third argument the
            // current DateTime.Now.Ticks plus a random offset below 1,000,000; the asynchronous
            // call is not waited for here.
            wsClient.ws.setAntAttAsync(CurrentSession.getInstance().Id, trackBarAntAtt.Value.ToString(), DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        /// <summary>
        /// Turns a click on the spectrum in the vncProcess window into a new frequency. The inner
        /// width comes from the window rectangle minus frame borders and fixed margins, the click
        /// is measured in pixels from the center of that width, and the offset is scaled by
        /// currentPerseusSpan per activeWidth pixels, then snapped to a fraction of the current
        /// tuning step.
        /// </summary>
        private void mouseKeyEventProvider1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Fixed margins, in pixels, for the parts of the window outside the spectrum, beyond
            // the frame and caption.
            WindowManager.RECT offsetNotClientArea = new WindowManager.RECT();
            offsetNotClientArea.Top = 21; // work, but not really propper
            offsetNotClientArea.Bottom = 21; // work, but not really propper
            offsetNotClientArea.Left = 2;
            offsetNotClientArea.Right = 3;

            WindowManager.Window w = wm.getActiveWindow();
            System.Console.WriteLine("Window Text: " + w.text + "  --  ClassName: " + w.className);
            Size framesize = SystemInformation.FrameBorderSize;
            if (System.Environment.OSVersion.Version.Major == 5) // XP report different value for FrameBorderSize
            {
                framesize = SystemInformation.BorderSize;
            }
            long dialOffset = 10700000;
            // Example: a window 1000 wide with 4-pixel frames gives 1000 - 8 - 3 - 2 = 987 pixels
            // of active width.
            int activeWidth = w.rect.Right - w.rect.Left - (framesize.Width * 2) - offsetNotClientArea.Right - offsetNotClientArea.Left;
            int activeHeight = w.rect.Bottom - w.rect.Top - (framesize.Height * 2) - SystemInformation.CaptionHeight - offsetNotClientArea.Top - offsetNotClientArea.Bottom; // work, but not really propper

            System.Console.WriteLine("activeWidth: " + activeWidth + " - activeHeight: " + activeHeight);
            long offsetX = 2;
            // innerX and innerY are the click position relative to the top-left corner of the
            // inner area.
            long innerX = e.X - w.rect.Left - framesize.Width - offsetX;
            long innerY = e.Y - w.rect.Top - SystemInformation.CaptionHeight - framesize.Height - offsetNotClientArea.Top;

            // A position outside the area is set to 0, and 0 then counts as outside, so a click
            // exactly on the first row or column is ignored too. Since innerX must end between 1
            // and activeWidth to pass, activeWidth is at least 1 at the division below.
            if (innerX < 0 || innerX > activeWidth) innerX = 0;
            if (innerY < 0 || innerY > activeHeight) innerY = 0;
            System.Console.WriteLine("innerX: " + innerX + " - innerY: " + innerY);

            // Only clicks inside the main window of vncProcess retune. e.X and e.Y must be in the
            // same screen coordinates as w.rect for these subtractions to hold.
            if (w.hWnd == vncProcess.MainWindowHandle && innerX != 0 && innerY != 0)
            {
                System.Console.WriteLine("Inside VNC");
                System.Console.WriteLine("X: " + innerX + " - Y: " + (e.Y - w.rect.Top));

                long perseusCurrentWindowSpan = w.rect.Right - w.rect.Left;
                // Integer division: with currentPerseusSpan 192000 and activeWidth 960 each pixel
                // is 200, and any remainder is dropped.
                long pixelInHz = (long) currentPerseusSpan / activeWidth;
                // works for ONLY perseus central tuning

                int halfSpan = activeWidth / 2;
                int deltaFromCenter = (halfSpan - (int)innerX); // deltaFromCenter is negative when mouse cursor X is higher than spectrum center
                                                              // deltaFromCenter is positive when mouse cursor X is lower than spectrum center
                long clickedFrequency = 0;
                System.Console.WriteLine("Delta: "+deltaFromCenter);
                clickedFrequency = dialOffset - deltaFromCenter * pixelInHz;
                System.Console.WriteLine("Frequency: "+ clickedFrequency);
                clickedFrequency = (long)currentFrequency + deltaFromCenter * pixelInHz;
                System.Console.WriteLine("Frequency: " + clickedFrequency);

                if (innerX != 0 && innerY != 0)
                {
                    long deltaFromCenterHz = 0;
                    // With activeWidth 960, halfSpan is 480; a click at innerX 379 gives
                    // deltaFromCenter 101, and 101 * 200 = 20200.
                    deltaFromCenterHz = deltaFromCenter * pixelInHz;
                    // The even entry of the current tuning step pair must parse as an integer,
                    // since long.Parse below reads the same text; both parses use the current
                    // culture.
                    double currentZoomLevelHz = double.Parse(currentTuningStep[currentTuningStepIndex * 2].ToString());
                    double deltaFromCenterStepZoomLevelHz = deltaFromCenter * pixelInHz / double.Parse(currentTuningStep[currentTuningStepIndex * 2].ToString());
                    // Counts how many fractional steps the offset spans: with step 1000 and
                    // perseusSpectrumRemoteControlTuningStepFraction 4, a fractional step is 250,
                    // and 20200 / 250 = 80.8.
                    double deltaFromCenterStepZoomLevelAndFractionHz = (deltaFromCenter * pixelInHz / (double.Parse(currentTuningStep[currentTuningStepIndex * 2].ToString()) / perseusSpectrumRemoteControlTuningStepFraction));

                    long deltaFromCenterStepZoomLevelHzLong = (long) Math.Round(deltaFromCenterStepZoomLevelHz);
                    // Math.Round with no mode rounds halves to the nearest even number, so 80.8
                    // becomes 81 but 80.5 would become 80.
                    long deltaFromCenterStepZoomLevelAndFractionHzLong = (long) Math.Round(deltaFromCenterStepZoomLevelAndFractionHz);

                    long exactFrequency = (long)currentFrequency + deltaFromCenter * pixelInHz;
                    long stepFrequency = (long)currentFrequency + deltaFromCenterStepZoomLevelHzLong * long.Parse(currentTuningStep[currentTuningStepIndex * 2].ToString());
                    // The frequency actually used: currentFrequency plus the rounded count times
                    // the fractional step, 81 * 250 = 20250 in the example, so the result is a
                    // whole number of fractional steps away from currentFrequency.
                    long fractionStepFrequency = (long) currentFrequency + deltaFromCenterStepZoomLevelAndFractionHzLong * (long.Parse(currentTuningStep[currentTuningStepIndex * 2].ToString()) / perseusSpectrumRemoteControlTuningStepFraction);

                    // The new value goes into both inputFrequency and DisplayFrequency as a
                    // whole-number string before the tick handler of
                    // timerEditFrequencyInsertDigits is called directly to act on it.
                    inputFrequency = fractionStepFrequency.ToString();
                    DisplayFrequency = inputFrequency;

                    timerEditFrequencyInsertDigits_Tick(null, null);
                    this.matrixControl1.Focus();

                }
            }
        }

        /// <summary>
        /// Wheel turns over the spectrum change the span through the span button handlers of
        /// perseusRemote rather than the frequency.
        /// </summary>
        private void mouseKeyEventProvider1_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            WindowManager.RECT offsetNotClientArea = new WindowManager.RECT();
            offsetNotClientArea.Top = 21; // work, but not really propper
            offsetNotClientArea.Bottom = 21; // work, but not really propper
            offsetNotClientArea.Left = 2;
            offsetNotClientArea.Right = 3;

            WindowManager.Window w = wm.getActiveWindow();

            Size framesize = SystemInformation.FrameBorderSize;
            if (System.Environment.OSVersion.Version.Major == 5) // XP report different value for FrameBorderSize
            {
                framesize = SystemInformation.BorderSize;
            }

            int activeWidth = w.rect.Right - w.rect.Left - (framesize.Width * 2) - offsetNotClientArea.Right - offsetNotClientArea.Left;
            int activeHeight = w.rect.Bottom - w.rect.Top - (framesize.Height * 2) - SystemInformation.CaptionHeight - offsetNotClientArea.Top - offsetNotClientArea.Bottom; // work, but not really propper

            int offsetX = 2;
            int innerX = e.X - w.rect.Left - framesize.Width - offsetX;
            int innerY = e.Y - w.rect.Top - SystemInformation.CaptionHeight - framesize.Height - offsetNotClientArea.Top;

            if (innerX < 0 || innerX > activeWidth) innerX = 0;
            if (innerY < 0 || innerY > activeHeight) innerY = 0;

            // This uses the same hit test and margins as the click handler, so the wheel acts only
            // over the spectrum area of the main window of vncProcess.
            if (w.hWnd == vncProcess.MainWindowHandle && innerX != 0 && innerY != 0)
            {
                // Turning away from the user (positive Delta) calls buttonSpanDown_Click; zero or
                // negative Delta calls buttonSpanUp_Click.
                if (e.Delta > 0)
                {
                    System.Console.WriteLine("Wheel Up");
                    perseusRemote.buttonSpanDown_Click(null, null);
                    this.Focus();
                    this.matrixControl1.Focus();
                }
                else
                {
                    System.Console.WriteLine("Wheel Down");
                    perseusRemote.buttonSpanUp_Click(null, null);
                    this.Focus();
                    this.matrixControl1.Focus();
                }


            }
        }

        /// <summary>
        /// Hides labelSyncing and stops its own timer, so it fires once for each Start.
        /// </summary>
        private void timerWaitingSync_Tick(object sender, System.EventArgs e)
        {
            labelSyncing.Visible = false;
            timerWaitingSync.Stop();
        }

        /// <summary>
        /// Disposes the designer's components only on an explicit Dispose, not from a finalizer,
        /// then always lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }

}
