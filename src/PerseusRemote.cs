/*
 * Runs a small tool window that sends remote-control commands for a receiver through the
 * web-service client and shows the current span. Each command handler joins the owner form's
 * perseusRemotePrefix with a fixed suffix and sends it with perseusRemoteSetAsync, along with the
 * session id and a tick-based number. When a set completes, updatePerseusStatus blanks the span
 * label and starts a one-shot timer. That timer's tick calls perseusRemoteGetAsync for "span", and
 * the get-completed handler stores the result on the owner and shows it. Which sampling-rate or
 * plot-type button is selected is held only in the buttons' colors and background images.
 */
using System;
using System.Windows.Forms;
using RadioMonitor.Properties;
using System.IO.Ports;
using System.ComponentModel;
using RadioMonitor.WebReference;
using System.Drawing;

namespace RadioMonitor
{
    public partial class PerseusRemote : Form
    {
        /// <summary>
        /// Taken from WSClient.getInstance in the constructor, which is also where both completion
        /// handlers are attached to its ws object.
        /// </summary>
        private WSClient wsClient;

        public PerseusRemote()
        {
            InitializeComponent();
            // Each item pairs a display label with a span in Hz, and
            // comboBoxSpan_SelectedIndexChanged parses Value back to a ulong. For example, "12.5
            // kHz" gives 12500.
            comboBoxSpan.Items.Add(new ComboboxItem("0.8 kHz", 800));
            comboBoxSpan.Items.Add(new ComboboxItem("1.6 kHz", 1600));
            comboBoxSpan.Items.Add(new ComboboxItem("3.1 kHz", 3100));
            comboBoxSpan.Items.Add(new ComboboxItem("6.3 kHz", 6300));
            comboBoxSpan.Items.Add(new ComboboxItem("12.5 kHz", 12500));
            comboBoxSpan.Items.Add(new ComboboxItem("25.0 kHz", 25000));
            comboBoxSpan.Items.Add(new ComboboxItem("50.0 kHz", 50000));
            comboBoxSpan.Items.Add(new ComboboxItem("100.0 kHz", 100000));
            comboBoxSpan.Items.Add(new ComboboxItem("200.0 kHz", 200000));
            comboBoxSpan.Items.Add(new ComboboxItem("400.0 kHz", 400000));
            comboBoxSpan.Items.Add(new ComboboxItem("800.0 kHz", 800000));
            comboBoxSpan.Items.Add(new ComboboxItem("1600.0 kHz", 1600000));
            wsClient = WSClient.getInstance();
            // These are attached once per form instance in the constructor, so each get or set
            // completion that wsClient.ws reports reaches this form's handlers.
            wsClient.ws.perseusRemoteGetCompleted += new perseusRemoteGetCompletedEventHandler(ws_perseusRemoteGetCompleted);
            wsClient.ws.perseusRemoteSetCompleted += new perseusRemoteSetCompletedEventHandler(ws_perseusRemoteSetCompleted);
        }

        private void ws_perseusRemoteSetCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // After a set completes, the span is cleared and read back again after
            // timerUpdateStatus's 2000 ms delay, so the result of SpanUp or SpanDown appears
            // without its own request.
            updatePerseusStatus();
        }

        private void ws_perseusRemoteGetCompleted(object sender, perseusRemoteGetCompletedEventArgs e)
        {
            // The reply is a kHz string: Single.Parse, then multiplying by 1000 and rounding gives
            // Hz, so "12.5" becomes 12500. If the reply is null or cannot be parsed, the code goes
            // to the catch block.
            try
            {
                ((FormRadioMonitor)Owner).currentPerseusSpan = (ulong)Math.Round(Single.Parse(e.Result) * 1000);
                // The label shows the trimmed reply text as received, while Tag holds the same Hz
                // value written to the owner's currentPerseusSpan.
                labelSpan.Text = e.Result.Trim() + " kHz";
                labelSpan.Tag = ((FormRadioMonitor)Owner).currentPerseusSpan;
            }
            catch (Exception ex)
            {
                // The placeholder text with Tag 0 means the span is unknown; updatePerseusStatus
                // sets the same state before each read.
                labelSpan.Text = "- - - -";
                labelSpan.Tag = 0;
                Console.WriteLine(ex.StackTrace);
            }
        }

