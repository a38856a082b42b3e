/*
 * A scan dialog: the user sets a frequency range, what happens when a signal is found, and whether
 * found frequencies are stored. Each choice is written into the application settings as it
 * changes, and the settings are saved when START is pressed. START runs scan() on a worker thread,
 * and that method runs one service scan per pass. For each pass it starts getScanResult() on a
 * second thread and joins it to get the found frequency. Updates to controls from these threads go
 * through Invoke-based helpers. The owner must be a FormRadioMonitor, whose tuning step, squelch
 * knob, polling timer, scan picture and bookmarks window are all used here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using RadioMonitor.WebReference;
using System.Net;
using System.Web.Services.Protocols;
using RadioMonitorControls;
using System.Runtime.InteropServices;

namespace RadioMonitor {
	/// <summary>
	/// Advanced frequency scan dialog.
	/// </summary>
	public class FormScanAdvanced : System.Windows.Forms.Form {
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButtonAutoStoreNever;
		private System.Windows.Forms.RadioButton radioButtonAutoStoreAsk;
		private System.Windows.Forms.RadioButton radioButtonAutoStoreAlways;
		private RadioMonitorControls.FlexPanel flexPanel1;
		private RadioMonitorControls.FlexPanel flexPanel2;
		private RadioMonitorControls.FlexPanel flexPanel3;
		private RadioMonitorControls.FlexPanel flexPanel4;
		private RadioMonitorControls.FlexPanel flexPanel5;
		private RadioMonitorControls.FlexPanel flexPanel6;
		private System.Windows.Forms.RadioButton radioButtonContinueOnSignal;
		private System.Windows.Forms.RadioButton radioButtonStopOnSignal;
		private System.Windows.Forms.RadioButton radioButtonPauseOnSignal;
        private System.Windows.Forms.ComboBox comboBoxPause;
        private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Session singleton cached in the Load handler; scan() fetches its own reference instead
		/// of using this field.
		/// </summary>
		private CurrentSession cs = null;
		private WSClient wsClient = null;
		/// <summary>
		/// Start frequency of the current pass, sent back to the receiver when a pass returns no
		/// signal.
		/// </summary>
		private ulong preScanFrequency = 0;
		/// <summary>
		/// Written by the getScanResult thread and read by scan() only after Join, so the read
		/// never races the write; 0 means no signal or no result obtained.
		/// </summary>
		private ulong scanResult = 0;
		private RadioMonitorControls.RMFrequencyTextBox rmFrequencyTextBoxEnd;
		private RadioMonitorControls.RMFrequencyTextBox rmFrequencyTextBoxBegin;
		public System.Windows.Forms.Button buttonOK;
        public Thread tScan = null;
        public Thread tScanResult = null;
        /// <summary>
        /// Owns toolTip1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Setting Checked here fires the CheckedChanged handlers subscribed in
		/// InitializeComponent, so each restored choice is written back to the settings and its
		/// button is restyled. A stored value that matches no string leaves the designer defaults,
		/// NEVER and STOP.
		/// </summary>
		public FormScanAdvanced() {
			
			InitializeComponent();

            //Carico le preferenze in memoria
            if (Properties.Settings.Default.ScanAutoStore.Equals("Never")) { radioButtonAutoStoreNever.Checked = true; }
            else if (Properties.Settings.Default.ScanAutoStore.Equals("Always")) { radioButtonAutoStoreAlways.Checked = true; }
            else if (Properties.Settings.Default.ScanAutoStore.Equals("Ask")) { radioButtonAutoStoreAsk.Checked = true; }

            // The pause list is enabled only when PAUSE is the action, as in the Pause handler.
            if (Properties.Settings.Default.ScanActionOnSignal.Equals("Stop")) { radioButtonStopOnSignal.Checked = true; comboBoxPause.Enabled = false; }
            else if (Properties.Settings.Default.ScanActionOnSignal.Equals("Pause")) { radioButtonPauseOnSignal.Checked = true; comboBoxPause.Enabled = true; }
            else if (Properties.Settings.Default.ScanActionOnSignal.Equals("Continue")) { radioButtonContinueOnSignal.Checked = true; comboBoxPause.Enabled = false; }

            // Items are labelled "<n> sec", so a stored 30 selects "30 sec" at index 3. A value
            // not in the list, such as 7, gives IndexOf -1 and leaves nothing selected.
            comboBoxPause.SelectedIndex = comboBoxPause.Items.IndexOf(Properties.Settings.Default.ScanPauseDuration + " sec");

            rmFrequencyTextBoxBegin.Frequency = Properties.Settings.Default.ScanFrequencyBegin.ToString();
            rmFrequencyTextBoxBegin.FrequencyScale = "KHz";
			rmFrequencyTextBoxEnd.Frequency = Properties.Settings.Default.ScanFrequencyEnd.ToString();
			rmFrequencyTextBoxEnd.FrequencyScale = "KHz";
		}

		/// <summary>
		/// When a button-style radio changes, the group fires CheckedChanged on both the newly
		/// checked and the unchecked button. The checked one loses its gradient and turns green,
		/// and the other gets the gradient back in black; only the checked one writes the setting.
		/// </summary>
		private void radioButtonAutoStoreNever_CheckedChanged(object sender, System.EventArgs e) {
            if (this.radioButtonAutoStoreNever.Checked)
            {
                Properties.Settings.Default.ScanAutoStore = "Never";
                this.radioButtonAutoStoreNever.BackgroundImage = null;
                this.radioButtonAutoStoreNever.ForeColor = Color.Green;
            }
            else 
            {
                this.radioButtonAutoStoreNever.BackgroundImage = Properties.Resources.ButtonGradient;
                this.radioButtonAutoStoreNever.ForeColor = Color.Black;
            }
        }

		private void radioButtonAutoStoreAlways_CheckedChanged(object sender, System.EventArgs e) {
            if (this.radioButtonAutoStoreAlways.Checked)
            {
                Properties.Settings.Default.ScanAutoStore = "Always";
                this.radioButtonAutoStoreAlways.BackgroundImage = null;
                this.radioButtonAutoStoreAlways.ForeColor = Color.Green;
            }
            else
            {
                this.radioButtonAutoStoreAlways.BackgroundImage = Properties.Resources.ButtonGradient;
                this.radioButtonAutoStoreAlways.ForeColor = Color.Black;
            }
        }

		private void radioButtonAutoStoreAsk_CheckedChanged(object sender, System.EventArgs e) {
            if (this.radioButtonAutoStoreAsk.Checked)
            {
                Properties.Settings.Default.ScanAutoStore = "Ask";
                this.radioButtonAutoStoreAsk.BackgroundImage = null;
                this.radioButtonAutoStoreAsk.ForeColor = Color.Green;
            }
            else
            {
                this.radioButtonAutoStoreAsk.BackgroundImage = Properties.Resources.ButtonGradient;
                this.radioButtonAutoStoreAsk.ForeColor = Color.Black;
            }
		}

		private void radioButtonStopOnSignal_CheckedChanged(object sender, System.EventArgs e) {
            if (this.radioButtonStopOnSignal.Checked)
            {
                Properties.Settings.Default.ScanActionOnSignal = "Stop";
                this.radioButtonStopOnSignal.BackgroundImage = null;
                this.radioButtonStopOnSignal.ForeColor = Color.Green;
            }
            else
            {
                this.radioButtonStopOnSignal.BackgroundImage = Properties.Resources.ButtonGradient;
                this.radioButtonStopOnSignal.ForeColor = Color.Black;
            }
        }


		/// <summary>
		/// Besides the styling, this handler keeps the pause list enabled only while PAUSE is
		/// selected.
		/// </summary>
		private void radioButtonPauseOnSignal_CheckedChanged(object sender, System.EventArgs e) {
            if (this.radioButtonPauseOnSignal.Checked)
            {
                Properties.Settings.Default.ScanActionOnSignal = "Pause";
                this.comboBoxPause.Enabled = true;
                this.radioButtonPauseOnSignal.BackgroundImage = null;
                this.radioButtonPauseOnSignal.ForeColor = Color.Green;
            }
            else
            {
                this.comboBoxPause.Enabled = false;
                this.radioButtonPauseOnSignal.BackgroundImage = Properties.Resources.ButtonGradient;
                this.radioButtonPauseOnSignal.ForeColor = Color.Black;
            }
        }

		private void radioButtonContinueOnSignal_CheckedChanged(object sender, System.EventArgs e) {
            if (this.radioButtonContinueOnSignal.Checked)
            {
                Properties.Settings.Default.ScanActionOnSignal = "Continue";
                this.radioButtonContinueOnSignal.BackgroundImage = null;
                this.radioButtonContinueOnSignal.ForeColor = Color.Green;
            }
            else
            {
                this.radioButtonContinueOnSignal.BackgroundImage = Properties.Resources.ButtonGradient;
                this.radioButtonContinueOnSignal.ForeColor = Color.Black;
            }
        }

        private void comboBoxPause_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Strips the suffix, so "15 sec" stores 15; scan() parses the box text the same way
            // when it pauses.
            Properties.Settings.Default.ScanPauseDuration = int.Parse(comboBoxPause.SelectedItem.ToString().Replace(" sec", ""));
        }

		/// <summary>
		/// A value that long.Parse rejects, such as an empty box, is printed to the console and the
		/// setting keeps its previous value.
		/// </summary>
		public void rmFrequencyTextBoxBegin_frequencyChanged(object sender, EventArgs e)
		{
            try
            {
                Properties.Settings.Default.ScanFrequencyBegin = long.Parse(rmFrequencyTextBoxBegin.Frequency);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
		}

		public void rmFrequencyTextBoxEnd_frequencyChanged(object sender, EventArgs e)
		{
            try
            {
                Properties.Settings.Default.ScanFrequencyEnd = long.Parse(rmFrequencyTextBoxEnd.Frequency);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Caches the session and service singletons once the form is loaded.
        /// </summary>
        private void FormScanSetup_Load(object sender, EventArgs e)
        {
            this.cs = CurrentSession.getInstance();
            this.wsClient = WSClient.getInstance();
		}

		#region OK/Cancel Handlers
		/// <summary>
		/// START is disabled only while a scan runs, so a disabled START means the owner is asked
		/// to abort the scan before the dialog closes and is disposed.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e) {
            if (!this.buttonOK.Enabled)
            {
                FormRadioMonitor rmOwner = (FormRadioMonitor)this.Owner;
                rmOwner.buttonScanAbort_Click(this, null);
            }
            
			this.DialogResult = DialogResult.Cancel;
			this.Close();
            this.Dispose();
		}

        /// <summary>
        /// Saving first persists the chosen options even if the scan fails. The scan runs on its
        /// own thread so the dialog stays responsive, and START stays disabled until scan()
        /// re-enables it.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.Save();
            this.tScan = new System.Threading.Thread(new ThreadStart(scan));
            this.tScan.Start();
            this.setButtonOkEnabled(false);
        }

        /// <summary>
        /// Runs one service scan per pass from currentScanBegin toward the end frequency, waits for
        /// the found frequency, and then applies the store and action choices. The next pass starts
        /// one step past the result. Network errors, SOAP errors and empty boxes end the whole
        /// scan, after which START is re-enabled and the indicator cleared.
        /// </summary>
        private void scan()
        {
            CurrentSession cs = CurrentSession.getInstance();
            WSClient ws = WSClient.getInstance();
            // Passes that found a signal, reported after the loop.
            int scanCounter = 0; 
            try
            {
                // Read once; the mode, attenuation and bandwidth it returns are reused unchanged
                // for every pass and for stored results.
                Status currentStatus = ws.ws.getStatus(cs.Id);
                bool stopScan = false;
                // An empty box makes ulong.Parse throw FormatException, which the last catch turns
                // into the range error message.
                ulong currentScanBegin = ulong.Parse(rmFrequencyTextBoxBegin.Frequency);
                ulong currentScanEnd = ulong.Parse(rmFrequencyTextBoxEnd.Frequency);

                // Takes the owner's tuning-step entry at twice the current index and parses it as
                // a double; stored results treat it as Hz, dividing by 1000 for KHz.
                double step = double.Parse(((FormRadioMonitor)Owner).currentTuningStep[((FormRadioMonitor)Owner).currentTuningStepIndex * 2].ToString());

                // An empty range would have no direction, so the dialog returns to its idle state
                // without contacting the receiver.
                if (currentScanBegin == currentScanEnd)
                {
                    MessageBox.Show(this, "Start Frequency and End Frequency must be different!\n\n Please choose a valid frequency range", "Frequency Range Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.setButtonOkEnabled(true);
                    this.setScanActive(false);
                    this.DialogResult = DialogResult.OK;
                    return;
                }              
                // A descending range scans with a negative step, so a 12500 step becomes -12500.
                if (currentScanBegin > currentScanEnd)
                {
                    step = -1.0 * step;
                }
                
                //aggiorno l'indicatore di scansione in corso
                this.setScanActive(true);

                // The boxes are re-read on every pass to pick the direction. An ascending range
                // runs while currentScanBegin <= end and a descending one while it is >= end; if
                // the boxes are equal, neither test holds and the loop ends.
                while (((ulong.Parse(rmFrequencyTextBoxBegin.Frequency) < ulong.Parse(rmFrequencyTextBoxEnd.Frequency) && currentScanBegin <= currentScanEnd) ||
                 (ulong.Parse(rmFrequencyTextBoxBegin.Frequency) > ulong.Parse(rmFrequencyTextBoxEnd.Frequency) && currentScanBegin >= currentScanEnd)) &&
                 !stopScan)
                {
                    try
                    {
                        //mi preparo la riconfigurazione in caso di fallimento
                        this.preScanFrequency = currentScanBegin;
                        //avvio la scansione
                        cs.waitResponse = false;
                        // The status attenuation has two ';'-separated fields, and only the second
                        // is sent. The squelch comes from the owner's knob at the time of each
                        // pass.
                        ws.ws.scanFreq(cs.Id, currentScanBegin, currentScanEnd, currentStatus.rxmode, step, ((FormRadioMonitor)this.Owner).knobControlSquelch.Value, currentStatus.antatt.Split(';')[1], currentStatus.bandwidth);

                        //avvio il timer di polling
                        ((FormRadioMonitor)this.Owner).timerPolling.Start();

                        //avvio un thread separato per rimanere in attesa del risultato, attivo finchè non ottengo il risultato finale della scansione
                        this.tScanResult = new Thread(new ThreadStart(this.getScanResult));
                        // The thread name carries the start date and time of the pass.
                        tScanResult.Name = "getScanResult_" + DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToShortTimeString();
                        this.tScanResult.Start(); 
                        
                        //aspetto che il thread tScanResult sia terminato
                        tScanResult.Join();

                        // A result of 0 ends the loop and retunes the receiver to the pass's start
                        // frequency. Otherwise the next begin is the result plus the step:
                        // 145500000 with step 12500 gives 145512500, and with -12500 it gives
                        // 145487500.
                        if (this.scanResult == 0)
                        {
                            stopScan = true;
                            try
                            {
                                //ripristino la condizione di partenza nel caso in cui la scansione sia stata in realtà interrotta
                                ws.ws.setRXFrequency(cs.Id, preScanFrequency);
                            }
                            catch (SoapHeaderException wse)
                            {
                                MessageBox.Show(wse.Message);
                            }
                            
                        }
                        else
                        {
                            //Mostro un messaggio che mi notifichi l'avvenuto ritovo di un segnale, se attiva l'auto suspend ovviamente il timer sarà spento ed il radio fermo alla frequenza trovata
                            //per ripristinare l'ascolto o una nuova scansione bisognerà premere nuovamente il bottone di scansione.
                            if (this.radioButtonAutoStoreAlways.Checked)
                            {    
                                // Adds a record only if the owner's bookmarks window is open and
                                // visible.
                                saveScanResult(this.scanResult, currentStatus, step);
                            }
                            else if (this.radioButtonAutoStoreAsk.Checked)
                            {
                                // The ",." in the format divides by 1000, so 145500000 Hz shows as
                                // "145,500.000" KHz. The default button is No.
                                DialogResult dr = MessageBox.Show(this, "New signal found at " + this.scanResult.ToString("0,0,.000") + " KHz\nSave the new frequency as bookmark?", "Save Frequency", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                if (dr == System.Windows.Forms.DialogResult.Yes)
                                {
                                    saveScanResult(this.scanResult, currentStatus, step);
                                }
                            }

                            //restano due possibilità, fermo la scansione oppure aspetto per x secondi e continuo
                            if (this.radioButtonStopOnSignal.Checked)
                            {
                                //non faccio nulla esco dal ciclo while ed il timer si fermerà da solo
                                stopScan = true;
                            }
                            else if (this.radioButtonPauseOnSignal.Checked)
                            {
                                //aspetto x secondi
                                Thread.Sleep(int.Parse(this.comboBoxPause.Text.Replace(" sec", "")) * 1000);
                            }
                        }
                        //impostando la prossima frequenza di partenza al risultato +1 riesco ad andare avanti con la scansione e 
                        //task nel caso in cui l'autoSuspend sia settato true, se invece è false la prossima scansione sarà lanciata ugualmente per cercare
                        //il prossimo segnale ma sarà mostrato in modo non sincrono al precedente
                        currentScanBegin = (ulong)(this.scanResult + step);
                        // Counts only the passes that found a signal.
                        if (this.scanResult != 0)
                            scanCounter++;
                    }
                    catch (SoapHeaderException wse)
                    {
                        // A scan already running on the receiver has its own message and ends the
                        // loop; any other SOAP header error ends the scan through the catch below.
                        if (wse.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                        {
                            // La radio è già impegnata in un'altra operazione di scansione.\n\n Per interrompere la scansione in corso, premere l'apposito bottone."
                            MessageBox.Show(this, "Impossibile eseguire l'operazione richiesta.\nLa radio è già impegnata in un'altra operazione di scansione.\n\n Per interrompere la scansione in corso, premere l'apposito bottone", "Warnig", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            stopScan = true;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            catch (WebException e)
            {
                // A network failure ends the whole scan, not just the current pass. Aborting this
                // thread (the scan's abort) inside a request comes out here too, and is no network
                // failure: nothing is shown, and the abort goes on when this catch ends.
                if (!(e.InnerException is ThreadAbortException))
                    MessageBox.Show(this, "Network Error\n\nDetails: " + e.Message);
            }
            catch (SoapHeaderException wse)
            {
                // The status read before the loop or a pass was refused, for example after the
                // session ended.
                MessageBox.Show(wse.Message);
            }
            catch (FormatException)
            {
                // A Begin or End box left empty.
                MessageBox.Show(this, "Please choose a valid frequency range", "Frequency Range Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //riabilito i comandi e lascio disabilitato il bottone di abort
            this.setButtonOkEnabled(true);
            //Disabilito l'indicatore di scansione in corso
            this.setScanActive(false);

            //mostro un messaggio indicante il numero di segnali trovati durante la scansione
            if(scanCounter > 0)
                MessageBox.Show(scanCounter + " stations found!");

            this.DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// Runs on its own thread during each pass. It resets scanResult to 0 first, so any failure
        /// or abort leaves "no signal" for scan().
        /// </summary>
        private void getScanResult() 
        {
            // Session id read once and reused for every poll.
            String sesId = CurrentSession.getInstance().Id;
            bool isComplete = false;

            this.scanResult = 0;

            try
            {
                while (!isComplete)
                {
                    // Restarts the owner's polling timer if it has stopped, so the timer keeps
                    // running while this thread waits.
                    if(!((FormRadioMonitor)this.Owner).timerPolling.Enabled)
                        ((FormRadioMonitor)this.Owner).timerPolling.Start();
                    try
                    {
                        // Returns only once the service has finished; until then the service
                        // reports ERROR__SCAN_IN_PROGRESS and the catch below retries.
                        this.scanResult = this.wsClient.ws.getScanResult(sesId);
                        isComplete = true;
                    }
                    catch (SoapHeaderException e)
                    {
                        // Polls every 100 ms while the service is still scanning. Any other SOAP
                        // header error ends polling with no result, as below.
                        if (e.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
                        {
                            Thread.Sleep(100);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            catch (WebException e)
            {
                // Network and other errors are only printed, and scanResult stays 0, which ends
                // the scan in scan().
                System.Console.WriteLine(e.StackTrace);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Called from the scan thread, so the change is sent to the UI thread through Invoke,
        /// which waits until it is applied; on the UI thread it is applied directly.
        /// </summary>
        private void setButtonOkEnabled(bool value)
        {
            if (this.buttonOK.InvokeRequired)
            {
                setButtonOkEnabledCallback d = new setButtonOkEnabledCallback(setButtonOkEnabled);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                if (value)
                {
                    this.buttonOK.Enabled = true;
                }
                else
                {
                    this.buttonOK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds a scan result record from the found frequency and the status read before the
        /// loop. An antatt of "M;10" gives "10 dB", and one whose first field is "A" gives "AUTO".
        /// A step of -12500 gives Math.Abs / 1000 = 12.5, truncated to "12 KHz".
        /// </summary>
        private void saveScanResult(ulong _frequency, Status _status, double _step) 
        {
            //verifico prima che là finestra bookmark esista
            if (((FormRadioMonitor)this.Owner).bookmarks != null && ((FormRadioMonitor)this.Owner).bookmarks.Visible)
            {
                // The record's time is taken at saving, not when the service found the signal.
                ScanResult sr = new ScanResult();
                sr.ScanResultDatetime = System.DateTime.Now;
                sr.Agc = _status.agcmode.ToString();
                sr.Antenna = _status.antinput;
                if (_status.antatt.Split(';')[0].Equals("A"))
                    sr.Att = "AUTO";
                else
                    sr.Att = _status.antatt.Split(';')[1] + " dB";
                sr.Frequency = _frequency;
                sr.IfBw = ((int)_status.bandwidth).ToString() + " KHz";
                sr.Mode = _status.rxmode.ToString();
                sr.Step = ((int)(Math.Abs(_step)/1000)).ToString() + " KHz";

                ((FormRadioMonitor)this.Owner).bookmarks.scanResultList.Add(sr);
                //forzo il refresh della lista dei segnali trovati
                reloadScanResult();
            }
        }

        /// <summary>
        /// Uses the same Invoke pattern to reload the owner's bookmark list on the UI thread.
        /// </summary>
        private void reloadBookmarks()
        {

            if (((FormRadioMonitor)this.Owner).bookmarks.objectListViewBookmarks.InvokeRequired)
            {
                reloadBookmarksCallback d = new reloadBookmarksCallback(reloadBookmarks);
                this.Invoke(d, new object[] { });
            }
            else
            {
                ((FormRadioMonitor)this.Owner).bookmarks.reloadBookmarks();
            }
        }

        /// <summary>
        /// Refreshes the owner's scan result list on the UI thread after saveScanResult adds a
        /// record.
        /// </summary>
        private void reloadScanResult()
        {

            if (((FormRadioMonitor)this.Owner).bookmarks.objectListViewScanResults.InvokeRequired)
            {
                reloadScanResultCallback d = new reloadScanResultCallback(reloadScanResult);
                this.Invoke(d, new object[] { });
            }
            else
            {
                ((FormRadioMonitor)this.Owner).bookmarks.reloadScanResult();
            }
        }

        /// <summary>
        /// Switches the owner's scan indicator picture between its ON and OFF images. The call is
        /// marshalled like setButtonOkEnabled because scan() calls it from the worker thread.
        /// </summary>
        private void setScanActive(bool value) 
        {
            if (((FormRadioMonitor)this.Owner).pictureBoxScan.InvokeRequired)
            {
                setScanActiveCallback d = new setScanActiveCallback(setScanActive);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                if (value)
                {
                    ((FormRadioMonitor)this.Owner).pictureBoxScan.Image = Properties.Resources.Scan_ON;
                }
                else
                {
                    ((FormRadioMonitor)this.Owner).pictureBoxScan.Image = Properties.Resources.Scan_OFF;
                }
            }
        }

        /// <summary>
        /// Each delegate matches the signature of the method that re-invokes itself through Invoke.
        /// </summary>
        private delegate void setButtonOkEnabledCallback(bool value);
        private delegate void setScanActiveCallback(bool value);
        private delegate void reloadBookmarksCallback();
        private delegate void reloadScanResultCallback();

        #endregion

        /// <summary>
        /// Releases the designer container, including the tooltip, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScanAdvanced));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButtonContinueOnSignal = new System.Windows.Forms.RadioButton();
            this.radioButtonPauseOnSignal = new System.Windows.Forms.RadioButton();
            this.radioButtonStopOnSignal = new System.Windows.Forms.RadioButton();
            this.flexPanel5 = new RadioMonitorControls.FlexPanel();
            this.flexPanel6 = new RadioMonitorControls.FlexPanel();
            this.comboBoxPause = new System.Windows.Forms.ComboBox();
            this.flexPanel3 = new RadioMonitorControls.FlexPanel();
            this.rmFrequencyTextBoxBegin = new RadioMonitorControls.RMFrequencyTextBox();
            this.rmFrequencyTextBoxEnd = new RadioMonitorControls.RMFrequencyTextBox();
            this.flexPanel4 = new RadioMonitorControls.FlexPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flexPanel2 = new RadioMonitorControls.FlexPanel();
            this.flexPanel1 = new RadioMonitorControls.FlexPanel();
            this.radioButtonAutoStoreNever = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoStoreAlways = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoStoreAsk = new System.Windows.Forms.RadioButton();
            this.flexPanel5.SuspendLayout();
            this.flexPanel3.SuspendLayout();
            this.flexPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonOK.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(160, 232);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(87, 24);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "START";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCancel.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(253, 232);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 24);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // radioButtonContinueOnSignal
            // 
            this.radioButtonContinueOnSignal.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonContinueOnSignal.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonContinueOnSignal.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonContinueOnSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonContinueOnSignal.Location = new System.Drawing.Point(232, 24);
            this.radioButtonContinueOnSignal.Name = "radioButtonContinueOnSignal";
            this.radioButtonContinueOnSignal.Size = new System.Drawing.Size(100, 24);
            this.radioButtonContinueOnSignal.TabIndex = 6;
            this.radioButtonContinueOnSignal.Text = "CONTINUE";
            this.radioButtonContinueOnSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.radioButtonContinueOnSignal, "Don\'t Stop.\r\nContinue immediately after a signal is found.\r\nUseful in conjunction " +
                    "with Auto Store\r\n");
            this.radioButtonContinueOnSignal.UseVisualStyleBackColor = false;
            this.radioButtonContinueOnSignal.CheckedChanged += new System.EventHandler(this.radioButtonContinueOnSignal_CheckedChanged);
            // 
            // radioButtonPauseOnSignal
            // 
            this.radioButtonPauseOnSignal.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPauseOnSignal.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonPauseOnSignal.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonPauseOnSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonPauseOnSignal.Location = new System.Drawing.Point(118, 24);
            this.radioButtonPauseOnSignal.Name = "radioButtonPauseOnSignal";
            this.radioButtonPauseOnSignal.Size = new System.Drawing.Size(100, 24);
            this.radioButtonPauseOnSignal.TabIndex = 5;
            this.radioButtonPauseOnSignal.Text = "PAUSE";
            this.radioButtonPauseOnSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.radioButtonPauseOnSignal, "Pause for the specified amount of seconds \r\nbefore to go continue with scan.");
            this.radioButtonPauseOnSignal.UseVisualStyleBackColor = false;
            this.radioButtonPauseOnSignal.CheckedChanged += new System.EventHandler(this.radioButtonPauseOnSignal_CheckedChanged);
            // 
            // radioButtonStopOnSignal
            // 
            this.radioButtonStopOnSignal.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonStopOnSignal.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonStopOnSignal.Checked = true;
            this.radioButtonStopOnSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonStopOnSignal.ForeColor = System.Drawing.Color.Green;
            this.radioButtonStopOnSignal.Location = new System.Drawing.Point(5, 24);
            this.radioButtonStopOnSignal.Name = "radioButtonStopOnSignal";
            this.radioButtonStopOnSignal.Size = new System.Drawing.Size(100, 24);
            this.radioButtonStopOnSignal.TabIndex = 4;
            this.radioButtonStopOnSignal.TabStop = true;
            this.radioButtonStopOnSignal.Text = "STOP";
            this.radioButtonStopOnSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.radioButtonStopOnSignal, "Stop the scanning.");
            this.radioButtonStopOnSignal.UseVisualStyleBackColor = false;
            this.radioButtonStopOnSignal.CheckedChanged += new System.EventHandler(this.radioButtonStopOnSignal_CheckedChanged);
            // 
            // flexPanel5
            // 
            this.flexPanel5.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel5.BorderWidth = 1;
            this.flexPanel5.Controls.Add(this.flexPanel6);
            this.flexPanel5.Controls.Add(this.radioButtonContinueOnSignal);
            this.flexPanel5.Controls.Add(this.comboBoxPause);
            this.flexPanel5.Controls.Add(this.radioButtonPauseOnSignal);
            this.flexPanel5.Controls.Add(this.radioButtonStopOnSignal);
            this.flexPanel5.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel5.CornerStyle = RadioMonitorControls.CornerStyle.Rounded;
            this.flexPanel5.ForeColor = System.Drawing.Color.Black;
            this.flexPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel5.HeaderText = "";
            this.flexPanel5.Location = new System.Drawing.Point(3, 144);
            this.flexPanel5.Name = "flexPanel5";
            this.flexPanel5.Size = new System.Drawing.Size(337, 82);
            this.flexPanel5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel5.TabIndex = 8;
            this.flexPanel5.UseGradient = true;
            // 
            // flexPanel6
            // 
            this.flexPanel6.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel6.BorderWidth = 1;
            this.flexPanel6.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel6.CornerStyle = RadioMonitorControls.CornerStyle.Rounded;
            this.flexPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel6.ForeColor = System.Drawing.Color.White;
            this.flexPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel6.HeaderText = "ACTION ON SIGNAL";
            this.flexPanel6.Location = new System.Drawing.Point(0, 0);
            this.flexPanel6.Name = "flexPanel6";
            this.flexPanel6.Size = new System.Drawing.Size(337, 20);
            this.flexPanel6.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel6.TabIndex = 6;
            this.flexPanel6.UseGradient = true;
            // 
            // comboBoxPause
            // 
            this.comboBoxPause.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxPause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPause.Enabled = false;
            this.comboBoxPause.FormattingEnabled = true;
            this.comboBoxPause.Items.AddRange(new object[] {
            "5 sec",
            "10 sec",
            "15 sec",
            "30 sec",
            "60 sec",
            "120 sec"});
            this.comboBoxPause.Location = new System.Drawing.Point(118, 54);
            this.comboBoxPause.Name = "comboBoxPause";
            this.comboBoxPause.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPause.TabIndex = 13;
            this.comboBoxPause.SelectedIndexChanged += new System.EventHandler(this.comboBoxPause_SelectedIndexChanged);
            // 
            // flexPanel3
            // 
            this.flexPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel3.BorderWidth = 1;
            this.flexPanel3.Controls.Add(this.rmFrequencyTextBoxBegin);
            this.flexPanel3.Controls.Add(this.rmFrequencyTextBoxEnd);
            this.flexPanel3.Controls.Add(this.flexPanel4);
            this.flexPanel3.Controls.Add(this.label1);
            this.flexPanel3.Controls.Add(this.label2);
            this.flexPanel3.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel3.CornerStyle = RadioMonitorControls.CornerStyle.Rounded;
            this.flexPanel3.ForeColor = System.Drawing.Color.Black;
            this.flexPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel3.HeaderText = "";
            this.flexPanel3.Location = new System.Drawing.Point(3, 3);
            this.flexPanel3.Name = "flexPanel3";
            this.flexPanel3.Size = new System.Drawing.Size(337, 82);
            this.flexPanel3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel3.TabIndex = 8;
            this.flexPanel3.UseGradient = true;
            // 
            // rmFrequencyTextBoxBegin
            // 
            this.rmFrequencyTextBoxBegin.BackColor = System.Drawing.Color.Black;
            this.rmFrequencyTextBoxBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rmFrequencyTextBoxBegin.DisplayBackColor = System.Drawing.Color.Black;
            this.rmFrequencyTextBoxBegin.DisplayBorderColor = System.Drawing.Color.Black;
            this.rmFrequencyTextBoxBegin.DisplayTextColor = System.Drawing.Color.Lime;
            this.rmFrequencyTextBoxBegin.Frequency = "30000000000";
            this.rmFrequencyTextBoxBegin.FrequencyScale = "KHz";
            this.rmFrequencyTextBoxBegin.Location = new System.Drawing.Point(51, 23);
            this.rmFrequencyTextBoxBegin.Name = "rmFrequencyTextBoxBegin";
            this.rmFrequencyTextBoxBegin.Size = new System.Drawing.Size(281, 24);
            this.rmFrequencyTextBoxBegin.TabIndex = 25;
            this.rmFrequencyTextBoxBegin.FrequencyChanged += new RadioMonitorControls.FrequencyChangedEventHandler(rmFrequencyTextBoxBegin_frequencyChanged);
            // 
            // rmFrequencyTextBoxEnd
            // 
            this.rmFrequencyTextBoxEnd.BackColor = System.Drawing.Color.Black;
            this.rmFrequencyTextBoxEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rmFrequencyTextBoxEnd.DisplayBackColor = System.Drawing.Color.Black;
            this.rmFrequencyTextBoxEnd.DisplayBorderColor = System.Drawing.Color.Black;
            this.rmFrequencyTextBoxEnd.DisplayTextColor = System.Drawing.Color.Lime;
            this.rmFrequencyTextBoxEnd.Frequency = "";
            this.rmFrequencyTextBoxEnd.FrequencyScale = "KHz";
            this.rmFrequencyTextBoxEnd.Location = new System.Drawing.Point(51, 53);
            this.rmFrequencyTextBoxEnd.Name = "rmFrequencyTextBoxEnd";
            this.rmFrequencyTextBoxEnd.Size = new System.Drawing.Size(281, 24);
            this.rmFrequencyTextBoxEnd.TabIndex = 26;
            this.rmFrequencyTextBoxEnd.FrequencyChanged += new RadioMonitorControls.FrequencyChangedEventHandler(rmFrequencyTextBoxEnd_frequencyChanged);
            // 
            // flexPanel4
            // 
            this.flexPanel4.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel4.BorderWidth = 1;
            this.flexPanel4.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel4.CornerStyle = RadioMonitorControls.CornerStyle.Rounded;
            this.flexPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel4.ForeColor = System.Drawing.Color.White;
            this.flexPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel4.HeaderText = "FREQUENCY RANGE";
            this.flexPanel4.Location = new System.Drawing.Point(0, 0);
            this.flexPanel4.Name = "flexPanel4";
            this.flexPanel4.Size = new System.Drawing.Size(337, 18);
            this.flexPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel4.TabIndex = 6;
            this.flexPanel4.UseGradient = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Begin";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "End";
            // 
            // flexPanel2
            // 
            this.flexPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel2.BorderWidth = 1;
            this.flexPanel2.Controls.Add(this.flexPanel1);
            this.flexPanel2.Controls.Add(this.radioButtonAutoStoreNever);
            this.flexPanel2.Controls.Add(this.radioButtonAutoStoreAlways);
            this.flexPanel2.Controls.Add(this.radioButtonAutoStoreAsk);
            this.flexPanel2.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel2.CornerStyle = RadioMonitorControls.CornerStyle.Rounded;
            this.flexPanel2.ForeColor = System.Drawing.Color.Black;
            this.flexPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel2.HeaderText = "";
            this.flexPanel2.Location = new System.Drawing.Point(3, 88);
            this.flexPanel2.Name = "flexPanel2";
            this.flexPanel2.Size = new System.Drawing.Size(337, 53);
            this.flexPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel2.TabIndex = 7;
            this.flexPanel2.UseGradient = true;
            // 
            // flexPanel1
            // 
            this.flexPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel1.BorderWidth = 1;
            this.flexPanel1.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel1.CornerStyle = RadioMonitorControls.CornerStyle.Rounded;
            this.flexPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel1.ForeColor = System.Drawing.Color.White;
            this.flexPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel1.HeaderText = "AUTO STORE";
            this.flexPanel1.Location = new System.Drawing.Point(0, 0);
            this.flexPanel1.Name = "flexPanel1";
            this.flexPanel1.Size = new System.Drawing.Size(337, 18);
            this.flexPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel1.TabIndex = 6;
            this.flexPanel1.UseGradient = true;
            // 
            // radioButtonAutoStoreNever
            // 
            this.radioButtonAutoStoreNever.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAutoStoreNever.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAutoStoreNever.Checked = true;
            this.radioButtonAutoStoreNever.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAutoStoreNever.ForeColor = System.Drawing.Color.Green;
            this.radioButtonAutoStoreNever.Location = new System.Drawing.Point(5, 24);
            this.radioButtonAutoStoreNever.Name = "radioButtonAutoStoreNever";
            this.radioButtonAutoStoreNever.Size = new System.Drawing.Size(100, 24);
            this.radioButtonAutoStoreNever.TabIndex = 4;
            this.radioButtonAutoStoreNever.TabStop = true;
            this.radioButtonAutoStoreNever.Text = "NEVER";
            this.radioButtonAutoStoreNever.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAutoStoreNever.UseVisualStyleBackColor = false;
            this.radioButtonAutoStoreNever.CheckedChanged += new System.EventHandler(this.radioButtonAutoStoreNever_CheckedChanged);
            // 
            // radioButtonAutoStoreAlways
            // 
            this.radioButtonAutoStoreAlways.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAutoStoreAlways.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAutoStoreAlways.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAutoStoreAlways.BackgroundImage")));
            this.radioButtonAutoStoreAlways.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAutoStoreAlways.Location = new System.Drawing.Point(118, 24);
            this.radioButtonAutoStoreAlways.Name = "radioButtonAutoStoreAlways";
            this.radioButtonAutoStoreAlways.Size = new System.Drawing.Size(100, 24);
            this.radioButtonAutoStoreAlways.TabIndex = 5;
            this.radioButtonAutoStoreAlways.Text = "ALWAYS";
            this.radioButtonAutoStoreAlways.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAutoStoreAlways.UseVisualStyleBackColor = false;
            this.radioButtonAutoStoreAlways.CheckedChanged += new System.EventHandler(this.radioButtonAutoStoreAlways_CheckedChanged);
            // 
            // radioButtonAutoStoreAsk
            // 
            this.radioButtonAutoStoreAsk.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAutoStoreAsk.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAutoStoreAsk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAutoStoreAsk.BackgroundImage")));
            this.radioButtonAutoStoreAsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAutoStoreAsk.Location = new System.Drawing.Point(232, 24);
            this.radioButtonAutoStoreAsk.Name = "radioButtonAutoStoreAsk";
            this.radioButtonAutoStoreAsk.Size = new System.Drawing.Size(100, 24);
            this.radioButtonAutoStoreAsk.TabIndex = 6;
            this.radioButtonAutoStoreAsk.Text = "ASK";
            this.radioButtonAutoStoreAsk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAutoStoreAsk.UseVisualStyleBackColor = false;
            this.radioButtonAutoStoreAsk.CheckedChanged += new System.EventHandler(this.radioButtonAutoStoreAsk_CheckedChanged);
            // 
            // FormScanAdvanced
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.brushedmetal;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(343, 259);
            this.Controls.Add(this.flexPanel5);
            this.Controls.Add(this.flexPanel3);
            this.Controls.Add(this.flexPanel2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScanAdvanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Advanced Scan";
            this.Load += new System.EventHandler(this.FormScanSetup_Load);
            this.flexPanel5.ResumeLayout(false);
            this.flexPanel5.PerformLayout();
            this.flexPanel3.ResumeLayout(false);
            this.flexPanel3.PerformLayout();
            this.flexPanel2.ResumeLayout(false);
            this.flexPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
