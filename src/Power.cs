/*
 * A modal power-control dialog that sits centred over a dimming Power_back overlay, which is in
 * turn owned by the main FormRadioMonitor window. On load it enables each button and picks its
 * image from the current session's RadioInfo flags. Each click handler calls the radio web service
 * through the main window's wsClient, then updates that window's polling timer, display and power
 * button image. Every handler ends with Close, and the FormClosing handler closes the overlay too.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace RadioMonitor
{
    public partial class Power : Form
    {
        /// <summary>
        /// Set in Power_Load from Owner; the click handlers reach the main window as pb.Owner cast
        /// to FormRadioMonitor, so the dialog must be shown by a Power_back whose own owner is that
        /// window.
        /// </summary>
        Power_back pb;
        
        public Power()
        {
            InitializeComponent();

        }

        private void Power_Load(object sender, EventArgs e)
        {
            pb = (Power_back) this.Owner;
            // Covering the owner's client area with a Fuchsia form whose TransparencyKey is
            // Fuchsia leaves only panel1 visible over the dimmed overlay.
            this.Location = this.Owner.Location;
            this.Size = this.Owner.ClientSize;
            // Centres the panel using integer division: with a 721x460 form and a 190x292 panel, x
            // = 360 - 95 = 265 and y = 230 - 146 = 84.
            this.panel1.Location = new Point(this.Width / 2 - this.panel1.Width / 2, this.Height / 2 - this.panel1.Height / 2);
            CurrentSession curS = CurrentSession.getInstance();
            // The designer starts all three buttons disabled with greyed images, so each branch
            // sets both Enabled and Image to keep them matched.
            if (curS.RadioInfo.supportPowerOff)
            {
                this.buttonPowerOff.Enabled = true;
                this.buttonPowerOff.Image = RadioMonitor.Properties.Resources.Power_square_red_64;
            }
            else
            {
                this.buttonPowerOff.Enabled = false;
                this.buttonPowerOff.Image = RadioMonitor.Properties.Resources.Power_square_red_64_disabled;
            }
            if (curS.RadioInfo.supportStandBy)
            {
                this.buttonStandBy.Enabled = true;
                this.buttonStandBy.Image = RadioMonitor.Properties.Resources.Power_square_orange_64;
            }
            else
            {
                this.buttonStandBy.Enabled = false;
                this.buttonStandBy.Image = RadioMonitor.Properties.Resources.Power_square_orange_64_disabled;
            }
            // Power ON is offered whenever at least one of the two ways of switching off is
            // supported.
            if (curS.RadioInfo.supportPowerOff || curS.RadioInfo.supportStandBy)
            {
                this.buttonPowerON.Enabled = true;
                this.buttonPowerON.Image = RadioMonitor.Properties.Resources.Power_square_green_64;
            }
            else
            {
                this.buttonPowerON.Enabled = false;
                this.buttonPowerON.Image = RadioMonitor.Properties.Resources.Power_square_green_64_disabled;
            }
        }

        private void buttonPowerON_Click(object sender, EventArgs e)
        {
            CurrentSession curS = CurrentSession.getInstance();
            // Same condition as the one that enabled the button; if it fails, the dialog just
            // closes without any call.
            if(curS.RadioInfo.supportStandBy || curS.RadioInfo.supportPowerOff)
            {
                try
                {
                    //inviamo il comando di accensione alla radio
                    ((FormRadioMonitor)this.pb.Owner).wsClient.ws.powerON(curS.Id);

                    //sintonizziamo la finestra sull'ultima frequenza
                    ulong currentFrequency = ((FormRadioMonitor)this.pb.Owner).currentFrequency;
                    ((FormRadioMonitor)this.pb.Owner).DisplayFrequency = currentFrequency.ToString();

                    //inseriamo l'antenna in condivisione
                    ((FormRadioMonitor)this.pb.Owner).wsClient.ws.setOnAntenne(curS.Id);

                    //alla fine riavviamo il polling
                    ((FormRadioMonitor)this.pb.Owner).timerPolling.Start();
                    //cambiamo il colore del pulsante power
                    ((FormRadioMonitor)this.pb.Owner).buttonPower.BackgroundImage = RadioMonitor.Properties.Resources.Power_Green_32;

                }
                catch (SoapHeaderException exc)
                {
                    // The comparison is exact and case-sensitive. Any exception from powerON skips
                    // the frequency, antenna, polling and image steps that follow it.
                    if (exc.Message.Equals("BADREQUEST"))
                    {
                        MessageBox.Show(this, "Impossibile accendere la radio.\nLa radio potrebbe essere già accesa.\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs on success, on every caught error and when the guard fails, so the overlay
            // always closes too.
            this.Close();
        }

        /// <summary>
        /// Order matters here: scanning is aborted and the advanced scan window hidden before
        /// standBy is sent, then polling stops and the display goes off before the antenna is
        /// released.
        /// </summary>
        private void buttonStandBy_Click(object sender, EventArgs e)
        {
            CurrentSession curS = CurrentSession.getInstance();
            if (curS.RadioInfo.supportStandBy)
            {
                try
                {
                    //fermiamo il monitoraggio
                    ((FormRadioMonitor)this.pb.Owner).buttonScanAbort_Click(this, null);
                    // scanAdvanced is checked for null before its Visible property is read.
                    if (((FormRadioMonitor)this.pb.Owner).scanAdvanced != null && ((FormRadioMonitor)this.pb.Owner).scanAdvanced.Visible)
                        ((FormRadioMonitor)this.pb.Owner).scanAdvanced.Visible = false;

                    //inviamo il comando di spegnimento alla radio
                    ((FormRadioMonitor)this.pb.Owner).wsClient.ws.standBy(curS.Id);
                    ((FormRadioMonitor)this.pb.Owner).timerPolling.Stop();
                    ((FormRadioMonitor)this.pb.Owner).turnOffDisplay();

                    //alla fine togliamo l'antenna in condivisione
                    ((FormRadioMonitor)this.pb.Owner).wsClient.ws.setOffAntenne(curS.Id);
                    //cambiamo il colore del pulsante power
                    ((FormRadioMonitor)this.pb.Owner).buttonPower.BackgroundImage = RadioMonitor.Properties.Resources.Power_Orange_32;

                }
                catch (SoapHeaderException exc)
                {
                    // SoapHeaderException derives from SoapException, so it must be caught first
                    // to reach this message. Exceptions outside these three types are not caught
                    // here.
                    if (exc.Message.Equals("BADREQUEST"))
                    {
                        MessageBox.Show(this, "Impossibile mettere la radio in standby.\nLa radio potrebbe essere già in standby.\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (SoapException exc)
                {
                    MessageBox.Show(this, "Unexpected Error.\n\nDetails:" + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (WebException exc)
                {
                    MessageBox.Show(this, "Unexpected Error.\n\nDetails:" + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Close();
        }

        /// <summary>
        /// Sends powerOFF, then stops polling, blanks the display and sets the red button image. It
        /// does not abort scanning or call setOffAntenne.
        /// </summary>
        private void buttonPowerOff_Click(object sender, EventArgs e)
        {
            CurrentSession curS = CurrentSession.getInstance();
            if (curS.RadioInfo.supportPowerOff)
            {
                try
                {
                    //inviamo il comando di spegnimento alla radio
                    ((FormRadioMonitor)this.pb.Owner).wsClient.ws.powerOFF(curS.Id);
                    ((FormRadioMonitor)this.pb.Owner).timerPolling.Stop();
                    ((FormRadioMonitor)this.pb.Owner).turnOffDisplay();
                    //cambiamo il colore del pulsante power
                    ((FormRadioMonitor)this.pb.Owner).buttonPower.BackgroundImage = RadioMonitor.Properties.Resources.Power_Red_32;
                }
                catch (SoapHeaderException exc)
                {
                    if (exc.Message.Equals("BADREQUEST"))
                    {
                        MessageBox.Show(this, "Impossibile mettere la radio in standby.\nLa frequenza potrebbe essere riservata\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (SoapException exc)
                {
                    MessageBox.Show(this, "Unexpected Error.\n\nDetails:" + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (WebException exc)
                {
                    MessageBox.Show(this, "Unexpected Error.\n\nDetails:" + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // As in the other handlers, the dialog closes whether the call succeeded, failed or
            // was skipped.
            this.Close();
        }

        /// <summary>
        /// Closing the dialog also closes the overlay that owns it. A form shown with ShowDialog is
        /// not disposed by Close, so the overlay disposes it once ShowDialog returns.
        /// </summary>
        private void Power_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Owner.Close();
        }
    }
}
