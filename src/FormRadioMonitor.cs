/*
 * Builds the main window of a radio monitor client. The constructor lays out the controls, fills
 * the shared display colour table, and sets up the frequency scale and tuning-step lists. It then
 * calls initConf, which reads the saved user settings and applies the display colour and display
 * type through setDisplayColor and setDisplay. The colour table must be filled before initConf
 * runs, because setDisplayColor indexes it by the saved colour number. rxModeFromString turns a
 * mode name into the web-service receive-mode enumeration and falls back to FM. The settings
 * button opens a modal settings dialog, while the remaining fields hold frequency, filter,
 * antenna, scan, session, VNC, Perseus Remote and quick-memory state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        #region window message stuff
        /// <summary>
        /// RemoveMenu detaches a menu item, found by command id or by position according to the MF_
        /// flags, without destroying any submenu the item opens.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);

        /// <summary>
        /// Unlike RemoveMenu, DeleteMenu also destroys a submenu attached to the removed item.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DeleteMenu(IntPtr hMenu, uint uPosition, uint uFlags);

        /// <summary>
        /// With bRevert false this returns a handle to the window's own editable copy of the system
        /// menu; with true it resets the system menu to the default.
        /// </summary>
        [DllImport("User32")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// Returns the number of items in the menu, or -1 on failure, which is what position-based
        /// removal needs to address items counted from the end.
        /// </summary>
        [DllImport("User32")]
        private static extern int GetMenuItemCount(IntPtr hWmenu);

        /// <summary>
        /// A window's menu bar must be redrawn after its menu changes for the change to become
        /// visible.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DrawMenuBar(IntPtr hWnd);

        /// <summary>
        /// PeekMessage checks the calling thread's message queue without blocking; the remove
        /// argument decides whether a found message is also taken off the queue. HandleRef keeps
        /// the owning object alive for the duration of the native call.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool PeekMessage(ref MSG msg, HandleRef hwnd, int msgMin, int msgMax, int remove);

        #region Constants
        /// <summary>
        /// These flags tell RemoveMenu and DeleteMenu how to read uPosition: MF_BYPOSITION as a
        /// zero-based item index, MF_BYCOMMAND (zero, the default) as a command identifier.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;
        private const int MF_REMOVE     = 0x1000;
        private const int MF_BYCOMMAND  = 0x00000000;

        /// <summary>
        /// Standard Win32 system-command identifiers carried by system menu items and
        /// WM_SYSCOMMAND; with MF_BYCOMMAND one of them, for example SC_CLOSE, addresses the
        /// matching system menu item directly.
        /// </summary>
        private const int SC_SIZE = 0xF000;
        private const int SC_MOVE = 0xF010;
        private const int SC_MINIMIZE = 0xF020;
        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_NEXTWINDOW = 0xF040;
        private const int SC_PREVWINDOW = 0xF050;
        private const int SC_CLOSE = 0xF060;
        private const int SC_VSCROLL = 0xF070;
        private const int SC_HSCROLL = 0xF080;
        private const int SC_MOUSEMENU = 0xF090;
        private const int SC_KEYMENU = 0xF100;
        private const int SC_ARRANGE = 0xF110;
        private const int SC_RESTORE = 0xF120;
        private const int SC_TASKLIST = 0xF130;
        private const int SC_SCREENSAVE = 0xF140;
        private const int SC_HOTKEY = 0xF150;
        private const int SC_DEFAULT = 0xF160;
        private const int SC_MONITORPOWER = 0xF170;
        private const int SC_CONTEXTHELP = 0xF180;
        #endregion
        #endregion

        /// <summary>
        /// Static, so every instance shares it, and each constructor replaces it with a fresh list.
        /// It holds three colours per display scheme in the order on, off, background, so scheme n
        /// occupies indices 3n to 3n+2.
        /// </summary>
        public static ArrayList colorList;
        public WSClient wsClient;
        public int frequency = 0;
        public int currentColor = 0;
        /// <summary>
        /// Starts as history, but initConf overwrites it with the saved setting before setDisplay
        /// reads it.
        /// </summary>
        public int displayType = (int)DisplayTypes.history;   //0:none, 1:spectrum, 2:scope, 3:history (DisplayTypes)
        public bool displayEnabled = true;
        public bool minimizeToTray = false;
        /// <summary>
        /// An empty value means no folder is configured; initConf then points it at a recordings
        /// folder and saves that choice.
        /// </summary>
        public String saveToFilePath = "";
        private String saveToFileFileNamePrefix = "RM_";
        public int audioOutputDevice = 0;
        private int currentBitRate = 0;    // kbit/s
        private System.Random rand = new System.Random();
        private int pollCount = 0;
        private int pollMaxCount = 4;
        private int squelchClosedCount = 0;
        private int squelchClosedMaxCount = 12;
        private List<int> sMeterSamples;

        /// <summary>
        /// Indexes currentScale: 0 is Hz, 1 is KHz, 2 is MHz.
        /// </summary>
        public int currentScaleIndex = 0;
        public int lastScaleIndex = 0;
        public ArrayList currentScale;
        private int preInputScaleIndex = 0;

        /// <summary>
        /// Indexes currentTuningStep, whose entries alternate a step size in Hz and its display
        /// label.
        /// </summary>
        public int currentTuningStepIndex = 0;
        public ArrayList currentTuningStep;

        /// <summary>
        /// These are ulong because maxFrequency, 3000000000, is above the largest int value of
        /// 2147483647; minFrequency and maxFrequency share the unit of currentFrequency.
        /// </summary>
        public ulong currentFrequency = 0;
        private ulong lastFrequency = 0;
        private String inputFrequency = "";
        private ulong preInputFrequency = 0;
        private ulong minFrequency = 10000;
        private ulong maxFrequency = 3000000000;

        private List<string> antennaAttenuationValues;
        private int currentAntennaAttenuationValueIndex = 0;
        private double currentIfBandwidth = 0;
        private double lastIfBandwidth = 0;
        private int currentIfBandwidthIndex = 0;
        private int lastIfBandwidthIndex = 0;

        private WebReference.AGCmode lastAGCMode = WebReference.AGCmode.OFF;
        private int lastAntennaInput = 0;
        private WebReference.RXMode lastRxMode = WebReference.RXMode.FM;
        private String lastRxDigiMode = "";
        private int currentSquelchLevel = 0;
        private int inputSquelchLevel = 0;

        private bool rollingBack = false;

        public System.Drawing.Color selectedButtonForeColor = System.Drawing.Color.Black;
        public System.Drawing.Color selectedButtonBackColor = System.Drawing.Color.Gainsboro;
        public System.Drawing.Color unselectedButtonBackColor = System.Drawing.Color.Gainsboro;
        public System.Drawing.Color unselectedButtonForeColor = System.Drawing.Color.Black;
        public System.Drawing.Bitmap selectedButtonBackgroundImage = Properties.Resources.ButtonGradient_23_steel;
        public System.Drawing.Bitmap unselectedButtonBackgroundImage = Properties.Resources.ButtonGradient;
        
        public FormScanAdvanced scanAdvanced = null;
        private ulong preScanFrequency = 0;

        public long loginTime = 0;
        public long sessionTimeoutTime = 0;

        bool _keyHeld;
        private bool updating = false;

        #region vnc helper objects
        /// <summary>
        /// Limit of 10 paired with consecutiveConnectionErrors below.
        /// </summary>
        private int maxConsecutiveConnectionErrors = 10;
        private int consecutiveConnectionErrors = 0;
        private ArrayList vncIds = new ArrayList();
        private String localVnc = "";
        private String vncLocalConfigTemplate = "";
        private String vncConfigFile = "";
        private Process vncProcess = null;
        private int processID = 0;
        #endregion

        public String perseusRemotePrefix = "Perseus ";    // title bar prefix of Perseus Remote
        public UInt64 currentPerseusSpan = 0;
        private WindowManager wm = new WindowManager();
        public PerseusRemote perseusRemote = new PerseusRemote();
        /// <summary>
        /// Default of 4, replaced in initConf by the PerseusSpectrumRemoteControlTuningStepFraction
        /// setting.
        /// </summary>
        private int perseusSpectrumRemoteControlTuningStepFraction = 4;

        public Bookmarks bookmarks = null;

        public List<Button> quickMemButtons = new List<Button>();
        private List<Bookmark> quickMemRadioStations = new List<Bookmark>();
        private int timerMemElapsed = 0;
        private int timerMemMax = 1000;     // 1000ms -> 1sec


        private List<Button> quickMems = new List<Button>();

        public int preKeyDownTuningStepIndex = 0;

        #region controls
        private System.ComponentModel.IContainer components = null;
        private Panel panelDisplayInside;
        private Button buttonSettings;
        private Button buttonLogin;
        private Label label4;
        private PictureBox pictureBox4;
        public Button buttonLogout;
        public Label labelUser;
        public Label labelTime;
        public PictureBox pictureBoxUser;
        public PictureBox pictureBoxTime;
        public Timer timerSession;
        public Panel panelDisplayOutside;
        private ContextMenuStrip contextMenuStripSHistoryDisplay;
        private ToolStripMenuItem toolStripMenuItemStart;
        private ToolStripMenuItem toolStripMenuItemStop;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemReset;
        private Timer timerEditFrequencyInsertDigits;
        private Panel panelDisplayMiddle;
        private Timer timerCancelInputMode;
        private RadioMonitorControls.FlexPanel panelNumPad;
        private RadioMonitorControls.FlexPanel flexPanel2;
        private RadioMonitorControls.FlexPanel panelAntenna;
        private RadioMonitorControls.FlexPanel flexPanel3;
        private RadioMonitorControls.FlexPanel panelAudio;
        private RadioMonitorControls.FlexPanel flexPanel4;
        private RadioMonitorControls.FlexPanel panelIfFilter;
        private RadioMonitorControls.FlexPanel flexPanel6;
        private RadioMonitorControls.FlexPanel panelFrequency;
        private RadioMonitorControls.FlexPanel flexPanel9;
        private RadioMonitorControls.FlexPanel panelScan;
        private RadioMonitorControls.FlexPanel flexPanel11;
        private RadioMonitorControls.FlexPanel panelTS;
        private RadioMonitorControls.FlexPanel flexPanel13;
        private RadioMonitorControls.FlexPanel panelDisplay;
        private RadioMonitorControls.FlexPanel panelSave;
        private RadioMonitorControls.FlexPanel flexPanelSaveHeader;
        private RadioMonitorControls.FlexPanel panelAGC;
        public ToolTip toolTip1;
        private RadioMonitorControls.FlexPanel flexPanel5;
        private RadioMonitorControls.FlexPanel flexPanel12;
        private RadioMonitorControls.FlexPanel flexPanel14;
        private CheckBox checkBoxHistory;
        private RadioMonitorControls.FlexPanel flexPanel16;
        private RadioMonitorControls.FlexPanel flexPanel17;
        private CheckBox checkBoxSpectrum;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStripMain;
        private ToolStripMenuItem toolStripMenuItemRestore;
        private ToolStripMenuItem toolStripMenuItemExit;
        private ToolStripSeparator toolStripSeparator2;
        private RadioMonitorControls.FlexPanel flexPanel1;
        private RadioMonitorControls.FlexPanel flexPanel19;
        public Button buttonPower;
        private Timer timerAntiAutoRepeat;
        private Timer timerEditFrequencyButtonsUpDown;
        private Timer timerEditFrequencyMouseWheel;
        public PictureBox pictureBoxRadio;
        public Label labelRadio;
        private Timer timerShow;
        private Label labelIFBW;
        public PictureBox pictureBoxIFBW;
        public PictureBox pictureBoxAtt;
        public Button buttonInfo;
        public RadioButton radioButtonWFM;
        public RadioButton radioButtonNFM;
        public RadioButton radioButtonAM;
        public RadioButton radioButtonLSB;
        public RadioButton radioButtonUSB;
        public RadioButton radioButtonCW;
        public RadioButton radioButtonModeDIGI1;
        public Button buttonKey1;
        public Button buttonKey2;
        public Button buttonKey3;
        public Button buttonKey4;
        public Button buttonKey5;
        public Button buttonKey6;
        public Button buttonKey7;
        public Button buttonKey8;
        public Button buttonKey9;
        public Button buttonKey0;
        public Button buttonKeyDot;
        public Button buttonKeyCanc;
        public Button buttonKeyEnter;
        public Button buttonUp;
        public Button buttonDown;
        public Button buttonTsDown;
        public Button buttonTsUp;
        public Button buttonBack;
        public Button buttonScanDown;
        public Button buttonScanUp;
        public RadioButton radioButtonAnt4;
        public RadioButton radioButtonAnt3;
        public RadioButton radioButtonAnt2;
        public RadioButton radioButtonAnt1;
        public RadioButton radioButtonAGCSlow;
        public RadioButton radioButtonAGCMed;
        public RadioButton radioButtonAGCFast;
        public CheckBox checkBoxMHz;
        public Dotnetrix.Controls.TrackBar trackBarAntAtt;
        public RadioButton radioButtonAMs;
        public RadioButton radioButtonSSB;
        public RadioButton radioButtonAnt5;
        public Button buttonIFBWDown;
        public Button buttonIFBWUp;
        public Button buttonAtt;
        public PictureBox pictureBoxSignal;
        public PictureBox pictureBoxMode;
        public PictureBox pictureBoxTS;
        public Label labelMode;
        public Label labelAtt;
        public RadioMonitorControls.VolumeKnobControl knobControlSquelch;
        public RadioMonitorControls.VolumeKnobControl knobControlVolume;
        public CheckBox checkBoxMonitor;
        public Label labelTS;
        public Button buttonAbout;
        public Button buttonRecordStart;
        public Button buttonRecordStop;
        public CheckBox checkBoxMute;
        public Button buttonRenew;
        public CheckBox checkBoxAutoMode;
        public RadioButton radioButtonAGCOff;
        public KA.Audio.VuMeter vuMeter1;
        public RadioMonitorControls.SMeterHistoryPanel sMeterHistoryPanel1;
        public Button buttonAddToFavorites;
        public PictureBox pictureBoxScan;
        public Button buttonScanAdvanced;
        public Button buttonScanAbort;
        public CheckBox checkBoxBookmarks;
        public Timer timerGetScanResult;
        public Timer timerPolling;
        public PictureBox pictureBoxAudio;
        public PictureBox pictureBoxPrivate;
        public Label labelAudio;
        public Button buttonAdmin;
        private PictureBox pictureBoxLogo;
        private RadioMonitorControls.FlexPanel flexPanel20;
        public Button buttonAudioQualityDown;
        public Button buttonAudioQualityUp;
        private RadioMonitorControls.FlexPanel flexPanel21;
        public Button buttonDownQuick;
        public Button buttonUpQuick;
        public Label labelQuickStep;
        public Label labelVolumeMax;
        public Label labelSquelchMin;
        public Label labelSquelchMax;
        public Label labelVolumeMin;
        private Timer timerMem;
        public CheckBox checkBoxANL;
        public CheckBox checkBoxNR;
        private RadioMonitorControls.FlexPanel flexPanel23;
        public Label labelIfShiftLeft;
        public RadioMonitorControls.VolumeKnobControl knobControlIfShift;
        public Button buttonIfShiftCenter;
        public Label labelIfShiftRight;
        public Label labelIfShiftCenter;
        private RadioMonitorControls.FlexPanel flexPanel22;
        private RadioMonitorControls.FlexPanel flexPanel7;
        public Button buttonMem3;
        public Button buttonMem2;
        public Button buttonMem1;
        private RadioMonitorControls.FlexPanel flexPanel24;
        private RadioMonitorControls.FlexPanel flexPanel26;
        private RadioMonitorControls.FlexPanel flexPanel27;
        private RadioMonitorControls.FlexPanel flexPanel25;
        private RadioMonitorControls.FlexPanel flexPanel18;
        private RadioMonitorControls.FlexPanel flexPanel28;
        private RadioMonitorControls.FlexPanel panelQuickMem2;
        public Button buttonM9;
        public Button buttonM8;
        public Button buttonM7;
        public Button buttonM6;
        public Button buttonM5;
        public Button buttonM4;
        public Button buttonM3;
        public Button buttonM2;
        public Button buttonM1;
        public MatrixLib.MatrixControl matrixControl1;
        private Button buttonM_down;
        private Button buttonM_up;
        private RadioMonitorControls.FlexPanel panelMode;
        private RadioMonitorControls.FlexPanel flexPanel30;
        public RadioButton radioButtonModeDIGI4;
        public RadioButton radioButtonModeDIGI2;
        public RadioButton radioButtonModeDIGI3;
        private Panel panelModeInner;
        public RadioButton radioButtonModeDigi;
        public RadioButton radioButtonModeStd;
        private RadioMonitorControls.FlexPanel flexPanel10;
        public Button buttonRFSpanDown;
        public Button buttonRFSpanUp;
        private RadioMonitorControls.FlexPanel flexPanel15;
        private RadioMonitorControls.FlexPanel panelQuickMem;
        private RadioMonitorControls.FlexPanel flexPanel31;
        public Button buttonMem6;
        public Button buttonMem4;
        public Button buttonMem5;
        private RadioMonitorControls.FlexPanel flexPanel8;
        public Button button1;
        private RadioMonitorControls.FlexPanel flexPanel29;
        public Dotnetrix.Controls.TrackBar trackBar1;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public RadioButton radioButton5;
        public CheckBox checkBoxPerseusRemote;
        private MouseKeyboardActivityMonitor.Controls.MouseKeyEventProvider mouseKeyEventProvider1;
        private Timer timerWaitForPerseus;
        public Label labelSyncing;
        private Timer timerWaitingSync;
        #endregion

        public FormRadioMonitor()
        {
            // Layout is suspended around InitializeComponent so it runs once after all controls
            // exist, instead of after every control that is added.
            this.SuspendLayout();
            InitializeComponent();
            this._keyHeld = false;
            this.ResumeLayout();
            // Assigning the static list here also discards any table built by an earlier instance.
            colorList = new ArrayList();
            this.sMeterSamples = new List<int>();
            //green-green-black
            colorList.Add(Color.FromArgb(0xff, 0x3f, 0xb5, 0xff));
            colorList.Add(Color.FromArgb(0xff, 0x17, 0x40, 0x67));
            colorList.Add(Color.FromArgb(0xff, 0, 0, 0));
            //green-green-black-mono
            colorList.Add(Color.FromArgb(0xff, 0x3f, 0xb5, 0xff));
            colorList.Add(Color.FromArgb(0xff, 0x17, 0x40, 0x67));
            colorList.Add(Color.FromArgb(0xff, 0x00, 0x00, 0x32));
            //silver-blue-nvblue
            colorList.Add(Color.FromArgb(0xff, 0xAD, 0xEF, 0xEF));
            colorList.Add(Color.FromArgb(0xff, 0x31, 0x52, 0x9C));
            colorList.Add(Color.FromArgb(0xff, 0x21, 0x42, 0x90));
            //green-green-black-candle
            colorList.Add(Color.FromArgb(0xff, 0x3f, 0xb5, 0xff));
            colorList.Add(Color.FromArgb(0xff, 0x17, 0x40, 0x67));
            colorList.Add(Color.FromArgb(0x00, 0x00, 0x00, 0x32));
            //green-green-mix001
            colorList.Add(Color.FromArgb(0xff, 0x3f, 0xb5, 0xff));
            colorList.Add(Color.FromArgb(0xff, 0x17, 0x40, 0x67));
            colorList.Add(Color.FromArgb(0x80, 0x00, 0x00, 0x00));
            //red-red-black
            colorList.Add(Color.FromArgb(0xff, 0x39, 0x00));
            colorList.Add(Color.FromArgb(0x63, 0x18, 0x00));
            colorList.Add(Color.FromArgb(0x00, 0x00, 0x00));
            //yellow-yellow-brown
            colorList.Add(Color.FromArgb(0xff, 0xB5, 0x39));
            colorList.Add(Color.FromArgb(0x63, 0x42, 0x10));
            colorList.Add(Color.FromArgb(0x00, 0x00, 0x00));
            //yellow-yellow-black
            colorList.Add(Color.FromArgb(0xff, 0xa5, 0xb5, 0x42));
            colorList.Add(Color.FromArgb(0xff, 0x44, 0x48, 0x1e));
            colorList.Add(Color.FromArgb(0xff, 0x00, 0x00, 0x00));
            //bright green-green-black
            colorList.Add(Color.FromArgb(0x00, 0xff, 0x31));
            colorList.Add(Color.FromArgb(0x00, 0x63, 0x18));
            colorList.Add(Color.FromArgb(0x00, 0x00, 0x00));
            //light-light-gray
            colorList.Add(Color.FromArgb(0xff, 0xE0, 0xE0, 0xE0));
            colorList.Add(Color.FromArgb(0xff, 0x40, 0x40, 0x40));
            colorList.Add(Color.FromArgb(0xff, 0x18, 0x18, 0x18));


            // Unit names for currentScaleIndex 0 to 2.
            currentScale = new ArrayList();
            currentScale.Add("Hz");
            currentScale.Add("KHz");
            currentScale.Add("MHz");
            // Step k sits at index 2k as a Hz string and its label at 2k+1; for example, index 4
            // is "10" and index 5 is "10 Hz". There are 22 steps in 44 entries, indices 0 to 43.
            currentTuningStep = new ArrayList();
            currentTuningStep.Add("1");
            currentTuningStep.Add("1 Hz");
            currentTuningStep.Add("5");
            currentTuningStep.Add("5 Hz");
            currentTuningStep.Add("10");
            currentTuningStep.Add("10 Hz");
            currentTuningStep.Add("25");
            currentTuningStep.Add("25 Hz");
            currentTuningStep.Add("50");
            currentTuningStep.Add("50 Hz");
            currentTuningStep.Add("100");
            currentTuningStep.Add("100 Hz");
            currentTuningStep.Add("250");
            currentTuningStep.Add("250 Hz");
            currentTuningStep.Add("500");
            currentTuningStep.Add("500 Hz");
            currentTuningStep.Add("1000");
            currentTuningStep.Add("1 KHz");
            currentTuningStep.Add("2500");
            currentTuningStep.Add("2.5 KHz");
            currentTuningStep.Add("5000");
            currentTuningStep.Add("5 KHz");
            currentTuningStep.Add("10000");
            currentTuningStep.Add("10 KHz");
            currentTuningStep.Add("12500");
            currentTuningStep.Add("12.5 KHz");
            currentTuningStep.Add("25000");
            currentTuningStep.Add("25 KHz");
            currentTuningStep.Add("50000");
            currentTuningStep.Add("50 KHz");
            currentTuningStep.Add("100000");
            currentTuningStep.Add("100 KHz");
            currentTuningStep.Add("250000");
            currentTuningStep.Add("250 KHz");
            currentTuningStep.Add("500000");
            currentTuningStep.Add("500 KHz");
            currentTuningStep.Add("1000000");
            currentTuningStep.Add("1 MHz");
            currentTuningStep.Add("10000000");
            currentTuningStep.Add("10 MHz");
            currentTuningStep.Add("25000000");
            currentTuningStep.Add("25 MHz");
            currentTuningStep.Add("100000000");
            currentTuningStep.Add("100 MHz");
            // Index 13 is the "250 Hz" label entry that belongs to the 250 Hz step.
            this.currentTuningStepIndex = 13;


            DisplayFrequency = "";
            currentFrequency = 0;

            // initConf must run after InitializeComponent, because it uses toolTip1,
            // matrixControl1 and the display panels. It must also run after colorList is filled,
            // or the indexing in setDisplayColor fails.
            initConf();

            // The client is obtained from WSClient.getInstance rather than constructed by the
            // form.
            wsClient = WSClient.getInstance();

            // The list is created after initConf, so initConf and the methods it calls cannot use
            // it.
            antennaAttenuationValues = new List<string>();
        }

        /// <summary>
        /// Load and apply user settings
        /// </summary>
        private void initConf()
        {
            displayEnabled = Properties.Settings.Default.SettingDisplayEnabled;
            toolTip1.Active = Properties.Settings.Default.SettingShowTooltips;
            minimizeToTray = Properties.Settings.Default.SettingMinimizeToSystemTray;
            saveToFilePath = Properties.Settings.Default.SettingSaveToFilePath;
            // An empty saved path triggers a default: a recordings folder under the process's
            // current working directory. The folder is created if it is missing, and the path is
            // saved back to the settings so later starts skip this block.
            if (saveToFilePath == "")
            {
                String path = Directory.GetCurrentDirectory();
                try
                {
                    // The existence check avoids recreating the folder, and CreateDirectory also
                    // accepts a folder that already exists.
                    if (!Directory.Exists(Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "recordings"))
                    {
                        Directory.CreateDirectory(Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "recordings");
                    }
                    this.saveToFilePath = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "recordings";
                    Properties.Settings.Default.SettingSaveToFilePath = saveToFilePath;
                    Properties.Settings.Default.Save();
                }
                catch (Exception e)
                {
                    // Any failure, such as a folder that cannot be created, leaves the path empty.
                    // Nothing is saved in that case, so the default is attempted again at the next
                    // start.
                    saveToFilePath = "";
                    System.Console.WriteLine(e.Message);
                }
            }
            // The saved colour number must be 0 to 9. Any other value makes setDisplayColor throw
            // ArgumentOutOfRangeException from the ArrayList indexer.
            currentColor = Properties.Settings.Default.SettingDisplayColor;
            setDisplayColor(currentColor);
            displayType = Properties.Settings.Default.SettingDisplayType;
            audioOutputDevice = Properties.Settings.Default.AudioOutputDevice;
            perseusSpectrumRemoteControlTuningStepFraction = Properties.Settings.Default.PerseusSpectrumRemoteControlTuningStepFraction;
            // In debug mode the Perseus Remote window is 25 pixels taller: 421 instead of 396.
            if (Properties.Settings.Default.DebugMode)
                perseusRemote.Height = 421;
            else
                perseusRemote.Height = 396;
            // Called last, after displayEnabled and displayType have both been loaded, because
            // setDisplay reads those two fields.
            setDisplay(displayType);
        }

        /// <summary>
        /// Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            // Moves keyboard focus off the settings button to the matrix display before the dialog
            // opens.
            this.matrixControl1.Focus();
            Settings s = new Settings();
            try
            {
                // ShowDialog with this form as owner blocks until the dialog closes and keeps the
                // dialog above the main window.
                s.ShowDialog(this);
            }
            catch (ObjectDisposedException ode)
            {
                // An ObjectDisposedException raised while showing the dialog is only logged to the
                // console.
                System.Console.WriteLine(ode.StackTrace);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            // This runs after a normal close and after the caught exception, but any other
            // exception skips it.
            s.Dispose();
        }

        /// <summary>
        /// Tests the whole string with current-culture, case-insensitive comparison in a fixed
        /// order: AM, AMs, CW, FM, LSB, NFM, RAW, RTTY, SSB, USB, WFM. For example, "usb" returns
        /// RXMode.USB, and "AMs" does not match AM because the comparison covers the whole string.
        /// A null argument throws NullReferenceException, since Equals is called on it.
        /// </summary>
        public WebReference.RXMode rxModeFromString(String mode)
        {
            if (mode.Equals("AM", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.AM;
            }
            else if (mode.Equals("AMs", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.AMs;
            }
            else if (mode.Equals("CW", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.CW;
            }
            else if (mode.Equals("FM", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.FM;
            }
            else if (mode.Equals("LSB", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.LSB;
            }
            else if (mode.Equals("NFM", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.NFM;
            }
            else if (mode.Equals("RAW", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.RAW;
            }
            else if (mode.Equals("RTTY", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.RTTY;
            }
            else if (mode.Equals("SSB", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.SSB;
            }
            else if (mode.Equals("USB", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.USB;
            }
            else if (mode.Equals("WFM", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return WebReference.RXMode.WFM;
            }
            // Any unmatched text, including an empty string, is treated as FM.
            return WebReference.RXMode.FM;
        }

        /// <summary>
        /// The S-meter history panel's visibility comes from the displayEnabled and displayType
        /// fields. The panel is shown only when the display is enabled and displayType equals
        /// history; scope, spectrum, any other value, or a disabled display all hide it.
        /// </summary>
        public void setDisplay(int type)
        {
            if (this.displayEnabled)
            {
                if (this.displayType == (int)DisplayTypes.history)
                {
                    this.sMeterHistoryPanel1.Visible = true;
                }
                else if (this.displayType == (int)DisplayTypes.scope)
                {
                    this.sMeterHistoryPanel1.Visible = false;
                }
                else if (this.displayType == (int)DisplayTypes.spectrum)
                {
                    this.sMeterHistoryPanel1.Visible = false;
                }
                else
                {
                    this.sMeterHistoryPanel1.Visible = false;
                }
            }
            else
            {
                this.sMeterHistoryPanel1.Visible = false;
            }
        }

        /// <summary>
        /// Change display color of the small display and spectrum display.
        /// </summary>
        /// <param name="currentColor"></param>
        public void setDisplayColor(int currentColor)
        {
            // The parameter hides the field of the same name, and the field is not changed here.
            // For example, currentColor 2 reads indices 6, 7 and 8 as the on, off and background
            // colours.
            this.matrixControl1.OnColor = (Color)colorList[currentColor * 3];
            this.matrixControl1.OffColor = (Color)colorList[currentColor * 3 + 1];
            this.matrixControl1.BkColor = (Color)colorList[currentColor * 3 + 2];
            // Invalidate makes the matrix repaint with the new colours.
            this.matrixControl1.Invalidate();
            // The background colour also fills the three nested display panels, so they blend with
            // the matrix background.
            this.panelDisplayInside.BackColor = (Color)colorList[currentColor * 3 + 2];
            this.panelDisplayMiddle.BackColor = (Color)colorList[currentColor * 3 + 2];
            this.panelDisplayOutside.BackColor = (Color)colorList[currentColor * 3 + 2];
            // Start and end are set to the same colour, so panelDisplay's gradient shows as a flat
            // fill.
            this.panelDisplay.GradientStartColor = (Color)colorList[currentColor * 3 + 2];
            this.panelDisplay.GradientEndColor = (Color)colorList[currentColor * 3 + 2];
        }
    }
}
