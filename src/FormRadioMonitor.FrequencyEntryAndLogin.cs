using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        #region frequency display and entry

        /// <summary>
        /// Shows a frequency, given as a string of Hz digits, on the display in the current scale
        /// (Hz, KHz or MHz), right aligned within MAX_DIGITS characters. An empty string blanks it.
        /// </summary>
        public string DisplayFrequency
        {
            set
            {
                if (value == null || value.Equals(""))
                {
                    matrixControl1.Text = "";
                    return;
                }
                string digits = value.PadLeft(7, '0');
                // The scale divides by 1, 1000 or 1000000: that many digits go after the decimal
                // separator.
                int decimals = currentScaleIndex * 3;
                string integerPart = digits.Substring(0, digits.Length - decimals).TrimStart('0');
                if (integerPart.Equals(""))
                    integerPart = "0";
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < integerPart.Length; i++)
                {
                    if (i > 0 && (integerPart.Length - i) % 3 == 0)
                        text.Append(THOUSAND_SEPARATOR);
                    text.Append(integerPart[i]);
                }
                if (decimals > 0)
                    text.Append(DECIMAL_SEPARATOR + digits.Substring(digits.Length - decimals));
                text.Append(" " + currentScale[currentScaleIndex]);
                matrixControl1.Text = text.ToString().PadLeft(MAX_DIGITS);
            }
        }

        /// <summary>
        /// Makes the given frequency, kept within minFrequency..maxFrequency, the pending one: it
        /// is shown at once and sent by the caller's edit timer, which takes over from a pending
        /// wheel step or typed entry.
        /// </summary>
        private void setFrequency(ulong frequency)
        {
            timerEditFrequencyMouseWheel.Stop();
            if (frequency < minFrequency)
                frequency = minFrequency;
            if (frequency > maxFrequency)
                frequency = maxFrequency;
            if (!timerEditFrequencyButtonsUpDown.Enabled && !timerEditFrequencyMouseWheel.Enabled && !timerEditFrequencyInsertDigits.Enabled)
            {
                preInputFrequency = currentFrequency;
                preInputScaleIndex = currentScaleIndex;
            }
            timerEditFrequencyInsertDigits.Stop();
            inputFrequency = frequency.ToString();
            DisplayFrequency = inputFrequency;
            panelDisplayMiddle.BackColor = (Color)colorList[currentColor * 3 + 1];
        }

        /// <summary>
        /// Moves the pending frequency (or the current one) by the given number of tuning steps.
        /// </summary>
        private void changeFrequency(int steps)
        {
            long frequency = (long)currentFrequency;
            if ((timerEditFrequencyButtonsUpDown.Enabled || timerEditFrequencyMouseWheel.Enabled) && !inputFrequency.Equals(""))
                frequency = long.Parse(inputFrequency);
            frequency += steps * long.Parse(currentTuningStep[currentTuningStepIndex * 2].ToString());
            setFrequency((ulong)Math.Max(frequency, 0));
        }

        /// <summary>
        /// Adds a typed character to the frequency being entered. Typing stops polling; the entry
        /// is sent by ENTER or when timerEditFrequencyInsertDigits expires. With MHz checked the
        /// typed number is in MHz.
        /// </summary>
        private void insertDigit(string digit)
        {
            if (digit.Equals(".") && !checkBoxMHz.Checked)
                return;
            if (!timerEditFrequencyInsertDigits.Enabled)
            {
                timerPolling.Stop();
                timerEditFrequencyButtonsUpDown.Stop();
                timerEditFrequencyMouseWheel.Stop();
                preInputFrequency = currentFrequency;
                preInputScaleIndex = currentScaleIndex;
                inputFrequency = "";
            }
            if (digit.Equals("."))
            {
                if (inputFrequency.Contains("."))
                    return;
                if (inputFrequency.Equals(""))
                    digit = "0.";
            }
            if (inputFrequency.Length < MAX_DIGITS)
                inputFrequency += digit;
            if (checkBoxMHz.Checked)
            {
                currentScaleIndex = 2;
                DisplayFrequency = typedMHzInHz();
            }
            else
            {
                currentScaleIndex = 0;
                DisplayFrequency = inputFrequency;
            }
            panelDisplayMiddle.BackColor = (Color)colorList[currentColor * 3 + 1];
            timerEditFrequencyInsertDigits.Stop();
            timerEditFrequencyInsertDigits.Start();
        }

        /// <summary>
        /// The number being typed, read as MHz, in Hz digits.
        /// </summary>
        private string typedMHzInHz()
        {
            return ((ulong)Math.Round(Double.Parse(inputFrequency, CultureInfo.InvariantCulture) * 1000000.00)).ToString();
        }

        private void buttonKey0_Click(object sender, EventArgs e)
        {
            insertDigit("0");
        }

        private void buttonKey1_Click(object sender, EventArgs e)
        {
            insertDigit("1");
        }

        private void buttonKey2_Click(object sender, EventArgs e)
        {
            insertDigit("2");
        }

        private void buttonKey3_Click(object sender, EventArgs e)
        {
            insertDigit("3");
        }

        private void buttonKey4_Click(object sender, EventArgs e)
        {
            insertDigit("4");
        }

        private void buttonKey5_Click(object sender, EventArgs e)
        {
            insertDigit("5");
        }

        private void buttonKey6_Click(object sender, EventArgs e)
        {
            insertDigit("6");
        }

        private void buttonKey7_Click(object sender, EventArgs e)
        {
            insertDigit("7");
        }

        private void buttonKey8_Click(object sender, EventArgs e)
        {
            insertDigit("8");
        }

        private void buttonKey9_Click(object sender, EventArgs e)
        {
            insertDigit("9");
        }

        private void buttonKeyDot_Click(object sender, EventArgs e)
        {
            insertDigit(".");
        }

        /// <summary>
        /// Sends the frequency being typed or stepped.
        /// </summary>
        private void buttonKeyEnter_Click(object sender, EventArgs e)
        {
            if ((timerEditFrequencyInsertDigits.Enabled || timerEditFrequencyButtonsUpDown.Enabled) && !inputFrequency.Equals(""))
                timerEditFrequencyInsertDigits_Tick(null, null);
        }

        /// <summary>
        /// Drops the frequency being typed or stepped and shows the current one again.
        /// </summary>
        private void buttonKeyCanc_Click(object sender, EventArgs e)
        {
            if (timerEditFrequencyInsertDigits.Enabled || timerEditFrequencyButtonsUpDown.Enabled || timerEditFrequencyMouseWheel.Enabled)
                timerCancelInputMode_Tick(null, null);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            timerPolling.Stop();
            changeFrequency(+1);
            timerEditFrequencyButtonsUpDown.Start();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            timerPolling.Stop();
            changeFrequency(-1);
            timerEditFrequencyButtonsUpDown.Start();
        }

        /// <summary>
        /// Returns to the frequency before the last change.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (lastFrequency != 0)
            {
                timerPolling.Stop();
                setFrequency(lastFrequency);
                timerEditFrequencyButtonsUpDown.Start();
            }
        }

        private void buttonTsUp_Click(object sender, EventArgs e)
        {
            if (currentTuningStepIndex < (currentTuningStep.Count / 2) - 1)
            {
                currentTuningStepIndex = currentTuningStepIndex + 1;
            }
            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
        }

        private void buttonTsDown_Click(object sender, EventArgs e)
        {
            if (currentTuningStepIndex > 0)
            {
                currentTuningStepIndex = currentTuningStepIndex - 1;
            }
            labelTS.Text = currentTuningStep[currentTuningStepIndex * 2 + 1].ToString();
        }

        /// <summary>
        /// The wheel over the display tunes by the tuning step. Each notch is sent at once;
        /// timerEditFrequencyMouseWheel then takes the new frequency as the current one.
        /// </summary>
        public void MatrixControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            timerPolling.Stop();
            changeFrequency(e.Delta > 0 ? 1 : -1);
            timerEditFrequencyMouseWheel.Stop();
            try
            {
                wsClient.ws.setRXFrequencyAsync(CurrentSession.getInstance().Id, UInt64.Parse(inputFrequency), DateTime.Now.Ticks + rand.Next(0, 1000000));
            }
            catch (System.Net.WebException ex)
            {
                Console.WriteLine(ex.Message);
            }
            timerEditFrequencyMouseWheel.Start();
        }

        #endregion

        #region IF shift

        private int currentIfShift = 50;

        /// <summary>
        /// The knob runs 0..100 with no shift at 50. Like the squelch knob, the shift (-50..+50)
        /// is sent once, when a turn of the knob ends; CENTER sends 0.
        /// </summary>
        private void knobControlIfShift_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (knobControlIfShift.Value != currentIfShift)
            {
                currentIfShift = knobControlIfShift.Value;
                wsClient.ws.setIFShiftAsync(CurrentSession.getInstance().Id, currentIfShift - 50, DateTime.Now.Ticks + rand.Next(0, 1000000));
            }
        }

        #endregion

        #region login, logout and session

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            FormSessions formSessions = new FormSessions();
            if (formSessions.ShowDialog(this) == DialogResult.OK)
            {
                if (!CurrentSession.getInstance().AccessLevel.Equals("guest"))
                {
                    checkBoxSpectrum.Enabled = true;
                    checkBoxPerseusRemote.Enabled = true;
                }
                timerPolling.Start();
            }
        }

        /// <summary>
        /// Ends the session on the radio and leaves the window as it was before login. Called
        /// with nulls from every place that finds the session gone; safe to call twice.
        /// </summary>
        public void buttonLogout_Click(object sender, EventArgs e)
        {
            timerPolling.Stop();
            timerSession.Stop();
            timerGetScanResult.Stop();
            timerEditFrequencyInsertDigits.Stop();
            timerEditFrequencyButtonsUpDown.Stop();
            timerEditFrequencyMouseWheel.Stop();
            inputFrequency = "";

            CurrentSession session = CurrentSession.getInstance();
            try
            {
                if (session.Id != null && !session.Id.Equals("") && !session.Id.Equals("guest"))
                    wsClient.ws.Logout(session.Id);
            }
            catch (SoapException ex)
            {
                Console.WriteLine(ex.Message);
            }
            catch (System.Net.WebException ex)
            {
                Console.WriteLine(ex.Message);
            }
            if (session.vlc != null)
            {
                session.vlc.Stop();
                session.vlc.Dispose();
            }
            CurrentSession.reset();
            antennaAttenuationValues.Clear();
            matrixControl1.MouseWheel -= new MouseEventHandler(MatrixControl1_MouseWheel);

            Control[] sessionControls = new Control[] { buttonUp, buttonDown, buttonUpQuick, buttonDownQuick, labelQuickStep,
                buttonBack, buttonTsUp, buttonTsDown, buttonKey0, buttonKey1, buttonKey2, buttonKey3, buttonKey4, buttonKey5,
                buttonKey6, buttonKey7, buttonKey8, buttonKey9, buttonKeyCanc, buttonKeyDot, buttonKeyEnter, checkBoxMHz,
                buttonScanUp, buttonScanDown, buttonScanAbort, buttonScanAdvanced, buttonIFBWDown, buttonIFBWUp, knobControlIfShift, buttonIfShiftCenter,
                radioButtonAGCOff, radioButtonAGCSlow, radioButtonAGCMed, radioButtonAGCFast, checkBoxANL, checkBoxNR,
                checkBoxMonitor, knobControlSquelch, knobControlVolume, checkBoxMute, radioButtonModeStd, radioButtonModeDigi,
                radioButtonWFM, radioButtonNFM, radioButtonAM, radioButtonAMs, radioButtonSSB, radioButtonLSB, radioButtonUSB,
                radioButtonCW, radioButtonModeDIGI1, radioButtonModeDIGI2, radioButtonModeDIGI3, radioButtonModeDIGI4,
                checkBoxAutoMode, buttonAudioQualityDown, buttonAudioQualityUp, radioButtonAnt1, radioButtonAnt2, radioButtonAnt3,
                radioButtonAnt4, radioButtonAnt5, buttonAtt, trackBarAntAtt, buttonRecordStart, buttonRecordStop, buttonPower,
                buttonInfo, buttonAddToFavorites, checkBoxSpectrum, checkBoxPerseusRemote };
            foreach (Control c in sessionControls)
            {
                c.Enabled = false;
            }
            for (int i = 0; i < quickMemButtons.Count; i++)
            {
                quickMemButtons[i].Enabled = false;
            }
            knobControlVolume.PointerColor = Color.Gray;
            knobControlSquelch.PointerColor = Color.Gray;
            knobControlIfShift.PointerColor = Color.Gray;
            buttonLogout.Visible = false;
            buttonRenew.Visible = false;
            buttonAdmin.Visible = false;

            labelUser.Text = "";
            labelRadio.Text = "";
            labelTime.Text = "";
            pictureBoxRadio.Image = null;
            pictureBoxUser.Image = null;
            pictureBoxTime.Image = null;
            turnOffDisplay();
            currentFrequency = 0;
        }

        /// <summary>
        /// Shows the current session and what the radio offers.
        /// </summary>
        private void buttonInfo_Click(object sender, EventArgs e)
        {
            CurrentSession session = CurrentSession.getInstance();
            try
            {
                WebReference.RadioInfo ri = session.RadioInfo;
                MessageBox.Show(this, "Radio: " + session.Name + "\n" +
                    "Server: " + wsClient.ws.Url + "\n" +
                    "User: " + session.Username + " (" + session.AccessLevel + ")\n" +
                    "Session length: " + (session.SessionLength / 60) + " min\n\n" +
                    "Receive modes: " + ri.RXModes + "\n" +
                    "IF bandwidths: " + ri.ifBandwidth + " KHz\n" +
                    "Antennas: " + ri.numantennas + "\n" +
                    "Attenuator: " + ri.antAttenuationType + "\n" +
                    "Audio stream: " + ri.streamURL, "Current Session Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Net.WebException ex)
            {
                MessageBox.Show(this, "Network Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dims the window and offers power on, standby and off (admin only).
        /// </summary>
        private void buttonPower_Click(object sender, EventArgs e)
        {
            matrixControl1.Focus();
            Power_back pb = new Power_back();
            pb.Show(this);
        }

        #endregion

        #region spectrum

        /// <summary>
        /// The RF span buttons of the spectrum step the Perseus span as the remote panel does.
        /// </summary>
        private void buttonRFSpanUp_Click(object sender, EventArgs e)
        {
            perseusRemote.buttonSpanUp_Click(null, null);
        }

        private void buttonRFSpanDown_Click(object sender, EventArgs e)
        {
            perseusRemote.buttonSpanDown_Click(null, null);
        }

        #endregion
    }
}
