// Stand-in for the radio server's receiver: state, users, the session lock and the scan behind the web methods.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Threading;
using System.Xml;

namespace RadioServer
{
    public class Radio
    {
        private class User
        {
            public string Password;
            public string Permission;
            public int Timeout;
            public int Pause;
        }

        private const ulong MinFrequency = 10000;
        private const ulong MaxFrequency = 3000000000;
        private const int NoiseFloor = 10;
        private static readonly string[] agcModes = { "OFF", "FAST", "MIDDLE", "SLOW" };
        private static readonly string[] bitrateNames = { "VERYLOW", "LOW", "MEDIUM", "HIGH", "VERYHIGH" };
        private static readonly string[] bitrateKbps = { "32", "64", "128", "192", "256" };
        private static readonly string[] spans = { "0.8", "1.6", "3.1", "6.3", "12.5", "25.0", "50.0", "100.0", "200.0", "400.0", "800.0", "1600.0" };

        private string usersFile;
        private int[] ports;
        private Dictionary<string, User> users = new Dictionary<string, User>();
        private Dictionary<string, DateTime> lastSessionEnd = new Dictionary<string, DateTime>();
        private XmlElement info;
        private List<ulong> stationFrequencies = new List<ulong>();
        private List<int> stationLevels = new List<int>();
        private string[] modes;
        private string[] bandwidths;
        private string[] attValues;
        private int numAntennas;
        private string key = Guid.NewGuid().ToString("N").Substring(0, 16);
        private Random random = new Random();

        private string sessionId;
        private string sessionUser;
        private DateTime sessionEnd;

        private int power = 1; // 0 off, 1 on, 2 standby
        private bool antenne = true;
        private ulong frequency = 9400000;
        private string rxMode = "AM";
        private int digiMode = 0;
        private double bandwidth = 9;
        private int ifShift = 0;
        private int antenna = 1;
        private string att = "M;0";
        private string agc = "FAST";
        private int squelch = 30;
        private bool noiseReduction;
        private bool noiseLimiter;
        private string bitrate = "64";
        private int spanIndex = 7;
        private Dictionary<string, string> perseus = new Dictionary<string, string>();

        private int scanState; // 0 none, 1 running, 2 result ready
        private int scanGeneration;
        private ulong scanResult;

        public Radio(string dir, int[] _ports)
        {
            ports = _ports;
            usersFile = Path.Combine(dir, "users.txt");
            foreach (string line in File.ReadAllLines(usersFile))
            {
                string[] f = line.Split(';');
                if (line.StartsWith("#") || f.Length < 4)
                    continue;
                User u = new User();
                u.Password = f[1];
                u.Permission = f[2];
                u.Timeout = int.Parse(f[3]);
                u.Pause = f.Length > 4 ? int.Parse(f[4]) : 0;
                users[f[0]] = u;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "radio.xml"));
            info = (XmlElement)doc.DocumentElement.SelectSingleNode("info");
            foreach (XmlElement station in doc.DocumentElement.SelectNodes("stations/station"))
            {
                stationFrequencies.Add(ulong.Parse(station.GetAttribute("frequency")));
                stationLevels.Add(int.Parse(station.GetAttribute("level")));
            }
            modes = info["RXModes"].InnerText.Split(';');
            bandwidths = info["ifBandwidth"].InnerText.Split(';');
            attValues = info["antAttenuationValues"].InnerText.Split(';');
            numAntennas = int.Parse(info["numantennas"].InnerText);
            perseus["plot"] = "Spectrum";
            perseus["samplingrate"] = "125";
            perseus["reflevel"] = "0";
            perseus["zoom"] = "off";
        }

        // Answers one web method; returns the inner XML of <methodResult>, or null for a void method.
        public string Call(string method, Dictionary<string, string> a)
        {
            lock (this)
            {
                if (sessionUser != null && DateTime.UtcNow >= sessionEnd)
                    endSession(sessionEnd);
                try
                {
                    return dispatch(method, a);
                }
                catch (SoapFault)
                {
                    throw;
                }
                catch (Exception)
                {
                    // missing or unreadable argument
                    throw new SoapFault("BADREQUEST", null);
                }
            }
        }

