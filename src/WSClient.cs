/*
 * Keeps one shared radio web-service proxy and session ID string, which getInstance creates on its
 * first call and returns to every later caller.
 */
using RadioMonitor.WebReference;

namespace RadioMonitor
{
    public class WSClient
    {
        private string sessionID = "";

        public string SessionID
        {
            get { return sessionID; }
            set { sessionID = value; }
        }

        private static WSClient instance = null;

        public radio ws;

        private WSClient()
        {
            ws = new radio();
        }

        public static WSClient getInstance()
        {
            // The proxy is built lazily, only when getInstance is first called.
            if(instance == null)
                instance = new WSClient();

            return instance;
        }
    }
}
