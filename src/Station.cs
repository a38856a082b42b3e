/*
 * Holds one receiver tuning as plain mutable data: frequency, receive mode from the web reference,
 * IF bandwidth and antenna number.
 */
namespace RadioMonitor
{
    class Station
    {
        private ulong frequency;
        private RadioMonitor.WebReference.RXMode mode;
        private double ifBandwidth;
        private int antenna;
        public ulong Frequency
        {
            set { this.frequency = value; }
            get { return this.frequency; }
        }
        public RadioMonitor.WebReference.RXMode Mode
        {
            set { this.mode = value; }
            get { return this.mode; }
        }
        public double IfBandwidth
        {
            set { this.ifBandwidth = value; }
            get { return this.ifBandwidth; }
        }
        public int Antenna
        {
            set { this.antenna = value; }
            get { return this.antenna; }
        }
        /// <summary>
        /// Each value is stored exactly as given. Neither the constructor nor the setters check
        /// ranges or units, so the caller chooses the units for frequency and bandwidth.
        /// </summary>
        public Station(ulong _frequency, RadioMonitor.WebReference.RXMode _mode, double _ifBandwidth, int _antenna)
        {
            frequency = _frequency;
            mode = _mode;
            ifBandwidth = _ifBandwidth;
            antenna = _antenna;
        }
    }
}