        private string dispatch(string method, Dictionary<string, string> a)
        {
            switch (method)
            {
                case "Login":
                    return login(a["user"], a["password"], false);
                case "renewSession":
                    return login(a["user"], a["password"], true);
                case "kickout":
                    if (authenticate(a["user"], a["password"]).Permission != "admin")
                        throw new SoapFault("AUTHENTICATION_ERROR", null);
                    if (sessionUser == null)
                        return "0";
                    endSession(DateTime.UtcNow);
                    return "1";
                case "getKey":
                    if (authenticate(a["user"], a["password"]).Permission != "admin")
                        throw new SoapFault("AUTHENTICATION_ERROR", null);
                    return key;
                case "Logout":
                    checkSession(a, false);
                    endSession(DateTime.UtcNow);
                    return null;
                case "changeUsrPwd":
                    checkSession(a, false);
                    changePassword(a["oldPassword"], a["newPassword"]);
                    return null;
                case "getRadioInfo":
                    return radioInfo();
                case "isON":
                    return power == 1 ? "1" : "0";
                case "getSquelch":
                    return squelch.ToString();
                case "getAntAtt":
                    return att;
                case "getIFShift":
                    return ifShift.ToString();
                case "getStatus":
                case "getStatusLite":
                    checkSession(a, true);
                    checkOn();
                    return status(method == "getStatus");
                case "perseusRemoteGet":
                    checkSession(a, true);
                    checkOn();
                    if (a["parameter"] == "span")
                        return spans[spanIndex];
                    return perseus[a["parameter"]];
                case "getScanResult":
                    checkSession(a, false);
                    if (scanState == 0)
                        throw new SoapFault("ERROR__NO_SCAN_IN_PROGRESS", null);
                    if (scanState == 1)
                        throw new SoapFault("ERROR__SCAN_IN_PROGRESS", null);
                    scanState = 0;
                    if (scanResult != 0)
                        frequency = scanResult;
                    return scanResult.ToString();
                case "abortScanFreq":
                    checkSession(a, false);
                    if (scanState == 0)
                        throw new SoapFault("ERROR__NO_SCAN_IN_PROGRESS", null);
                    stopScan();
                    return frequency.ToString();
                case "powerON":
                    checkSession(a, false);
                    if (power == 1)
                        throw new SoapFault("BADREQUEST", null);
                    power = 1;
                    return null;
                case "standBy":
                case "powerOFF":
                    checkSession(a, false);
                    if (power != 1 && (method == "standBy" || power == 0))
                        throw new SoapFault("BADREQUEST", null);
                    stopScan();
                    power = method == "standBy" ? 2 : 0;
                    return method == "standBy" ? null : "1";
                case "setOnAntenne":
                case "setOffAntenne":
                    checkSession(a, false);
                    antenne = method == "setOnAntenne";
                    return antenne ? "1" : "0";
            }

            // receiver settings: need the session, a running radio and no scan in progress
            checkSession(a, false);
            checkOn();
            if (scanState == 1)
                throw new SoapFault("ERROR__SCAN_IN_PROGRESS", null);
            switch (method)
            {
                case "setRXFrequency":
                    frequency = checkFrequency(ulong.Parse(a["frequency"]));
                    return null;
                case "setRXMode":
                    rxMode = oneOf(modes, a["mode"]);
                    digiMode = 0;
                    return null;
                case "setUserMode":
                    digiMode = checkRange(int.Parse(a["userMode"]), 1, 4);
                    rxMode = "RAW";
                    return null;
                case "setIFBandwidth":
                    bandwidth = XmlConvert.ToDouble(oneOf(bandwidths, XmlConvert.ToString(XmlConvert.ToDouble(a["bandwidth"]))));
                    return null;
                case "setIFShift":
                    ifShift = checkRange(int.Parse(a["shift"]), -50, 50);
                    return null;
                case "setAntInput":
                    antenna = checkRange(int.Parse(a["antenna"]), 1, numAntennas);
                    return null;
                case "setAntAtt":
                    att = attenuation(a["att"]);
                    return null;
                case "setAGC":
                    // in WFM the receiver keeps its AGC and answers with it
                    string mode = oneOf(agcModes, a["mode"]);
                    if (rxMode != "WFM")
                        agc = mode;
                    return agc;
                case "setSquelch":
                    squelch = checkRange(int.Parse(a["level"]), 0, 100);
                    return null;
                case "setNoiseLimiter":
                    noiseLimiter = XmlConvert.ToBoolean(a["enabled"]);
                    return null;
                case "setNoiseReduction":
                    noiseReduction = XmlConvert.ToBoolean(a["enabled"]);
                    return null;
                case "setAudioQuality":
                    bitrate = bitrateKbps[Array.IndexOf(bitrateNames, oneOf(bitrateNames, a["bitrate"]))];
                    return null;
                case "perseusRemoteSet":
                    perseusSet(a["command"]);
                    return null;
                case "scanFreq":
                    startScan(a);
                    return null;
            }
            throw new SoapFault("BADREQUEST", null);
        }

