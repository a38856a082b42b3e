using System;

namespace RadioMonitor
{
    /// <summary>
    /// Holds one tuned station's receiver settings. Step, bandwidth, attenuation and gain control
    /// are stored as text; only ifBwInKHz reads the bandwidth as a number, and nothing here
    /// range-checks them.
    /// </summary>
    public class RadioStation
    {
        protected UInt64 frequency;
        protected String mode;
        protected Int32 digiMode;
        protected String step;
        protected String ifBw;
        protected Int32 antenna;
        protected String att;
        protected String agc;

        /// <summary>
        /// Unset strings start empty, frequency and antenna start at 0, and DigiMode starts at -1.
        /// </summary>
        public RadioStation()
        {
            frequency = 0;
            mode = "";
            digiMode = -1;
            step = "";
            ifBw = "";
            antenna = 0;
            att = "";
            agc = "";
        }
        
        /// <summary>
        /// Stores arguments exactly as given. Null strings stay null, unlike the empty strings from
        /// the default constructor.
        /// </summary>
        public RadioStation(UInt64 _frequency, String _mode, Int32 _digiMode, String _step, String _ifBw, Int32 _antenna, String _att, String _agc)
        {
            frequency = _frequency;
            mode = _mode;
            digiMode = _digiMode;
            step = _step;
            ifBw = _ifBw;
            antenna = _antenna;
            att = _att;
            agc = _agc;
        }

        #region Set/Get

        public UInt64 Frequency {
            get { return frequency; }
            set { frequency = value; }
        }

        public String Mode {
            get { return mode; }
            set { mode = value; }
        }

        public Int32 DigiMode
        {
            get { return digiMode; }
            set { digiMode = value; }
        }

        public String Step
        {
            get { return step; }
            set { step = value; }
        }

        public String IfBw {
            get { return ifBw; }
            set { ifBw = value; }
        }

        public Int32 Antenna {
            get { return antenna; }
            set { antenna = value; }
        }

        public String Att {
            get { return att; }
            set { att = value; }
        }

        public String Agc {
            get { return agc; }
            set { agc = value; }
        }
        #endregion

        /// <summary>
        /// The IF bandwidth in KHz, the receiver's unit: "6 KHz" gives 6 and "500 Hz" gives 0.5.
        /// </summary>
        public double ifBwInKHz(IFormatProvider numberFormat)
        {
            return Double.Parse(ifBw.Replace(" KHz", "").Replace(" Hz", ""), numberFormat) / (ifBw.Contains(" Hz") ? 1000 : 1);
        }
    }
}
