/*
 * Holds one saved server connection's name, URL, access level, username and password as strings,
 * and sorts sessions by name.
 */
using System;

namespace RadioMonitor
{
    /// <summary>
    /// A saved connection to a radio server, as stored in Sessions.xml. Sessions sort by name.
    /// </summary>
    public class Session : IComparable<Session>
    {
        /// <summary>
        /// Each field starts as an empty string rather than null, so a new session sorts before
        /// named ones until its setters run.
        /// </summary>
        private String name = "";
        private String url = "";
        private String accessLevel = "";
        private String username = "";
        private String password = "";

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String Url
        {
            get { return url; }
            set { url = value; }
        }

        public String AccessLevel
        {
            get { return accessLevel; }
            set { accessLevel = value; }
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

        public int CompareTo(Session other)
        {
            // Case is ignored under the current culture, so "alpha" and "Alpha" tie and order may
            // vary by locale; other must not be null.
            return String.Compare(name, other.name, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
