using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioMonitorControls
{
    public delegate void FrequencyChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Frequency entry. Frequency holds the value in Hz as digits ("" when empty); the box shows and
    /// takes it in FrequencyScale ("Hz", "KHz" or "MHz"), e.g. 7050000 Hz is shown as 7050.000 KHz.
    /// </summary>
    public class RMFrequencyTextBox : UserControl
    {
        private TextBox textBox = new TextBox();
        private Label labelScale = new Label();
        private string frequency = "";
        private string frequencyScale = "Hz";
        private Color displayBorderColor = Color.Black;
        private bool settingText = false;

        public event FrequencyChangedEventHandler FrequencyChanged;

        public RMFrequencyTextBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox.TextAlign = HorizontalAlignment.Right;
            textBox.BackColor = Color.Black;
            textBox.ForeColor = Color.Lime;
            textBox.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
            textBox.TextChanged += new EventHandler(textBox_TextChanged);
            textBox.Leave += new EventHandler(textBox_Leave);
            labelScale.AutoSize = true;
            labelScale.BackColor = Color.Black;
            labelScale.ForeColor = Color.Lime;
            labelScale.Text = frequencyScale;
            Controls.Add(textBox);
            Controls.Add(labelScale);
        }

        public string Frequency
        {
            get { return frequency; }
            set
            {
                frequency = (value == null || value.Trim() == "") ? "" : UInt64.Parse(value.Trim()).ToString();
                showFrequency();
            }
        }

        public string FrequencyScale
        {
            get { return frequencyScale; }
            set
            {
                frequencyScale = value;
                labelScale.Text = value;
                showFrequency();
                PerformLayout();
            }
        }

        public Color DisplayBackColor
        {
            get { return textBox.BackColor; }
            set { textBox.BackColor = value; labelScale.BackColor = value; Invalidate(); }
        }

        public Color DisplayTextColor
        {
            get { return textBox.ForeColor; }
            set { textBox.ForeColor = value; labelScale.ForeColor = value; }
        }

        public Color DisplayBorderColor
        {
            get { return displayBorderColor; }
            set { displayBorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// The text shown in the box, in FrequencyScale units.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        private int decimals()
        {
            if (frequencyScale == "MHz")
                return 6;
            if (frequencyScale == "KHz")
                return 3;
            return 0;
        }

        private void showFrequency()
        {
            string text = "";
            if (frequency != "")
            {
                int d = decimals();
                string digits = frequency.PadLeft(d + 1, '0');
                text = d == 0 ? digits : digits.Substring(0, digits.Length - d) + "." + digits.Substring(digits.Length - d);
            }
            settingText = true;
            textBox.Text = text;
            settingText = false;
        }

        // Reads the shown text back into Hz digits; digits past the scale's precision are dropped.
        private string parseText(string text)
        {
            int d = decimals();
            string whole = "";
            string fraction = "";
            bool dot = false;
            foreach (char c in text)
            {
                if (c == '.' || c == ',')
                    dot = true;
                else if (Char.IsDigit(c))
                {
                    if (dot)
                        fraction += c;
                    else
                        whole += c;
                }
            }
            if (whole == "" && fraction == "")
                return "";
            if (fraction.Length > d)
                fraction = fraction.Substring(0, d);
            return UInt64.Parse(whole + fraction.PadRight(d, '0')).ToString();
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar))
                return;
            if (e.KeyChar == '.' && decimals() > 0 && textBox.Text.IndexOf('.') < 0)
                return;
            e.Handled = true;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (settingText)
                return;
            frequency = parseText(textBox.Text);
            if (FrequencyChanged != null)
                FrequencyChanged(this, EventArgs.Empty);
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            showFrequency();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int pad = 3;
            Size client = ClientSize;
            labelScale.Location = new Point(client.Width - pad - labelScale.Width, (client.Height - labelScale.Height) / 2);
            textBox.Location = new Point(pad, (client.Height - textBox.Height) / 2);
            textBox.Width = Math.Max(labelScale.Left - pad - 2, 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush back = new SolidBrush(textBox.BackColor))
            using (Pen border = new Pen(displayBorderColor, 2))
            {
                e.Graphics.FillRectangle(back, 1, 1, ClientSize.Width - 2, ClientSize.Height - 2);
                e.Graphics.DrawRectangle(border, 1, 1, ClientSize.Width - 2, ClientSize.Height - 2);
            }
        }
    }
}