        private void comboBoxSpan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stopping the poll keeps later poll ticks from replacing the chosen value with a
            // read-back. This handler only records the choice on the owner and in the label.
            timerStatusPolling.Stop();

            ((FormRadioMonitor)Owner).currentPerseusSpan = ulong.Parse(((ComboboxItem)comboBoxSpan.SelectedItem).Value.ToString());
            // The value is cast to Single before dividing, so 800 Hz shows as "0.8 kHz" and not as
            // an integer 0.
            labelSpan.Text = ((Single)((FormRadioMonitor)Owner).currentPerseusSpan / 1000).ToString() + " kHz";
            labelSpan.Tag = ((FormRadioMonitor)Owner).currentPerseusSpan;
        }

        private void PerseusRemote_Load(object sender, EventArgs e)
        {
            // Owner must be a FormRadioMonitor in every handler that sends a command, or
            // the cast throws.
            if (Properties.Settings.Default.SnapPanelsToMain)
            {
                // Version 5 uses BorderSize and other versions use FixedFrameBorderSize to place
                // this window just right of the owner with the same top edge.
                if (Environment.OSVersion.Version.Major == 5)
                {
                    Location = new Point(Owner.Left + Owner.Width + 3 * SystemInformation.BorderSize.Width, Owner.Top);
                }
                else
                {
                    Location = new Point(Owner.Left + Owner.Width + 4 * SystemInformation.FixedFrameBorderSize.Width, Owner.Top);
                }
            }
            AutoScaleDimensions = new System.Drawing.SizeF(96, 96);
            // The first span read goes through the same delayed timer path used after every set.
            updatePerseusStatus();
        }

        public void buttonSpanUp_Click(object sender, EventArgs e)
        {
            CurrentSession c = CurrentSession.getInstance();
            // Every call from this form passes DateTime.Now.Ticks plus rand.Next(0, 1000000) as
            // the third argument, so two calls in the same tick usually still carry different
            // numbers.
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SpanUp", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        public void updatePerseusStatus()
        {
            labelSpan.Text = "- - - -";
            labelSpan.Tag = 0;
            // timerUpdateStatus acts as a one-shot: its tick handler stops it after sending the
            // request, so each call here gives one read about 2000 ms later.
            timerUpdateStatus.Start();
        }

        private void timerUpdateStatus_Tick(object sender, EventArgs e)
        {
            try
            {
                // If starting the async get throws, the error is only logged. The timer still
                // stops, so the label keeps its placeholder until the next read.
                wsClient.ws.perseusRemoteGetAsync(CurrentSession.getInstance().Id,
                    "span", DateTime.Now.Ticks + rand.Next(0, 1000000));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            timerUpdateStatus.Stop();
        }

        public void buttonSpanDown_Click(object sender, EventArgs e)
        {
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SpanDown", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void buttonSpectrum_Click(object sender, EventArgs e)
        {
            buttonSpectrum.BackColor = selectedButtonBackColor;
            buttonSpectrum.ForeColor = selectedButtonForeColor;
            // Both plot-type buttons are restyled on each click so only one looks selected. The
            // styling is applied before the command is sent and is not undone if the set fails.
            buttonSpectrum.BackgroundImage = selectedButtonBackgroundImage;

            buttonWaterfall.BackColor = unselectedButtonBackColor;
            buttonWaterfall.ForeColor = unselectedButtonForeColor;
            buttonWaterfall.BackgroundImage = unselectedButtonBackgroundImage;

            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "Spectrum", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void buttonWaterfall_Click(object sender, EventArgs e)
        {
            buttonSpectrum.BackColor = unselectedButtonBackColor;
            buttonSpectrum.ForeColor = unselectedButtonForeColor;
            buttonSpectrum.BackgroundImage = unselectedButtonBackgroundImage;

            buttonWaterfall.BackColor = selectedButtonBackColor;
            buttonWaterfall.ForeColor = selectedButtonForeColor;
            buttonWaterfall.BackgroundImage = selectedButtonBackgroundImage;

            CurrentSession c = CurrentSession.getInstance();
            // Sends the same kind of command as buttonSpectrum_Click with the suffix "Waterfall",
            // after swapping the two buttons' styles the other way round.
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "Waterfall", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void buttonZoom_Click(object sender, EventArgs e)
        {
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "Zoom", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void button_125_Click(object sender, EventArgs e)
        {
            // Resets all five rate buttons first, so exactly one shows as selected after this
            // handler runs.
            uncheckSamplingRate();
            button_125.BackColor = selectedButtonBackColor;
            button_125.ForeColor = selectedButtonForeColor;
            button_125.BackgroundImage = selectedButtonBackgroundImage;
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SamplingRate_125", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void button_250_Click(object sender, EventArgs e)
        {
            uncheckSamplingRate();
            button_250.BackColor = selectedButtonBackColor;
            button_250.ForeColor = selectedButtonForeColor;
            button_250.BackgroundImage = selectedButtonBackgroundImage;
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SamplingRate_250", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void button_500_Click(object sender, EventArgs e)
        {
            uncheckSamplingRate();
            button_500.BackColor = selectedButtonBackColor;
            button_500.ForeColor = selectedButtonForeColor;
            button_500.BackgroundImage = selectedButtonBackgroundImage;
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SamplingRate_500", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void button_1000_Click(object sender, EventArgs e)
        {
            uncheckSamplingRate();
            button_1000.BackColor = selectedButtonBackColor;
            button_1000.ForeColor = selectedButtonForeColor;
            button_1000.BackgroundImage = selectedButtonBackgroundImage;
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SamplingRate_1000", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void button_2000_Click(object sender, EventArgs e)
        {
            uncheckSamplingRate();
            button_2000.BackColor = selectedButtonBackColor;
            button_2000.ForeColor = selectedButtonForeColor;
            button_2000.BackgroundImage = selectedButtonBackgroundImage;
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "SamplingRate_2000", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        /// <summary>
        /// Every sampling-rate button has to be listed here; one left out would stay highlighted
        /// after another rate is chosen.
        /// </summary>
        private void uncheckSamplingRate()
        {
            button_125.BackColor = unselectedButtonBackColor;
            button_125.ForeColor = unselectedButtonForeColor;
            button_125.BackgroundImage = unselectedButtonBackgroundImage;
            button_250.BackColor = unselectedButtonBackColor;
            button_250.ForeColor = unselectedButtonForeColor;
            button_250.BackgroundImage = unselectedButtonBackgroundImage;
            button_500.BackColor = unselectedButtonBackColor;
            button_500.ForeColor = unselectedButtonForeColor;
            button_500.BackgroundImage = unselectedButtonBackgroundImage;
            button_1000.BackColor = unselectedButtonBackColor;
            button_1000.ForeColor = unselectedButtonForeColor;
            button_1000.BackgroundImage = unselectedButtonBackgroundImage;
            button_2000.BackColor = unselectedButtonBackColor;
            button_2000.ForeColor = unselectedButtonForeColor;
            button_2000.BackgroundImage = unselectedButtonBackgroundImage;
        }

        private void buttonRefLevelDown_Click(object sender, EventArgs e)
        {
            CurrentSession c = CurrentSession.getInstance();
            // Reference level, like span, changes in steps on each click and is not read back by
            // this form.
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "RefLevelDown", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void buttonRefLevelUp_Click(object sender, EventArgs e)
        {
            CurrentSession c = CurrentSession.getInstance();
            wsClient.ws.perseusRemoteSetAsync(c.Id, ((FormRadioMonitor)Owner).perseusRemotePrefix + "RefLevelUp", DateTime.Now.Ticks + rand.Next(0, 1000000));
        }

        private void labelSpan_Click(object sender, EventArgs e)
        {
            // Clicking the span label forces a fresh read through the delayed timer.
            updatePerseusStatus();
        }

        private void timerStatusPolling_Tick(object sender, EventArgs e)
        {
            // The 5000 ms poll reuses the one-shot tick directly. That tick stops only
            // timerUpdateStatus, so polling keeps going until timerStatusPolling itself is
            // stopped.
            timerUpdateStatus_Tick(null, null);
        }
    }
}