        private User authenticate(string name, string password)
        {
            User u;
            if (!users.TryGetValue(name, out u) || u.Password != password)
                throw new SoapFault("AUTHENTICATION_ERROR", null);
            return u;
        }

        // Login takes the radio; renew gives its holder a new session with the full timeout.
        private string login(string name, string password, bool renew)
        {
            User u = authenticate(name, password);
            if (renew && name != sessionUser)
                throw new SoapFault("AUTHENTICATION_ERROR", null);
            if (sessionUser != null && sessionUser != name)
                throw new SoapFault(u.Permission == "admin" ? "RADIO_LOCKED__KICKOUT_PERMITTED" : "RADIO_LOCKED", secondsUntil(sessionEnd));
            DateTime last;
            if (sessionUser == null && lastSessionEnd.TryGetValue(name, out last) && last.AddSeconds(u.Pause) > DateTime.UtcNow)
                throw new SoapFault("LOGIN_NOT_YET_PERMITTED", secondsUntil(last.AddSeconds(u.Pause)));
            sessionUser = name;
            sessionId = Guid.NewGuid().ToString("N");
            sessionEnd = DateTime.UtcNow.AddSeconds(u.Timeout);
            return element("sessionID", sessionId) + element("sessionTimeout", u.Timeout.ToString()) + element("userPermission", u.Permission);
        }

        private static string secondsUntil(DateTime time)
        {
            return ((int)Math.Ceiling((time - DateTime.UtcNow).TotalSeconds)).ToString();
        }

        private void endSession(DateTime when)
        {
            lastSessionEnd[sessionUser] = when;
            sessionUser = null;
            sessionId = null;
            stopScan();
        }

        private void checkSession(Dictionary<string, string> a, bool guestAllowed)
        {
            string id = a["sessionId"];
            if (!(guestAllowed && id == "guest") && (sessionId == null || id != sessionId))
                throw new SoapFault("AUTHENTICATION_ERROR", null);
        }

        private void checkOn()
        {
            if (power != 1)
                throw new SoapFault("ERROR__RADIO_OFF", null);
        }

