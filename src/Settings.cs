/*
 * Lets the user edit the application's stored settings in a modal dialog. Settings_Load copies
 * each value from Properties.Settings.Default into its control. buttonOK_Click copies them back in
 * the same pairs, saves them, then pushes the values the main window caches into the owning
 * FormRadioMonitor. A setting added to only one of the two methods is either never shown or never
 * saved. Only the OK handler saves, so closing the dialog any other way leaves the stored settings
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;
            checkBoxDisplayEnabled.Checked = s.SettingDisplayEnabled;
            // Setting SelectedIndex here raises comboBoxDisplayColor_SelectedIndexChanged whenever
            // it changes the index, so the preview shows the stored theme as soon as the dialog
            // opens. A stored index beyond the list's items throws.
            comboBoxDisplayType.SelectedIndex = s.SettingDisplayType;
            comboBoxDisplayColor.SelectedIndex = s.SettingDisplayColor;
            checkBoxTooltips.Checked = s.SettingShowTooltips;
            checkBoxMinimizeToTray.Checked = s.SettingMinimizeToSystemTray;
            checkBoxSavePanels.Checked = s.SavePanelsStatus;
            checkBoxSnapPanels.Checked = s.SnapPanelsToMain;
            checkBoxAutoMode.Checked = s.AutoMode;
            checkBoxDebugMode.Checked = s.DebugMode;
            textBoxRecordings.Text = s.SettingSaveToFilePath;
            // A Value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so the stored values must stay within the ranges set on
            // these controls.
            numericUpDownAudioDevice.Value = s.AudioOutputDevice;
            numericUpDownHttpCaching.Value = s.HttpCaching;
            checkBoxPreamp.Checked = s.PreampDigiModeAudio;
            numericUpDownPreamp.Value = s.PreampDigiModeAudioAmount;
            numericUpDownPerseusFraction.Value = s.PerseusSpectrumRemoteControlTuningStepFraction;
        }

        /// <summary>
        /// Shows the chosen theme (on colour over background) before it is saved.
        /// </summary>
        private void comboBoxDisplayColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            int theme = comboBoxDisplayColor.SelectedIndex;
            // colorList holds three entries per theme, with the foreground at theme*3 and the
            // background at theme*3+2. For example, theme 2 reads entries 6 and 8. The middle
            // entry of each theme is not used by the preview.
            labelPreview.ForeColor = (Color)FormRadioMonitor.colorList[theme * 3];
            panelPreview.BackColor = (Color)FormRadioMonitor.colorList[theme * 3 + 2];
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The folder dialog opens at the current path; on Cancel the text box keeps its old
            // value.
            fbd.SelectedPath = textBoxRecordings.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
                textBoxRecordings.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// Saves the settings and applies to the main window those it keeps in its members. The
        /// others are read where they are used (login, volume, panels); the Perseus tuning-step
        /// fraction takes effect at the next start.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;
            s.SettingDisplayEnabled = checkBoxDisplayEnabled.Checked;
            s.SettingDisplayType = comboBoxDisplayType.SelectedIndex;
            s.SettingDisplayColor = comboBoxDisplayColor.SelectedIndex;
            s.SettingShowTooltips = checkBoxTooltips.Checked;
            s.SettingMinimizeToSystemTray = checkBoxMinimizeToTray.Checked;
            s.SavePanelsStatus = checkBoxSavePanels.Checked;
            s.SnapPanelsToMain = checkBoxSnapPanels.Checked;
            s.AutoMode = checkBoxAutoMode.Checked;
            s.DebugMode = checkBoxDebugMode.Checked;
            s.SettingSaveToFilePath = textBoxRecordings.Text;
            // The casts drop any fractional part of the decimal Value.
            s.AudioOutputDevice = (int)numericUpDownAudioDevice.Value;
            s.HttpCaching = (int)numericUpDownHttpCaching.Value;
            s.PreampDigiModeAudio = checkBoxPreamp.Checked;
            s.PreampDigiModeAudioAmount = (int)numericUpDownPreamp.Value;
            s.PerseusSpectrumRemoteControlTuningStepFraction = (int)numericUpDownPerseusFraction.Value;
            // Saving comes before the main window is updated, so the new values are already stored
            // even if the code below throws.
            s.Save();

            // Owner must be the FormRadioMonitor that showed this dialog. Any other owner makes
            // the cast throw, and no owner makes the next line throw.
            FormRadioMonitor main = (FormRadioMonitor)Owner;
            main.displayEnabled = s.SettingDisplayEnabled;
            main.toolTip1.Active = s.SettingShowTooltips;
            main.minimizeToTray = s.SettingMinimizeToSystemTray;
            main.saveToFilePath = s.SettingSaveToFilePath;
            main.audioOutputDevice = s.AudioOutputDevice;
            // Each cached member is assigned before setDisplayColor or setDisplay is called with
            // it, so the member and the applied display agree.
            main.currentColor = s.SettingDisplayColor;
            main.setDisplayColor(main.currentColor);
            main.displayType = s.SettingDisplayType;
            main.setDisplay(main.displayType);
            // The panel is 25 pixels taller when DebugMode is on.
            main.perseusRemote.Height = s.DebugMode ? 421 : 396;
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
