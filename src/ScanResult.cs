using System;

namespace RadioMonitor
{
    /// <summary>
    /// class to store scan result
    /// </summary>
    public class ScanResult : RadioStation 
    {
        protected DateTime scanResultDateTime;
        public ScanResult()
        {
            // Local clock time when the object is built, not when the scan ran; use the full
            // constructor to keep the real scan time.
            scanResultDateTime = DateTime.Now;
            frequency = 0;
            // Strings start empty rather than null, so a default result never holds null text.
            mode = "";
            step = "";
            ifBw = "";
            antenna = 0;
            att = "";
            agc = "";
        }
        /// <summary>
        /// block initializer 
        /// </summary>
        /// <param name="_scanResultDatetime"></param>
        /// <param name="_frequency"></param>
        /// <param name="_mode"></param>
        /// <param name="_step"></param>
        /// <param name="_ifBw"></param>
        /// <param name="_antenna"></param>
        /// <param name="_att"></param>
        /// <param name="_agc"></param>
        public ScanResult(DateTime _scanResultDatetime, ulong _frequency, string _mode, string _step, string _ifBw, int _antenna, string _att, string _agc)
        {
            // Arguments are stored as given with no checks; null strings stay null.
            scanResultDateTime = _scanResultDatetime;
            frequency = _frequency;
            mode = _mode;
            step = _step;
            ifBw = _ifBw ;
            antenna = _antenna;
            att = _att;
            agc = _agc;
        }
        /// <summary>
        /// Property
        /// </summary>
        public DateTime ScanResultDatetime
        {
            get { return scanResultDateTime; }
            set { scanResultDateTime = value; }
        }

    }
}
