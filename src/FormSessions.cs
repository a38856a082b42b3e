/*
 * Keeps named connection profiles in an XML file and logs in to a remote radio web service with
 * one of them. The constructor fills the list view from the file and stores the same list in the
 * list view's Tag, so Load can map a selected row back to its Session by index. Save and Delete
 * load the whole XML document, change one session element, write the file back and refresh the
 * list through updateList. Login points the shared web service client at the typed URL,
 * authenticates or builds a guest session, fills CurrentSession, enables the owner's radio
 * controls according to the radio's reported capabilities, starts audio through a VLC control and
 * closes with DialogResult.OK. The form must be shown with a FormRadioMonitor as Owner, because
 * the login and close handlers use it directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using VLanControl;
using RadioMonitor.WebReference;
using System.IO;

namespace RadioMonitor
{
    public partial class FormSessions : Form
    {
        /// <summary>
        /// Shared client from WSClient.getInstance; its ws.Url is overwritten with the URL text box
        /// before every login, so later calls anywhere that use the same instance go to the server
        /// chosen here.
        /// </summary>
        private WSClient wsClient;
        /// <summary>
        /// Starts out null for each new dialog and is assigned only inside buttonLogin_Click, so
        /// the "already logged in" prompt can appear only during retries within the same dialog,
        /// for example after a kickout.
        /// </summary>
        private CurrentSession currentSession;
        /// <summary>
        /// Relative path, so it resolves against the process's current directory; the file is read
        /// in full on every list refresh and rewritten in full on every save or delete.
        /// </summary>
        private string sessionsFileName = "Sessions.xml"; // File where radio settings are stored
        /// <summary>
        /// The list that was last shown; its Count tells updateList how many rows to remove before
        /// showing a fresh read, and it is the same object stored in listViewSessions.Tag.
        /// </summary>
        private List<Session> storedSessions;

        public FormSessions()
        {
            // Designer controls must exist before updateList fills the list view.
            InitializeComponent();

            wsClient = WSClient.getInstance();
            // Reads the sessions file while the form is being built; XmlDocument.Load throws if
            // the file is missing, so construction fails in that case.
            updateList();
        }

        /// <summary>
        /// Rebuilds the list view from the file so that row i always shows storedSessions[i], which
        /// buttonLoad_Click relies on when it indexes the Tag list.
        /// </summary>
        private void updateList() 
        {
            // Null only on the first call from the constructor, when the list view is still empty.
            if (storedSessions != null)
            {
                for (int i = 0; i < storedSessions.Count; i++)
                {
                    // Removing index 0 once per previously loaded session clears exactly the rows
                    // added last time; with 3 stored sessions, three calls empty the view.
                    listViewSessions.Items.RemoveAt(0);

                }
            }
            // Re-reading the file rather than patching the old list picks up whatever Save or
            // Delete just wrote.
            storedSessions = readStoredSession();
            // The Tag carries the list so handlers can look up the full Session (URL, access
            // level, credentials) for a selected row, not just its displayed name.
            listViewSessions.Tag = storedSessions;

            for (int i = 0; i < storedSessions.Count; i++)
            {
                listViewSessions.Items.Add(storedSessions[i].Name);
            }
        }

        /// <summary>
        /// Parses the file into Session objects, one per child of the first "sessions" element, and
        /// returns them sorted; an empty "sessions" element gives an empty list.
        /// </summary>
        private List<Session> readStoredSession()
        {
            List<Session> sessions = new List<Session>();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sessionsFileName);

            // Only the first "sessions" element found anywhere in the document is used; each of
            // its child nodes is treated as one session.
            XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("sessions");
            XmlNodeList xmlSessions = xmlNodeList[0].ChildNodes;
            if (xmlSessions.Count > 0)
            {
                sessions = new List<Session>();

                for (int i = 0; i < xmlSessions.Count; i++)
                {
                    Session session = new Session();
                    // Each field is a child element whose tag name selects the Session property
                    // and whose inner text is the value; tags other than the five below are
                    // ignored.
                    XmlNodeList xmlFields = xmlSessions[i].ChildNodes;

                    for (int j = 0; j < xmlFields.Count; j++)
                    {
                        string value = xmlFields[j].InnerText;
                        string nodename = xmlFields[j].Name;

                        if (nodename.Equals("name"))
                        {
                            session.Name = value;
                        }
                        else if (nodename.Equals("wsUrl"))
                        {
                            session.Url = value;
                        }
                        else if (nodename.Equals("guest"))
                        {
                            // Only the exact text "true" marks a guest profile; any other value,
                            // including "True" or an empty string, yields AccessLevel "user".
                            if (value.Equals("true"))
                            {
                                session.AccessLevel = "guest";
                            }
                            else
                            {
                                session.AccessLevel = "user";
                            }
                        }
                        else if (nodename.Equals("username"))
                        {
                            // Guest profiles are written with empty username and password, so
                            // these are blank for them.
                            session.Username = value;
                        }
                        else if (nodename.Equals("password"))
                        {
                            session.Password = value;
                        }
                    }
                    // A session is added even when some fields are missing; those properties keep
                    // whatever the Session constructor gives them.
                    sessions.Add(session);
                }
            }
            // Sorting uses Session's own comparison; because updateList adds rows in this order,
            // row indices and list indices stay aligned.
            sessions.Sort();
            return sessions;
        }

        /// <summary>
        /// Nothing is needed on selection change: Load and Delete read the current selection when
        /// they are clicked.
        /// </summary>
        private void listViewSessions_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            

        }

        /// <summary>
        /// Copies the selected profile into the parameter fields so it can be edited, saved again
        /// or used to log in; with no selection it does nothing.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (listViewSessions.SelectedIndices.Count > 0 )
            {

                // SelectedIndices[0] is also the index into the Tag list, because updateList added
                // rows in list order; MultiSelect is off, so there is at most one selection.
                textBoxSessionName.Text = ((List<Session>)listViewSessions.Tag)[listViewSessions.SelectedIndices[0]].Name;
                textBoxUrl.Text = ((List<Session>)listViewSessions.Tag)[listViewSessions.SelectedIndices[0]].Url;
                // Guest profiles clear the credential boxes; setting Checked also fires
                // checkBoxGuest_CheckedChanged, which disables or enables those boxes.
                if (((List<Session>)listViewSessions.Tag)[listViewSessions.SelectedIndices[0]].AccessLevel.Equals("guest"))
                {
                    checkBoxGuest.Checked = true;
                    textBoxUserName.Text = "";
                    textBoxPassword.Text = "";

                }
                else
                {
                    checkBoxGuest.Checked = false;
                    textBoxUserName.Text = ((List<Session>)listViewSessions.Tag)[listViewSessions.SelectedIndices[0]].Username;
                    // A stored password is put back into the masked box as plain text read from
                    // the file.
                    textBoxPassword.Text = ((List<Session>)listViewSessions.Tag)[listViewSessions.SelectedIndices[0]].Password;
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Double-clicking a row loads it, exactly as the Load button does.
        /// </summary>
        private void listViewSessions_DoubleClick(object sender, EventArgs e)
        {
            // The handler ignores sender and event args, so nulls are fine here.
            buttonLoad_Click(null, null);
        }

        /// <summary>
        /// Validates the form, asks before overwriting a profile of the same name, then lets
        /// saveSession write the file.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Session name and URL are always required; a username is required only when the
            // profile is not a guest one.
            if (textBoxSessionName.Text.Equals("")||
                textBoxUrl.Text.Equals("")||
                (textBoxUserName.Text.Equals("") && !checkBoxGuest.Checked)
                )
            {
                MessageBox.Show(this, "Specificare il nome della sessione, l'URL del Web Service ed il nome utente.");
            }
            else
            {

                // This name check drives only the confirmation prompt; saveSession repeats the
                // search on its own to decide between overwrite and append.
                bool alreadyExists = false;
                // Reads a fresh copy from disk instead of using storedSessions, so the check
                // reflects the file as it is now.
                List<Session> sessions = readStoredSession();
                
                for (int i=0; i<sessions.Count && !alreadyExists; i++)
                {
                    // The comparison is exact and case-sensitive: "Radio1" and "radio1" are
                    // separate profiles.
                    if (sessions[i].Name.Equals(textBoxSessionName.Text))
                        alreadyExists = true;
                }
                if (alreadyExists)
                {
                    // Answering No leaves the file untouched and the form contents as typed.
                    if (MessageBox.Show(this, "Una sessione con lo stesso nome esiste già.\nSovrascrivere?\n\nI dati precedenti verranno sovrascritti", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                    {
                        saveSession();
                    }
                    
                }
                else
                {
                    saveSession();
                }
            }

        }

        /// <summary>
        /// Writes the form's fields into the sessions file, either overwriting the session element
        /// whose name field matches the session name box or appending a new one, then saves and
        /// refreshes the list; it always returns true.
        /// </summary>
        private bool saveSession()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sessionsFileName);

            bool alreadyExists = false;
                
            
            XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("sessions");
            // Takes the children of the first "sessions" element, the same set that
            // readStoredSession and buttonDelete_Click use.
            XmlNodeList xmlSessions = xmlNodeList[0].ChildNodes;
            {
                int i = 0;
                int j = 0;
                // Both loops stop once a match is found, but the outer for still runs its i++
                // after the inner loop finishes, so the matching session sits at i - 1.
                for (i = 0; i < xmlSessions.Count && !alreadyExists; i++)
                {
                    XmlNodeList xmlFields = xmlSessions[i].ChildNodes;
                    j = 0;
                    // Only the "name" field is compared; other fields of each session are skipped
                    // over.
                    for (; j < xmlFields.Count && !alreadyExists; j++)
                    {
                        string value = xmlFields[j].InnerText;
                        string nodename = xmlFields[j].Name;

                        if (nodename.Equals("name"))
                        {
                            if (value.Equals(textBoxSessionName.Text))
                            {
                                alreadyExists = true;
                            }
                        }
                    }
                }
                if (alreadyExists)
                {
                    // With sessions A, B, C and a match on B, the loop exits with i = 2, so i - 1
                    // = 1 picks B.
                    XmlNodeList xmlFields = xmlSessions[i - 1].ChildNodes;
                    j = 0;
                    // Only fields already present in the stored element are rewritten; a field
                    // missing from the file is not added during an overwrite.
                    for (; j < xmlFields.Count; j++)
                    {
                        string nodename = xmlFields[j].Name;

                        if (nodename.Equals("name"))
                        {
                            xmlFields[j].InnerText = textBoxSessionName.Text;
                        }
                        else if (nodename.Equals("wsUrl"))
                        {
                            xmlFields[j].InnerText = textBoxUrl.Text;
                        }
                        else if (nodename.Equals("guest"))
                        {
                            if (checkBoxGuest.Checked)
                            {
                                xmlFields[j].InnerText = "true";
                            }
                            else
                            {
                                xmlFields[j].InnerText = "false";
                            }
                        }
                        else if (nodename.Equals("username"))
                        {
                            // A guest profile stores empty credentials even if the boxes still
                            // hold text from earlier.
                            xmlFields[j].InnerText = checkBoxGuest.Checked ? "" : textBoxUserName.Text;
                        }
                        else if (nodename.Equals("password"))
                        {
                            // The password is written to the file as plain text whenever the
                            // profile is not a guest one.
                            xmlFields[j].InnerText = checkBoxGuest.Checked ? "" : textBoxPassword.Text;
                        }
                    }
                    
                }
                else
                {
                    
                        //costruisco il nodo XML di destinazione.
                        System.Xml.XmlElement sessionsElement = xmlDoc.DocumentElement;
                        // New sessions are appended to the document root, so the file's root
                        // element is expected to be the "sessions" element that the readers search
                        // for.
                        System.Xml.XmlElement sessionElement = xmlDoc.CreateElement("session");
                        sessionsElement.AppendChild(sessionElement);

                        // After the append, the root's LastChild is the new session element, and
                        // that element's LastChild is always the field just added, which is how
                        // each text node lands in the right field.
                        sessionsElement = xmlDoc.DocumentElement;

                        System.Xml.XmlElement fieldElement = xmlDoc.CreateElement("name");
                        System.Xml.XmlText fieldText = xmlDoc.CreateTextNode(textBoxSessionName.Text);

                        // Fields are written in the order name, wsUrl, guest, username, password;
                        // the readers match by tag name, so the order is not required for reading.
                        sessionsElement.LastChild.AppendChild(fieldElement);
                        sessionsElement.LastChild.LastChild.AppendChild(fieldText);

                        fieldElement = xmlDoc.CreateElement("wsUrl");
                        fieldText = xmlDoc.CreateTextNode(textBoxUrl.Text);

                        sessionsElement.LastChild.AppendChild(fieldElement);
                        sessionsElement.LastChild.LastChild.AppendChild(fieldText);

                        fieldElement = xmlDoc.CreateElement("guest");
                        // Written as "true" or "false", the form readStoredSession compares
                        // against.
                        fieldText = xmlDoc.CreateTextNode(checkBoxGuest.Checked ? "true" : "false");

                        sessionsElement.LastChild.AppendChild(fieldElement);
                        sessionsElement.LastChild.LastChild.AppendChild(fieldText);

                        fieldElement = xmlDoc.CreateElement("username");
                        fieldText = xmlDoc.CreateTextNode(checkBoxGuest.Checked ? "" : textBoxUserName.Text);

                        sessionsElement.LastChild.AppendChild(fieldElement);
                        sessionsElement.LastChild.LastChild.AppendChild(fieldText);

                        fieldElement = xmlDoc.CreateElement("password");
                        fieldText = xmlDoc.CreateTextNode(checkBoxGuest.Checked? "": textBoxPassword.Text);

                        sessionsElement.LastChild.AppendChild(fieldElement);
                        sessionsElement.LastChild.LastChild.AppendChild(fieldText);
                }
            }
            // The whole document is written back, so any formatting or unknown elements in the
            // file go through XmlDocument before being saved.
            xmlDoc.Save(sessionsFileName);
            // Refreshes both the list view and storedSessions from the file just written.
            updateList();
            return true;
        }

        /// <summary>
        /// Removes the first session whose name field equals the selected row's text, after
        /// confirmation, then saves and refreshes; with no selection it does nothing.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewSessions.SelectedItems.Count == 0)
            {

            }
            else
            {
                if (MessageBox.Show(this, "Delete selected session?\n\nThe operation will be performed immediately and is irrevresible!", "Session delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(sessionsFileName);

                    // The match is removed from the root element, so this relies on the root being
                    // the "sessions" element whose children are searched below.
                    XmlElement sessionsElement = xmlDoc.DocumentElement;
                    bool removed = false;
                    XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("sessions");
                    // Same session set that readStoredSession walks, so the row text matches a
                    // name read from here.
                    XmlNodeList xmlSessions = xmlNodeList[0].ChildNodes;
                    if (xmlSessions.Count > 0)
                    {
                        // The removed flag stops both loops after the first match, so of two
                        // sessions with the same name only the earlier one in the file is removed.
                        for (int i = 0; i < xmlSessions.Count && !removed; i++)
                        {
                            XmlNodeList xmlFields = xmlSessions[i].ChildNodes;
                            for (int j = 0; j < xmlFields.Count && !removed; j++)
                            {
                                string value = xmlFields[j].InnerText;
                                string nodename = xmlFields[j].Name;

                                if (nodename.Equals("name"))
                                {
                                    if (value.Equals(listViewSessions.SelectedItems[0].Text))
                                    {
                                        // Removal happens only after the flag checks, and the
                                        // loops exit at once, so the live node list is not walked
                                        // further after it shrinks.
                                        sessionsElement.RemoveChild(xmlSessions[i]);
                                        removed = true;
                                    }
                                }
                            }
                        }
                    }
                    // The file is rewritten even when no name matched, which leaves its content
                    // unchanged in that case.
                    xmlDoc.Save(sessionsFileName);
                    updateList();
                }
            }
        }

        /// <summary>
        /// Ends a conflicting session if the user agrees, then either logs in with the typed
        /// credentials or sets up a guest session, configures the owner window for the radio,
        /// starts the audio stream and closes the dialog; server and network failures are reported
        /// with message boxes and leave the dialog open.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {

            // The outer catches handle a malformed URL when it is assigned to the web service and
            // network errors from the logout and first-stage steps.
            try
            {
                // The owner's selected audio output index is read up front and later passed to the
                // VLC control; Owner must be a FormRadioMonitor.
                int audioSelectedDevice = (Owner as FormRadioMonitor).audioOutputDevice;

                // Prompts only when a session with a non-empty ID exists for a different username;
                // the same user re-logging in skips the prompt.
                if (currentSession != null && currentSession.Id != null && !currentSession.Id.Equals("") && !currentSession.Username.Equals(textBoxUserName.Text))
                {

                    if (MessageBox.Show(this, "You are already logged-in to a remote Radio.\nIf you proceed, the current session will be terminated!\n\n", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                    {

                        try
                        {
                            // Guest sessions have no server-side login, so only non-guest sessions
                            // get the owner's logout call.
                            if (!currentSession.AccessLevel.Equals("guest"))
                            {
                                // Logout from previous remote Radio
                                (Owner as FormRadioMonitor).buttonLogout_Click(null, null);
                            }
                            CurrentSession.reset();
                            // The field keeps what CurrentSession.invalidate returns, which the
                            // check below then tests to decide whether to go on.
                            currentSession = CurrentSession.invalidate();
                        
                        }
                        catch (System.Web.Services.Protocols.SoapHeaderException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

                // Reached after a confirmed termination, with no session, or for the same user; if
                // the user declined the prompt above, the old session still has an ID and another
                // username, so nothing further happens.
                if (currentSession == null || currentSession.Id == null || currentSession.Id.Equals("") || currentSession.Username.Equals(textBoxUserName.Text))
                {
                    
                    // The owner's visible Logout button signals a session still open in the main
                    // window, which is closed before a new one starts.
                    if ( (Owner as FormRadioMonitor).buttonLogout.Visible )
                        (Owner as FormRadioMonitor).buttonLogout_Click(null, null);

                    // Setting the URL here means every web service call below, including Login and
                    // getKey, goes to the address in the text box.
                    wsClient.ws.Url = textBoxUrl.Text;
                    
                    // SOAP and web errors from login and the calls made while setting up the
                    // session are handled by the catches after this block.
                    try
                    {
                    if (!checkBoxGuest.Checked)
                    {
                        // Login raises SoapHeaderException or SoapException for rejected logins;
                        // those are turned into messages below.
                        RadioMonitor.WebReference.Session session = wsClient.ws.Login(textBoxUserName.Text, textBoxPassword.Text);
                       

                        // The shared session is reset and fetched again before any field is
                        // filled, and vlcInitOptions starts empty so options from an earlier
                        // session do not carry over.
                        CurrentSession.reset();
                        currentSession = CurrentSession.invalidate();
                        currentSession = CurrentSession.getInstance();
                        currentSession.vlcInitOptions = new List<String>();

                        (Owner as FormRadioMonitor).knobControlVolume.Enabled = true;
                        (Owner as FormRadioMonitor).checkBoxMute.Enabled = true;
                        (Owner as FormRadioMonitor).knobControlVolume.PointerColor = Color.Red;
                        (Owner as FormRadioMonitor).knobControlVolume.ForeColor = Color.Black;
                        (Owner as FormRadioMonitor).labelVolumeMin.ForeColor = Color.Black;
                        (Owner as FormRadioMonitor).labelVolumeMax.ForeColor = Color.Black;
                        (Owner as FormRadioMonitor).matrixControl1.MouseWheel += new MouseEventHandler((Owner as FormRadioMonitor).MatrixControl1_MouseWheel);
                        
                        // The controls above are enabled whatever the server returned; the
                        // remaining setup and the dialog's close happen only when the server gave
                        // back a non-empty session ID.
                        if (session != null && session.sessionID != null && !session.sessionID.Equals(""))
                        {

                            currentSession = CurrentSession.getInstance();

                            currentSession.Id = session.sessionID;
                            currentSession.Name = textBoxSessionName.Text;
                            currentSession.Username = textBoxUserName.Text;
                            currentSession.Password = textBoxPassword.Text;
                            // SessionLength is in seconds, as the conversions below show.
                            currentSession.SessionLength = session.sessionTimeout;
                            currentSession.AccessLevel = session.userPermission;

                            // The labels are blanked and the panel invalidated before the new text
                            // is set, forcing the display panel to redraw.
                            Owner.Invalidate();
                            (Owner as FormRadioMonitor).buttonLogout.Visible = true;
                            (Owner as FormRadioMonitor).labelRadio.Text = ""; (Owner as FormRadioMonitor).panelDisplayOutside.Invalidate(); (Owner as FormRadioMonitor).labelRadio.Text = textBoxSessionName.Text;
                            (Owner as FormRadioMonitor).pictureBoxRadio.Image = RadioMonitor.Properties.Resources.Radio_ON;
                            (Owner as FormRadioMonitor).labelUser.Text = ""; (Owner as FormRadioMonitor).panelDisplayOutside.Invalidate(); (Owner as FormRadioMonitor).labelUser.Text = textBoxUserName.Text;
                            (Owner as FormRadioMonitor).pictureBoxUser.Image = RadioMonitor.Properties.Resources.User_ON;

                            (Owner as FormRadioMonitor).loginTime = DateTime.Now.Ticks;
                            (Owner as FormRadioMonitor).sessionTimeoutTime = (Owner as FormRadioMonitor).loginTime + currentSession.SessionLength * TimeSpan.TicksPerSecond;

                            // Splits the session length into minutes and seconds for the display:
                            // 3725 seconds gives 62 minutes and 5 seconds, shown as "62:05"; 545
                            // gives "09:05" because values under 10 get a leading zero.
                            double minutes = Math.Floor(currentSession.SessionLength / 60.0);
                            double seconds = (currentSession.SessionLength - (minutes * 60));

                            (Owner as FormRadioMonitor).labelTime.Text = (minutes < 10 ? "0" : "") + minutes + ":" + (seconds < 10 ? "0" : "") + seconds;
                            (Owner as FormRadioMonitor).timerSession.Tag = currentSession.SessionLength;
                            (Owner as FormRadioMonitor).timerSession.Start();

                            (Owner as FormRadioMonitor).pictureBoxTime.Image = RadioMonitor.Properties.Resources.Time_ON;
                            (Owner as FormRadioMonitor).pictureBoxMode.Image = RadioMonitor.Properties.Resources.Mode_ON;
                            (Owner as FormRadioMonitor).pictureBoxTS.Image = RadioMonitor.Properties.Resources.TS_ON;

                            (Owner as FormRadioMonitor).buttonInfo.Enabled = true;
                            (Owner as FormRadioMonitor).buttonAddToFavorites.Enabled = true;

                            // Each capability flag from the radio enables only its own group of
                            // controls; controls for unsupported features keep their current
                            // state.
                            if (currentSession.RadioInfo != null)
                            {
                                if (currentSession.RadioInfo.supportFreqChange)
                                {
                                    (Owner as FormRadioMonitor).buttonUp.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonDown.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonDownQuick.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonUpQuick.Enabled = true;
                                    (Owner as FormRadioMonitor).labelQuickStep.Enabled = true;
                                    (Owner as FormRadioMonitor).labelQuickStep.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).buttonBack.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonTsUp.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonTsDown.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey0.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey1.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey2.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey3.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey4.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey5.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey6.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey7.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey8.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKey9.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKeyCanc.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKeyDot.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonKeyEnter.Enabled = true;
                                    (Owner as FormRadioMonitor).checkBoxMHz.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonScanUp.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonScanDown.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonScanAbort.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonScanAdvanced.Enabled = true;

                                }

                                // IF bandwidth gets both its buttons and the lit indicator image.
                                if (currentSession.RadioInfo.supportIFbandwidth)
                                {
                                    (Owner as FormRadioMonitor).buttonIFBWDown.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonIFBWUp.Enabled = true;
                                    
                                    (Owner as FormRadioMonitor).pictureBoxIFBW.Image = RadioMonitor.Properties.Resources.IF_BW_ON;
                                }


                                if (currentSession.RadioInfo.supportIFShift)
                                {
                                    (Owner as FormRadioMonitor).knobControlIfShift.Enabled = true;
                                    (Owner as FormRadioMonitor).knobControlIfShift.PointerColor = Color.Red;
                                    (Owner as FormRadioMonitor).knobControlIfShift.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).labelIfShiftLeft.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).labelIfShiftCenter.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).labelIfShiftRight.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).buttonIfShiftCenter.Enabled = true;
                                }

                                if (currentSession.RadioInfo.supportAGC)
                                {
                                    (Owner as FormRadioMonitor).radioButtonAGCOff.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonAGCSlow.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonAGCMed.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonAGCFast.Enabled = true;
                                }
                                if (currentSession.RadioInfo.supportNoiseLimiter)
                                {
                                    (Owner as FormRadioMonitor).checkBoxANL.Enabled = true;
                                }
                                if (currentSession.RadioInfo.supportNoiseReduction)
                                {
                                    (Owner as FormRadioMonitor).checkBoxNR.Enabled = true;
                                }

                                if (currentSession.RadioInfo.supportSquelch)
                                {
                                    (Owner as FormRadioMonitor).checkBoxMonitor.Enabled = true;
                                    (Owner as FormRadioMonitor).knobControlSquelch.Enabled = true;
                                    (Owner as FormRadioMonitor).knobControlSquelch.PointerColor = Color.Red;
                                    (Owner as FormRadioMonitor).knobControlSquelch.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).labelSquelchMin.ForeColor = Color.Black;
                                    (Owner as FormRadioMonitor).labelSquelchMax.ForeColor = Color.Black;
                                }

                                // RXModes is a ';'-separated list matched by exact, case-sensitive
                                // entries: "AM;USB;CW" enables AM, USB and CW only, while "am"
                                // would enable nothing; the standard mode button is enabled
                                // whenever the list is non-empty.
                                if (currentSession.RadioInfo.RXModes != null && !currentSession.RadioInfo.RXModes.Equals(""))
                                {
                                    (Owner as FormRadioMonitor).radioButtonModeStd.Enabled = true;

                                    // Contains here is LINQ's Contains on the string array, so it
                                    // checks whole entries, not substrings.
                                    string[] modes = currentSession.RadioInfo.RXModes.Split(';');
                                    if (modes.Contains("FM") || modes.Contains("NFM"))
                                        (Owner as FormRadioMonitor).radioButtonNFM.Enabled = true;
                                    if (modes.Contains("WFM"))
                                        (Owner as FormRadioMonitor).radioButtonWFM.Enabled = true;
                                    if (modes.Contains("AM"))
                                        (Owner as FormRadioMonitor).radioButtonAM.Enabled = true;
                                    if (modes.Contains("AMs") || modes.Contains("sAM"))
                                        (Owner as FormRadioMonitor).radioButtonAMs.Enabled = true;
                                    if (modes.Contains("SSB"))
                                        (Owner as FormRadioMonitor).radioButtonSSB.Enabled = true;
                                    if (modes.Contains("LSB"))
                                        (Owner as FormRadioMonitor).radioButtonLSB.Enabled = true;
                                    if (modes.Contains("USB"))
                                        (Owner as FormRadioMonitor).radioButtonUSB.Enabled = true;
                                    if (modes.Contains("CW"))
                                        (Owner as FormRadioMonitor).radioButtonCW.Enabled = true;
                                    // DIGI1 can be enabled either by DRM/RAW in the mode list or
                                    // by userMode1 below.
                                    if (modes.Contains("DRM") || modes.Contains("RAW"))
                                        (Owner as FormRadioMonitor).radioButtonModeDIGI1.Enabled = true;
                                }

                                // Becomes true when any of the four user modes is offered, which
                                // then enables the radioButtonModeDigi group button.
                                bool userdefined = false;

                                // Each user mode button gets its label from the radio, and its Tag
                                // holds that mode's output port value.
                                if (currentSession.RadioInfo.userMode1)
                                {
                                    userdefined = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI1.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI1.Text = currentSession.RadioInfo.userMode1Text;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI1.Tag = currentSession.RadioInfo.userMode1OutPort;

                                }
                                if (currentSession.RadioInfo.userMode2)
                                {
                                    userdefined = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI2.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI2.Text = currentSession.RadioInfo.userMode2Text;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI2.Tag = currentSession.RadioInfo.userMode2OutPort;

                                }
                                if (currentSession.RadioInfo.userMode3)
                                {
                                    userdefined = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI3.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI3.Text = currentSession.RadioInfo.userMode3Text;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI3.Tag = currentSession.RadioInfo.userMode3OutPort;

                                }
                                if (currentSession.RadioInfo.userMode4)
                                {
                                    userdefined = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI4.Enabled = true;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI4.Text = currentSession.RadioInfo.userMode4Text;
                                    (Owner as FormRadioMonitor).radioButtonModeDIGI4.Tag = currentSession.RadioInfo.userMode4OutPort;

                                }
                                if(userdefined)
                                    (Owner as FormRadioMonitor).radioButtonModeDigi.Enabled = true;


                                (Owner as FormRadioMonitor).checkBoxAutoMode.Enabled = true;
                                // The automatic mode checkbox starts from the saved user setting,
                                // and its look is switched to the owner's selected or unselected
                                // style to match.
                                if (Properties.Settings.Default.AutoMode)
                                {
                                    (Owner as FormRadioMonitor).checkBoxAutoMode.Checked = true;
                                    (Owner as FormRadioMonitor).checkBoxAutoMode.ForeColor = (Owner as FormRadioMonitor).selectedButtonForeColor;
                                    (Owner as FormRadioMonitor).checkBoxAutoMode.BackgroundImage = (Owner as FormRadioMonitor).selectedButtonBackgroundImage;

                                }
                                else
                                {
                                    (Owner as FormRadioMonitor).checkBoxAutoMode.Checked = false;
                                    (Owner as FormRadioMonitor).checkBoxAutoMode.ForeColor = (Owner as FormRadioMonitor).unselectedButtonForeColor;
                                    (Owner as FormRadioMonitor).checkBoxAutoMode.BackgroundImage = (Owner as FormRadioMonitor).unselectedButtonBackgroundImage;

                                }

                                (Owner as FormRadioMonitor).buttonAudioQualityDown.Enabled = true;
                                (Owner as FormRadioMonitor).buttonAudioQualityUp.Enabled = true;

                                (Owner as FormRadioMonitor).radioButtonAnt1.Enabled = true;

                                // The first antenna button is always enabled; each further one
                                // needs a higher count, so numantennas = 3 enables antennas 1 to
                                // 3.
                                if (currentSession.RadioInfo.numantennas > 1)
                                {
                                    (Owner as FormRadioMonitor).radioButtonAnt2.Enabled = true;
                                }
                                if (currentSession.RadioInfo.numantennas > 2)
                                {
                                    (Owner as FormRadioMonitor).radioButtonAnt3.Enabled = true;
                                }
                                if (currentSession.RadioInfo.numantennas > 3)
                                {
                                    (Owner as FormRadioMonitor).radioButtonAnt4.Enabled = true;
                                }
                                if (currentSession.RadioInfo.numantennas > 4)
                                {
                                    (Owner as FormRadioMonitor).radioButtonAnt5.Enabled = true;
                                }

                                // "NONE" hides attenuation; "BUTTON" enables the on/off button and
                                // "CONTINUOUS" the track bar; any other value only lights the
                                // indicator.
                                if (!currentSession.RadioInfo.antAttenuationType.Equals("NONE"))
                                {
                                    (Owner as FormRadioMonitor).pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_ON;

                                    if (currentSession.RadioInfo.antAttenuationType.Equals("BUTTON"))
                                    {
                                        (Owner as FormRadioMonitor).buttonAtt.Enabled = true;
                                    }
                                    else if (currentSession.RadioInfo.antAttenuationType.Equals("CONTINUOUS"))
                                    {
                                        (Owner as FormRadioMonitor).trackBarAntAtt.Enabled = true;
                                    }
                                }



                                (Owner as FormRadioMonitor).knobControlSquelch.Value = wsClient.ws.getSquelch();
                                // Only the "admin" permission returned by the server enables power
                                // and renew, and adds a ts-csa-ck VLC option built from the
                                // server's getKey result for the current credentials.
                                if (currentSession.AccessLevel.Equals("admin"))
                                {
                                    (Owner as FormRadioMonitor).buttonPower.Enabled = true;
                                    (Owner as FormRadioMonitor).buttonRenew.Visible = true;

                                    // The option is added before playback starts, because all
                                    // options are passed to the playlist in one array further
                                    // down.
                                    currentSession.vlcInitOptions.Add("ts-csa-ck=" + wsClient.ws.getKey(currentSession.Username, currentSession.Password));
                                }


                            }
                            (Owner as FormRadioMonitor).buttonAdmin.Visible = true;


                            // Enabling memory channel commands
                            for (int i = 0; i < (Owner as FormRadioMonitor).quickMemButtons.Count; i++)
                            {
                                (Owner as FormRadioMonitor).quickMemButtons[i].Enabled = true;
                            }

                            // The VLC control is created 1 by 1 pixel and parented to the owner,
                            // so it outlives this dialog and plays audio without taking visible
                            // space.
                            currentSession.vlc = new VLanControl.VlcUserControl();
                            currentSession.vlc.Size = new System.Drawing.Size(1, 1);
                            currentSession.vlc.Location = new System.Drawing.Point(5, 5);
                            currentSession.vlc.BackColor = System.Drawing.Color.Transparent;
                            currentSession.vlc.Parent = (Owner as FormRadioMonitor);

                            // The owner's audio device index picks the DirectX output device used
                            // for playback.
                            currentSession.vlc.SetConfigVariable("directx-audio-device", audioSelectedDevice.ToString());
                            // HTTP caching comes from the user settings; this and the two options
                            // below apply only because they are added before AddToPlayList is
                            // called.
                            currentSession.vlcInitOptions.Add(":http-caching=" + Properties.Settings.Default.HttpCaching);
                          
                            currentSession.vlcInitOptions.Add("--loop");
                            currentSession.vlcInitOptions.Add("--http-reconnect");
                            
                            
                            // The playlist is cleared so that only the new stream URL is played.
                            currentSession.vlc.ClearPlayList();
                            
                            // The stream URL comes from the RadioInfo held by the shared session.
                            currentSession.vlc.AddToPlayList(currentSession.RadioInfo.streamURL, "", currentSession.vlcInitOptions.ToArray());
                            currentSession.vlc.Play();
                            
                            (Owner as FormRadioMonitor).buttonRecordStart.Enabled = true;
                            (Owner as FormRadioMonitor).buttonRecordStop.Enabled = true;

                            (Owner as FormRadioMonitor).pictureBoxAtt.Enabled = true;
                            (Owner as FormRadioMonitor).pictureBoxAudio.Enabled = true;
                            (Owner as FormRadioMonitor).pictureBoxIFBW.Enabled = true;
                            (Owner as FormRadioMonitor).pictureBoxMode.Enabled = true;
                            (Owner as FormRadioMonitor).pictureBoxTS.Enabled = true;
                            (Owner as FormRadioMonitor).initStatus();

                            // Setting OK before Close lets the caller of ShowDialog know that a
                            // session was started.
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    
                    }
                    else
                    {
                        // Guest access makes no server login: the session is filled with fixed
                        // guest values.
                        currentSession = CurrentSession.getInstance();

                        currentSession.Id = "guest";
                        currentSession.Name = textBoxSessionName.Text;
                        currentSession.Username = "guest";
                        currentSession.Password = "";
                        // A zero length makes the owner's clock show "00:00" and gives the session
                        // timer a Tag of 0.
                        currentSession.SessionLength = 0;
                        currentSession.AccessLevel = "guest";

                        // The labels are cleared and the panel invalidated before the new text
                        // goes in, forcing the display to redraw.
                        Owner.Invalidate();
                        (Owner as FormRadioMonitor).buttonLogout.Visible = true;
                        (Owner as FormRadioMonitor).labelUser.Text = ""; (Owner as FormRadioMonitor).labelRadio.Text = ""; 
                        (Owner as FormRadioMonitor).panelDisplayOutside.Invalidate(); 
                        (Owner as FormRadioMonitor).labelUser.Text = "guest";
                        (Owner as FormRadioMonitor).pictureBoxUser.Image = RadioMonitor.Properties.Resources.User_ON;
                        (Owner as FormRadioMonitor).labelRadio.Text = textBoxSessionName.Text;
                        (Owner as FormRadioMonitor).pictureBoxRadio.Image = RadioMonitor.Properties.Resources.Radio_ON;

                        (Owner as FormRadioMonitor).labelTime.Text = "00:00";
                        (Owner as FormRadioMonitor).timerSession.Tag = 0;
                        (Owner as FormRadioMonitor).timerSession.Start();

                        (Owner as FormRadioMonitor).pictureBoxTime.Image = RadioMonitor.Properties.Resources.Time_ON;
                        (Owner as FormRadioMonitor).pictureBoxMode.Image = RadioMonitor.Properties.Resources.Mode_ON;
                        (Owner as FormRadioMonitor).pictureBoxTS.Image = RadioMonitor.Properties.Resources.TS_ON;

                        (Owner as FormRadioMonitor).knobControlVolume.Enabled = true;
                        (Owner as FormRadioMonitor).checkBoxMute.Enabled = true;
                        (Owner as FormRadioMonitor).knobControlVolume.PointerColor = Color.Red;

                        (Owner as FormRadioMonitor).buttonInfo.Enabled = true;

                        // Visualizing IF Bandwith and Att if supported by the current remote Radio
                        if (currentSession.RadioInfo.supportIFbandwidth)
                        {
                            (Owner as FormRadioMonitor).pictureBoxIFBW.Image = RadioMonitor.Properties.Resources.IF_BW_ON;
                        }
                        (Owner as FormRadioMonitor).buttonAddToFavorites.Enabled = true;
                        // Guests get only the attenuation indicator, not its button or track bar.
                        if (!currentSession.RadioInfo.antAttenuationType.Equals("NONE"))
                        {
                            (Owner as FormRadioMonitor).pictureBoxAtt.Image = RadioMonitor.Properties.Resources.Att_ON;
                        }
                        (Owner as FormRadioMonitor).initStatus();

                        // Creating new remote session
                        
                        currentSession.vlc = new VLanControl.VlcUserControl();
                        // Same 1 by 1, owner-parented VLC control as the logged-in path.
                        currentSession.vlc.Size = new System.Drawing.Size(1, 1);
                        currentSession.vlc.Location = new System.Drawing.Point(5, 5);
                        currentSession.vlc.BackColor = System.Drawing.Color.Transparent;
                        currentSession.vlc.Parent = (Owner as FormRadioMonitor);

                        // Guests get a fresh option list with just "--loop", without the caching,
                        // reconnect or key options of the logged-in path.
                        currentSession.vlcInitOptions = new List<string>();
                        currentSession.vlc.SetConfigVariable("directx-audio-device", audioSelectedDevice.ToString());
                        // Added before AddToPlayList, because options are passed only at that
                        // call.
                        currentSession.vlcInitOptions.Add("--loop");

                        currentSession.vlc.ClearPlayList();
                        currentSession.vlc.AddToPlayList(currentSession.RadioInfo.streamURL, "", currentSession.vlcInitOptions.ToArray());

                        // Playback starts before the dialog closes; the control keeps playing
                        // because its parent is the owner.
                        currentSession.vlc.Play();

                        (Owner as FormRadioMonitor).buttonRecordStart.Enabled = true;
                        (Owner as FormRadioMonitor).buttonRecordStop.Enabled = true;

                        // Guest login also reports OK to the caller.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    }
                    catch (System.Web.Services.Protocols.SoapHeaderException ex)
                    {
                        // SoapHeaderException derives from SoapException, which is why its handler
                        // sits first; the server's error code arrives in Message and is compared
                        // exactly.
                        if (ex.Message.Equals("AUTHENTICATION_ERROR"))
                        {
                            MessageBox.Show(this, "Invalid username or password!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (ex.Message.Equals("LOGIN_NOT_YET_PERMITTED"))
                        {
                            // The detail text holds seconds and is divided as integers: "900"
                            // shows 15 minutes, "119" shows 1.
                            MessageBox.Show(this, "Minimum inter-session interval not yet expired!\n\n" +
                                "You have to wait at least " + int.Parse(ex.Detail.InnerText) / 60 + " minutes from your last session to login again to this radio.\n\nPlease choose another radio, or wait the specified amount of time.", "Login not permitted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Any other header error is shown with its raw message.
                            MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        
                        // The detail holds the remaining lock time in seconds, turned into
                        // rounded-down minutes.
                        if (ex.Message.Equals("RADIO_LOCKED"))
                        {
                            // 150 seconds gives 2 ("about 2 minutes"), 60 gives 1 ("about 1
                            // minute"), and 45 gives 0 ("less than 1 minute").
                            double min = Math.Floor(double.Parse(ex.Detail.InnerText)/60);
                            string lockmsg = "";
                            
                            if (min >1) 
                            {
                                lockmsg = "about " + (min) + " minutes";
                            }
                            else if (min == 1)
                            { 
                                lockmsg = "about "+(min) + " minute";
                            }
                            else if (min < 1)
                            {
                                lockmsg = "less than 1 minute";
                            }
                            
                            MessageBox.Show(this, "The radio is currently controlled by another user.\nIt will be available in "+lockmsg+".\n\nDetails: " +
                                ex.Message, "Forbidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (ex.Message.Equals("RADIO_LOCKED__KICKOUT_PERMITTED"))
                        {
                            // Here the detail is shown as raw seconds; No is the default button,
                            // so pressing Enter does not kick anyone out.
                            if (MessageBox.Show(this, "The radio is currently controlled by another user.\nIt will be available in about " + ex.Detail.InnerText + " seconds\n\n" +
                                "Do you want to Kick Out the current user and unlock the radio?\nDetails: " +
                                ex.Message, "Forbidden", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
                            {
                                // After the kickout the local session is invalidated and the whole
                                // login is run again from the start with the same form values.
                                wsClient.ws.kickout(textBoxUserName.Text, textBoxPassword.Text);
                                currentSession = CurrentSession.invalidate();

                                // The recursive call repeats the conflict check, the login and all
                                // of its error handling.
                                buttonLogin_Click(null, null);

                            }
                        }
                        else if (ex.Message.Equals("LOGIN_NOT_YET_PERMITTED"))
                        {
                            // Same seconds-to-minutes integer division as the header-exception
                            // case.
                            MessageBox.Show(this, "Minimum inter-session interval not yet expired!\n\n"+
                                "You have to wait at least " + int.Parse(ex.Detail.InnerText)/60 + " minutes from your last session to login again to this radio.\n\nPlease choose another radio, or wait the specified amount of time.", "Login not permitted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, "Unexpected Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    catch (System.Net.WebException ex)
                    {
                        // Network failures during login or session setup end up here, leaving the
                        // dialog open so the user can retry.
                        MessageBox.Show(this, "Network Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                // Network errors raised before the inner try, such as while logging out of a
                // previous session, are reported here.
                MessageBox.Show(this, "Network Error.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.UriFormatException ex)
            {
                // Thrown when the text box value is not a valid URI; focusing and selecting the
                // text lets the user retype it at once.
                MessageBox.Show(this,"Unrecognized Server Address.\n\nDetails: "+ ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                textBoxUrl.Focus();
                textBoxUrl.SelectAll();
            }
                
        }

        /// <summary>
        /// Brings the main window back to the front whichever way the dialog closes.
        /// </summary>
        private void FormSessions_FormClosed(object sender, FormClosedEventArgs e)
        {

            Owner.Activate();
        }

        /// <summary>
        /// Guest profiles do not use credentials, so the username and password boxes are disabled
        /// while Guest is checked; the designer starts with Guest checked and both boxes disabled.
        /// </summary>
        private void checkBoxGuest_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxGuest.Checked)
            {
                textBoxUserName.Enabled = false;
                // The white back color is set explicitly so the disabled boxes keep a white look
                // instead of the default disabled gray.
                textBoxUserName.BackColor = Color.White;
                textBoxPassword.Enabled = false;
                textBoxPassword.BackColor = Color.White;

            }
            else
            {
                // The boxes are re-enabled without changing their text, so credentials typed
                // earlier or loaded from a profile reappear.
                textBoxUserName.Enabled = true;
                textBoxPassword.Enabled = true;
            }

        }

        /// <summary>
        /// Nothing runs on load: the list was already filled in the constructor.
        /// </summary>
        private void FormSessions_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Login stays disabled while the URL box is empty, matching the designer's initial
        /// disabled state; any non-empty text enables it, with format problems left to the login
        /// handler.
        /// </summary>
        private void textBoxUrl_TextChanged(object sender, EventArgs e)
        {
            if (textBoxUrl.Text == null || textBoxUrl.Text.Equals(""))
            {
                buttonLogin.Enabled = false;
            }
            else
                buttonLogin.Enabled = true;
        }
    }
}
