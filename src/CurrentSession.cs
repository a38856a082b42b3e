using System;
using System.Collections.Generic;
using RadioMonitor.WebReference;

namespace RadioMonitor
{
    /// <summary>
    /// The session of the logged-in user, shared by every window. The radio's description is
    /// fetched once per session, on first use.
    /// </summary>
    public class CurrentSession
    {
        private static CurrentSession instance = null;

        private String id = "";
        private String name = "";
        private String username = "";
        private String password = "";
        private int sessionLength = 0;
        private String accessLevel = "";
        private RadioInfo radioInfo = null;
        private List<String> ifBandwidthValues = null;
        private VLanControl.VlcUserControl _vlc = null;
        private List<String> _vlcInitOptions = new List<String>();
        private bool _waitResponse = false;

        private CurrentSession()
        {
        }

        public static CurrentSession getInstance()
        {
            if (instance == null)
                instance = new CurrentSession();

            return instance;
        }

        /// <summary>
        /// Drops the shared session; the next getInstance starts an empty one.
        /// </summary>
        public static void reset()
        {
            instance = null;
        }

        /// <summary>
        /// Marks the shared session as no longer valid on the radio server and returns it.
        /// </summary>
        public static CurrentSession invalidate()
        {
            getInstance().id = "";
            return instance;
        }

        public String Id
        {
            get { return id; }
            set { id = value; }
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String Username
        {
            get { return username; }
            set { username = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Session length in seconds.
        /// </summary>
        public int SessionLength
        {
            get { return sessionLength; }
            set { sessionLength = value; }
        }

        public String AccessLevel
        {
            get { return accessLevel; }
            set { accessLevel = value; }
        }

        public RadioInfo RadioInfo
        {
            get
            {
                if (radioInfo == null)
                    radioInfo = WSClient.getInstance().ws.getRadioInfo();
                return radioInfo;
            }
        }

        /// <summary>
        /// The radio's IF bandwidths in KHz, as listed in its description.
        /// </summary>
        public List<String> IfBandwidthValues
        {
            get
            {
                if (ifBandwidthValues == null)
                    ifBandwidthValues = new List<String>(RadioInfo.ifBandwidth.Split(';'));
                return ifBandwidthValues;
            }
        }

        public VLanControl.VlcUserControl vlc
        {
            get { return _vlc; }
            set { _vlc = value; }
        }

        public List<String> vlcInitOptions
        {
            get { return _vlcInitOptions; }
            set { _vlcInitOptions = value; }
        }

        public bool waitResponse
        {
            get { return _waitResponse; }
            set { _waitResponse = value; }
        }
    }
}