        private void changePassword(string oldPassword, string newPassword)
        {
            User u = authenticate(sessionUser, oldPassword);
            if (newPassword == "" || newPassword.IndexOfAny(new char[] { ';', '\r', '\n' }) >= 0)
                throw new SoapFault("BADREQUEST", null);
            u.Password = newPassword;
            string[] lines = File.ReadAllLines(usersFile);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] f = lines[i].Split(';');
                if (!lines[i].StartsWith("#") && f.Length >= 4 && f[0] == sessionUser)
                {
                    f[1] = newPassword;
                    lines[i] = string.Join(";", f);
                }
            }
            File.WriteAllLines(usersFile, lines);
        }

        private static string oneOf(string[] values, string value)
        {
            foreach (string v in values)
                if (v == value)
                    return v;
            throw new SoapFault("BADREQUEST", null);
        }

        private static int checkRange(int value, int min, int max)
        {
            if (value < min || value > max)
                throw new SoapFault("BADREQUEST", null);
            return value;
        }

        private static ulong checkFrequency(ulong hz)
        {
            if (hz < MinFrequency || hz > MaxFrequency)
                throw new SoapFault("BADREQUEST", null);
            return hz;
        }

        // "AUTO" lets the radio choose (it keeps 0 dB here), a listed number is applied by hand.
        private string attenuation(string value)
        {
            return value == "AUTO" ? "A;0" : "M;" + oneOf(attValues, value);
        }

        // Signal 0-100: a station's level within half the IF bandwidth, fading out over the next bandwidth, else noise.
        private int signal(ulong hz)
        {
            double half = Math.Max(bandwidth * 500, 1000);
            double best = NoiseFloor;
            for (int i = 0; i < stationFrequencies.Count; i++)
            {
                double d = Math.Abs((double)hz - stationFrequencies[i]);
                double level = d <= half ? stationLevels[i] : d < 3 * half ? stationLevels[i] * (3 * half - d) / (2 * half) : 0;
                best = Math.Max(best, level);
            }
            return Math.Max(0, (int)best - int.Parse(att.Substring(2)));
        }

        private string status(bool full)
        {
            int s = signal(frequency);
            string open = XmlConvert.ToString(s > squelch);
            string shown = Math.Min(100, Math.Max(0, s + random.Next(-3, 4))).ToString();
            if (!full)
                return element("signalStrength", shown) + element("squelchOpen", open) + element("crypt", "false") + element("bitrate", bitrate);
            return element("frequency", frequency.ToString()) + element("rxmode", rxMode) + element("rxDigiMode", digiMode.ToString())
                + element("bandwidth", XmlConvert.ToString(bandwidth)) + element("antinput", antenna.ToString()) + element("antatt", att)
                + element("agcmode", agc) + element("squelch", squelch.ToString()) + element("squelchOpen", open)
                + element("noisereduction", XmlConvert.ToString(noiseReduction)) + element("noiselimiter", XmlConvert.ToString(noiseLimiter))
                + element("rxpower", shown) + element("crypt", "false") + element("bitrate", bitrate)
                + element("stato", scanState == 1 ? "1" : "0");
        }

        private string radioInfo()
        {
            string xml = element("streamURL", "http://127.0.0.1:" + ports[1] + "/");
            foreach (XmlNode node in info.ChildNodes)
                if (node is XmlElement)
                    xml += node.OuterXml;
            for (int i = 1; i <= 4; i++)
                xml += element("userMode" + i + "OutPort", ports[1 + i].ToString());
            return xml;
        }

        private void perseusSet(string command)
        {
            if (command.StartsWith("Perseus "))
                command = command.Substring(8);
            if (command == "SpanUp" || command == "SpanDown")
                spanIndex = Math.Min(spans.Length - 1, Math.Max(0, spanIndex + (command == "SpanUp" ? 1 : -1)));
            else if (command == "Spectrum" || command == "Waterfall")
                perseus["plot"] = command;
            else if (command.StartsWith("SamplingRate_"))
                perseus["samplingrate"] = checkRange(int.Parse(command.Substring(13)), 125, 2000).ToString();
            else if (command == "RefLevelUp" || command == "RefLevelDown")
                perseus["reflevel"] = (int.Parse(perseus["reflevel"]) + (command == "RefLevelUp" ? 10 : -10)).ToString();
            else if (command == "Zoom")
                perseus["zoom"] = perseus["zoom"] == "on" ? "off" : "on";
            else
                throw new SoapFault("BADREQUEST", null);
        }

        // Finds the first station (in the walking direction) whose level tops the squelch, then walks there in about 1.5 s.
        private void startScan(Dictionary<string, string> a)
        {
            ulong from = checkFrequency(ulong.Parse(a["startFrequency"]));
            ulong to = checkFrequency(ulong.Parse(a["endFrequency"]));
            double step = Math.Abs(XmlConvert.ToDouble(a["step"]));
            int level = int.Parse(a["squelch"]);
            string mode = oneOf(modes, a["mode"]);
            double scanBandwidth = XmlConvert.ToDouble(a["bandwidth"]);
            att = attenuation(a["att"]);
            rxMode = mode;
            bandwidth = scanBandwidth;
            int attDb = int.Parse(att.Substring(2));
            double direction = to >= from ? 1 : -1;
            double window = Math.Max(Math.Max(bandwidth * 500, 1000), step / 2);
            double nearest = double.MaxValue;
            ulong hit = NoiseFloor - attDb > level ? from : 0;
            for (int i = 0; hit != from && i < stationFrequencies.Count; i++)
            {
                double d = ((double)stationFrequencies[i] - from) * direction;
                if (stationLevels[i] - attDb > level && d >= -window && d <= ((double)to - from) * direction + window && d < nearest)
                {
                    nearest = d;
                    hit = stationFrequencies[i];
                }
            }
            scanGeneration++;
            scanState = 1;
            frequency = from;
            int generation = scanGeneration;
            Thread thread = new Thread(delegate() { runScan(from, hit != 0 ? hit : to, hit, generation); });
            thread.IsBackground = true;
            thread.Start();
        }

        private void runScan(ulong from, ulong target, ulong hit, int generation)
        {
            for (int i = 1; i <= 15; i++)
            {
                Thread.Sleep(100);
                lock (this)
                {
                    if (generation != scanGeneration)
                        return;
                    frequency = (ulong)(from + ((double)target - from) * i / 15);
                    if (i == 15)
                    {
                        scanState = 2;
                        scanResult = hit;
                    }
                }
            }
        }

        private void stopScan()
        {
            scanGeneration++;
            scanState = 0;
        }

        private static string element(string name, string value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";
        }
    }
}
