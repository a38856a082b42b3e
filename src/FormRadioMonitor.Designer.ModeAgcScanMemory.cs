/*
 * Sets up the lower control groups of the main radio form: rounded gradient panels, each topped by
 * a docked header strip, holding toggle-style buttons for audio filters, demodulation mode, AGC,
 * scanning, RF span, quick memories and a small group with an ATT button. The method only assigns
 * properties, parents controls and attaches handlers that live elsewhere in the form, so every
 * field it touches must already be constructed. The panel a radio button is added to decides which
 * choices exclude each other, and the order of the Controls.Add calls sets the stacking order
 * wherever controls overlap.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.Services;
using System.Management;
using MatrixLib;
using RadioMonitor.Properties;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        /// <summary>
        /// Lays out the mode, AGC, scan, span and memory panels; every button starts disabled,
        /// ANALOG is preselected, and memory buttons carry their slot number as Tag.
        /// </summary>
        private void InitializeModeAgcScanAndMemoryPanels()
        {
            // The resource manager reads images stored under string keys in the form's own
            // resource file. In this method only the abort-scan and RF-span-up images come from
            // it; every other image comes from the typed Properties.Resources class.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRadioMonitor));
            // The IF bandwidth up button gets its Enter, Click and Leave handlers here even though
            // this method does not lay it out. A delegate added twice runs twice, so these three
            // lines must not be repeated in another initializer for the same button.
            this.buttonIFBWUp.MouseLeave += new System.EventHandler(this.buttonIFBWUp_MouseLeave);
            this.buttonIFBWUp.Click += new System.EventHandler(this.buttonIFBWUp_Click);
            this.buttonIFBWUp.MouseEnter += new System.EventHandler(this.buttonIFBWUp_MouseEnter);
            // 
            // flexPanel6
            // 
            this.flexPanel6.BackColor = System.Drawing.Color.Transparent;
            // Dark blue border, shared by every group in this method except the audio filter
            // group, which repeats the same layout with a dark red border and dark red header
            // colours.
            this.flexPanel6.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel6.BorderWidth = 1;
            this.flexPanel6.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel6.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            // Docking to the top makes the strip span its parent's full width whatever width Size
            // gives, while the 17-pixel height is kept. Child controls in each group start at y 19
            // or more so that they clear the strip.
            this.flexPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            // The unit is GraphicsUnit.Pixel, so 12F means a 12-pixel em height rather than 12
            // points. The same font is repeated on nearly every control in this method.
            this.flexPanel6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel6.ForeColor = System.Drawing.Color.White;
            // Colours use the four-argument form with alpha first, and 224 of 255 keeps the strip
            // mostly opaque. In Vertical mode the start colour is at the top and the end colour at
            // the bottom, so the strip fades from a brighter blue down to a near-black blue.
            this.flexPanel6.GradientEndColor = System.Drawing.Color.FromArgb(224, 0, 0, 32);
            this.flexPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Start and end differ only in the blue channel (160 against 32), so the strip darkens
            // without changing hue.
            this.flexPanel6.GradientStartColor = System.Drawing.Color.FromArgb(224, 0, 0, 160);
            // The group title is carried by this strip's HeaderText; the body panels that hold the
            // buttons set theirs to an empty string.
            this.flexPanel6.HeaderText = "IF BANDWIDTH";
            this.flexPanel6.Location = new System.Drawing.Point(0, 0);
            this.flexPanel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel6.Name = "flexPanel6";
            this.flexPanel6.Size = new System.Drawing.Size(110, 17);
            // AntiAlias smoothing softens the curved corners of the outline. Every panel and strip
            // here uses it except panelAGC.
            this.flexPanel6.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel6.TabIndex = 1;
            this.flexPanel6.UseGradient = true;
            // 
            // panelAudio
            // 
            this.panelAudio.BackColor = System.Drawing.Color.Transparent;
            // Audio filter group at (426, 367), 100×50. The 17-pixel header and one row of
            // 23-pixel toggles at y 22 fit, with the row ending at y 45, 5 pixels above the bottom
            // edge. The bottom edge, 367 + 50 = 417, matches the bottoms of the mode, AGC and scan
            // groups.
            this.panelAudio.BorderColor = Color.FromArgb(64, 0, 0);
            this.panelAudio.BorderWidth = 1;
            // The first control added is topmost in z-order, so the header strip here draws above
            // the two toggles wherever they might overlap; reordering these Add calls changes that
            // stacking.
            this.panelAudio.Controls.Add(this.flexPanel4);
            this.panelAudio.Controls.Add(this.checkBoxNR);
            this.panelAudio.Controls.Add(this.checkBoxANL);
            this.panelAudio.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.panelAudio.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.panelAudio.ForeColor = System.Drawing.Color.Black;
            // The body gradient uses greys at alpha 128, about half transparent, together with a
            // Transparent back colour so the form background shows through. BackwardDiagonal runs
            // the blend from upper right to lower left. Every group body in this method uses this
            // same pair of colours.
            this.panelAudio.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.panelAudio.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.panelAudio.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.panelAudio.HeaderText = "";
            // x 426 is 2 pixels right of the AGC group's right edge (363 + 61 = 424), keeping the
            // 2-pixel gaps used between the groups in this row.
            this.panelAudio.Location = new System.Drawing.Point(426, 367);
            this.panelAudio.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelAudio.Name = "panelAudio";
            this.panelAudio.Size = new System.Drawing.Size(100, 50);
            this.panelAudio.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.panelAudio.TabIndex = 67;
            this.panelAudio.UseGradient = true;
            // 
            // flexPanel4
            // 
            this.flexPanel4.BackColor = System.Drawing.Color.Transparent;
            // Header strip for the audio group. It has the same shape as the blue strips, with a
            // dark red border matching its parent panel.
            this.flexPanel4.BorderColor = Color.FromArgb(64, 0, 0);
            this.flexPanel4.BorderWidth = 1;
            this.flexPanel4.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel4.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel4.ForeColor = System.Drawing.Color.White;
            // Red counterpart of the blue header gradient: alpha 224, fading from a brighter red
            // at the top to a near-black red at the bottom.
            this.flexPanel4.GradientEndColor = System.Drawing.Color.FromArgb(224, 32, 0, 0);
            this.flexPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel4.GradientStartColor = System.Drawing.Color.FromArgb(224, 128, 0, 0);
            this.flexPanel4.HeaderText = "AUDIO FILTERS";
            this.flexPanel4.Location = new System.Drawing.Point(0, 0);
            this.flexPanel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel4.Name = "flexPanel4";
            this.flexPanel4.Size = new System.Drawing.Size(100, 17);
            this.flexPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel4.TabIndex = 1;
            this.flexPanel4.UseGradient = true;
            // 
            // checkBoxNR
            // 
            this.checkBoxNR.Appearance = System.Windows.Forms.Appearance.Button;
            // Appearance.Button draws the check box as a push button that stays pressed while
            // Checked is true, which makes NR an on/off toggle. CheckedChanged is raised when it
            // turns on and again when it turns off.
            this.checkBoxNR.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBoxNR.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            // Starts disabled, so clicks cannot change it until other code sets Enabled. Assigning
            // Checked from code still raises CheckedChanged whether the control is enabled or not.
            this.checkBoxNR.Enabled = false;
            this.checkBoxNR.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxNR.ForeColor = System.Drawing.Color.Black;
            // NR sits right of ANL: ANL spans x 4 to 48 and NR x 52 to 96, each 44 wide with a
            // 4-pixel gap between them and 4 pixels left to the 100-pixel panel edge.
            this.checkBoxNR.Location = new System.Drawing.Point(52, 22);
            this.checkBoxNR.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBoxNR.Name = "checkBoxNR";
            this.checkBoxNR.Size = new System.Drawing.Size(44, 23);
            this.checkBoxNR.TabIndex = 63;
            // TabStop false keeps the toggle out of the Tab key order, so keyboard focus never
            // reaches it by tabbing. The scan, span and memory buttons are treated the same way.
            this.checkBoxNR.TabStop = false;
            this.checkBoxNR.Text = "NR";
            this.checkBoxNR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxNR.UseVisualStyleBackColor = false;
            // The handler is attached last in the block, while Checked still holds its default
            // false, so configuring the control here raises no CheckedChanged.
            this.checkBoxNR.CheckedChanged += new System.EventHandler(this.checkBoxNR_CheckedChanged);
            // 
            // checkBoxANL
            // 
            this.checkBoxANL.Appearance = System.Windows.Forms.Appearance.Button;
            // ANL is an independent check box, not a radio button, so it can be on at the same
            // time as NR; each has its own CheckedChanged handler.
            this.checkBoxANL.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBoxANL.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.checkBoxANL.Enabled = false;
            this.checkBoxANL.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxANL.ForeColor = System.Drawing.Color.Black;
            this.checkBoxANL.Location = new System.Drawing.Point(4, 22);
            this.checkBoxANL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBoxANL.Name = "checkBoxANL";
            this.checkBoxANL.Size = new System.Drawing.Size(44, 23);
            this.checkBoxANL.TabIndex = 62;
            this.checkBoxANL.TabStop = false;
            this.checkBoxANL.Text = "ANL";
            this.checkBoxANL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxANL.UseVisualStyleBackColor = false;
            this.checkBoxANL.CheckedChanged += new System.EventHandler(this.checkBoxANL_CheckedChanged);
            // 
            // radioButtonAMs
            // 
            this.radioButtonAMs.Appearance = System.Windows.Forms.Appearance.Button;
            // All twelve analog and digital mode buttons end up in panelModeInner. Radio buttons
            // that share a parent are mutually exclusive, so checking any mode unchecks every
            // other one, across both columns.
            this.radioButtonAMs.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAMs.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonAMs.Enabled = false;
            this.radioButtonAMs.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAMs.ForeColor = System.Drawing.Color.Black;
            // Analog modes fill a two-column grid: x 9 or 70, rows at y 5, 32, 59 and 86, a
            // 27-pixel pitch for 23-pixel-high buttons. AMs is at the bottom of the left column,
            // under WFM, FM and AM.
            this.radioButtonAMs.Location = new System.Drawing.Point(9, 86);
            this.radioButtonAMs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonAMs.Name = "radioButtonAMs";
            this.radioButtonAMs.Size = new System.Drawing.Size(56, 23);
            this.radioButtonAMs.TabIndex = 27;
            this.radioButtonAMs.Text = "AMs";
            this.radioButtonAMs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAMs.UseVisualStyleBackColor = false;
            // When the selection moves from one mode to another, both buttons' CheckedChanged
            // handlers run: the old one sees Checked false and the new one sees Checked true.
            this.radioButtonAMs.CheckedChanged += new System.EventHandler(this.radioButtonAMs_CheckedChanged);
            // 
            // radioButtonSSB
            // 
            this.radioButtonSSB.Appearance = System.Windows.Forms.Appearance.Button;
            // SSB, LSB and USB are three separate exclusive choices with three separate handlers.
            // Selecting LSB after SSB unchecks SSB and runs both handlers.
            this.radioButtonSSB.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonSSB.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonSSB.Enabled = false;
            this.radioButtonSSB.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonSSB.ForeColor = System.Drawing.Color.Black;
            // Top of the right column: 70 = 9 + 56 + 5, so the two columns of 56-wide buttons have
            // a 5-pixel gap between them.
            this.radioButtonSSB.Location = new System.Drawing.Point(70, 5);
            this.radioButtonSSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonSSB.Name = "radioButtonSSB";
            this.radioButtonSSB.Size = new System.Drawing.Size(56, 23);
            this.radioButtonSSB.TabIndex = 28;
            this.radioButtonSSB.Text = "SSB";
            this.radioButtonSSB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSSB.UseVisualStyleBackColor = false;
            this.radioButtonSSB.CheckedChanged += new System.EventHandler(this.radioButtonSSB_CheckedChanged);
            // 
            // radioButtonWFM
            // 
            this.radioButtonWFM.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonWFM.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonWFM.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonWFM.Enabled = false;
            this.radioButtonWFM.FlatAppearance.BorderSize = 2;
            this.radioButtonWFM.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonWFM.ForeColor = System.Drawing.Color.Black;
            this.radioButtonWFM.Location = new System.Drawing.Point(9, 5);
            this.radioButtonWFM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonWFM.Name = "radioButtonWFM";
            this.radioButtonWFM.Size = new System.Drawing.Size(56, 23);
            this.radioButtonWFM.TabIndex = 16;
            this.radioButtonWFM.Text = "WFM";
            this.radioButtonWFM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonWFM.UseVisualStyleBackColor = false;
            this.radioButtonWFM.CheckedChanged += new System.EventHandler(this.radioButtonWFM_CheckedChanged);
            // 
            // radioButtonNFM
            // 
            this.radioButtonNFM.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonNFM.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonNFM.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonNFM.Enabled = false;
            this.radioButtonNFM.FlatAppearance.BorderSize = 2;
            this.radioButtonNFM.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonNFM.ForeColor = System.Drawing.Color.Black;
            this.radioButtonNFM.Location = new System.Drawing.Point(9, 32);
            this.radioButtonNFM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonNFM.Name = "radioButtonNFM";
            this.radioButtonNFM.Size = new System.Drawing.Size(56, 23);
            this.radioButtonNFM.TabIndex = 17;
            // The caption reads FM while the field and its handler are named NFM, so searching the
            // code for the caption will not find this button.
            this.radioButtonNFM.Text = "FM";
            this.radioButtonNFM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonNFM.UseVisualStyleBackColor = false;
            this.radioButtonNFM.CheckedChanged += new System.EventHandler(this.radioButtonNFM_CheckedChanged);
            // 
            // radioButtonAM
            // 
            this.radioButtonAM.Appearance = System.Windows.Forms.Appearance.Button;
            // AM is the third cell of the left column (y 59) and has a handler separate from AMs
            // below it. The two captions differ by one letter, so check which field a change
            // affects.
            this.radioButtonAM.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAM.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonAM.Enabled = false;
            this.radioButtonAM.FlatAppearance.BorderSize = 2;
            this.radioButtonAM.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAM.ForeColor = System.Drawing.Color.Black;
            this.radioButtonAM.Location = new System.Drawing.Point(9, 59);
            this.radioButtonAM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonAM.Name = "radioButtonAM";
            this.radioButtonAM.Size = new System.Drawing.Size(56, 23);
            this.radioButtonAM.TabIndex = 18;
            this.radioButtonAM.Text = "AM";
            this.radioButtonAM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAM.UseVisualStyleBackColor = false;
            this.radioButtonAM.CheckedChanged += new System.EventHandler(this.radioButtonAM_CheckedChanged);
            // 
            // radioButtonLSB
            // 
            this.radioButtonLSB.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLSB.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonLSB.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonLSB.Enabled = false;
            this.radioButtonLSB.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonLSB.ForeColor = System.Drawing.Color.Black;
            this.radioButtonLSB.Location = new System.Drawing.Point(70, 32);
            this.radioButtonLSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonLSB.Name = "radioButtonLSB";
            this.radioButtonLSB.Size = new System.Drawing.Size(56, 23);
            this.radioButtonLSB.TabIndex = 20;
            this.radioButtonLSB.Text = "LSB";
            this.radioButtonLSB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonLSB.UseVisualStyleBackColor = false;
            this.radioButtonLSB.CheckedChanged += new System.EventHandler(this.radioButtonLSB_CheckedChanged);
            // 
            // radioButtonUSB
            // 
            this.radioButtonUSB.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonUSB.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonUSB.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonUSB.Enabled = false;
            this.radioButtonUSB.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonUSB.ForeColor = System.Drawing.Color.Black;
            // USB is the third cell of the right column at y 59, level with AM on the left.
            this.radioButtonUSB.Location = new System.Drawing.Point(70, 59);
            this.radioButtonUSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonUSB.Name = "radioButtonUSB";
            this.radioButtonUSB.Size = new System.Drawing.Size(56, 23);
            this.radioButtonUSB.TabIndex = 21;
            this.radioButtonUSB.Text = "USB";
            this.radioButtonUSB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonUSB.UseVisualStyleBackColor = false;
            this.radioButtonUSB.CheckedChanged += new System.EventHandler(this.radioButtonUSB_CheckedChanged);
            // 
            // radioButtonCW
            // 
            this.radioButtonCW.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonCW.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonCW.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonCW.Enabled = false;
            this.radioButtonCW.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonCW.ForeColor = System.Drawing.Color.Black;
            // CW completes the right column at y 86, level with AMs, so both columns end at y 109
            // (86 + 23), inside the inner panel's 114-pixel height.
            this.radioButtonCW.Location = new System.Drawing.Point(70, 86);
            this.radioButtonCW.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonCW.Name = "radioButtonCW";
            this.radioButtonCW.Size = new System.Drawing.Size(56, 23);
            this.radioButtonCW.TabIndex = 22;
            this.radioButtonCW.Text = "CW";
            this.radioButtonCW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonCW.UseVisualStyleBackColor = false;
            this.radioButtonCW.CheckedChanged += new System.EventHandler(this.radioButtonCW_CheckedChanged);
            // 
            // radioButtonModeDIGI1
            // 
            this.radioButtonModeDIGI1.Appearance = System.Windows.Forms.Appearance.Button;
            // The digital buttons use the same Gainsboro back colour and gradient image as the
            // analog ones; only their position and their 80-pixel width set them apart.
            this.radioButtonModeDIGI1.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonModeDIGI1.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonModeDIGI1.Enabled = false;
            this.radioButtonModeDIGI1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonModeDIGI1.ForeColor = System.Drawing.Color.Black;
            // Digital modes form a third column at x 164, 80 wide, in the same four rows as the
            // analog grid: MODE 1 at y 5, then MODE 2 to MODE 4 at 32, 59 and 86.
            this.radioButtonModeDIGI1.Location = new System.Drawing.Point(164, 5);
            this.radioButtonModeDIGI1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonModeDIGI1.Name = "radioButtonModeDIGI1";
            this.radioButtonModeDIGI1.Size = new System.Drawing.Size(80, 23);
            this.radioButtonModeDIGI1.TabIndex = 24;
            this.radioButtonModeDIGI1.Text = "MODE 1";
            this.radioButtonModeDIGI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModeDIGI1.UseVisualStyleBackColor = false;
            // Each digital slot has its own handler, as the analog modes do. Because all twelve
            // buttons share one exclusive group, selecting MODE 1 unchecks any analog mode and
            // raises that mode's handler as well.
            this.radioButtonModeDIGI1.CheckedChanged += new System.EventHandler(this.radioButtonModeDIGI1_CheckedChanged);
            // 
            // panelAGC
            // 
            this.panelAGC.BackColor = System.Drawing.Color.Transparent;
            // AGC group at (363, 263), 61×154, with the same top and height as the mode group to
            // its left. The mode group ends at 226 + 135 = 361, which leaves a 2-pixel gap before
            // 363.
            this.panelAGC.BorderColor = Color.FromArgb(0, 0, 64);
            this.panelAGC.BorderWidth = 1;
            // The four AGC buttons have panelAGC as their parent, so they form their own exclusive
            // group: choosing an AGC setting never unchecks a mode button, and the reverse holds
            // too.
            this.panelAGC.Controls.Add(this.flexPanel5);
            this.panelAGC.Controls.Add(this.radioButtonAGCOff);
            this.panelAGC.Controls.Add(this.radioButtonAGCSlow);
            this.panelAGC.Controls.Add(this.radioButtonAGCFast);
            this.panelAGC.Controls.Add(this.radioButtonAGCMed);
            this.panelAGC.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.panelAGC.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.panelAGC.ForeColor = System.Drawing.Color.Black;
            this.panelAGC.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.panelAGC.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.panelAGC.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.panelAGC.HeaderText = "";
            this.panelAGC.Location = new System.Drawing.Point(363, 263);
            this.panelAGC.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelAGC.Name = "panelAGC";
            this.panelAGC.Size = new System.Drawing.Size(61, 154);
            // HighSpeed smoothing draws this body's rounded outline without anti-aliasing, unlike
            // every other panel and strip in this method.
            this.panelAGC.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.panelAGC.TabIndex = 72;
            this.panelAGC.UseGradient = true;
            // 
            // flexPanel5
            // 
            this.flexPanel5.BackColor = System.Drawing.Color.Transparent;
            // The AGC header is added first among panelAGC's children, so it is topmost in
            // z-order, above the OFF button that starts 9 pixels below it; the mode group's strip
            // is added last instead.
            this.flexPanel5.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel5.BorderWidth = 1;
            this.flexPanel5.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel5.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel5.ForeColor = System.Drawing.Color.White;
            this.flexPanel5.GradientEndColor = System.Drawing.Color.FromArgb(224, 0, 0, 32);
            this.flexPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel5.GradientStartColor = System.Drawing.Color.FromArgb(224, 0, 0, 160);
            this.flexPanel5.HeaderText = "AGC";
            this.flexPanel5.Location = new System.Drawing.Point(0, 0);
            this.flexPanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel5.Name = "flexPanel5";
            this.flexPanel5.Size = new System.Drawing.Size(61, 17);
            this.flexPanel5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel5.TabIndex = 2;
            this.flexPanel5.UseGradient = true;
            // 
            // radioButtonAGCOff
            // 
            this.radioButtonAGCOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAGCOff.BackColor = System.Drawing.Color.Gainsboro;
            // Unlike the other three AGC buttons, OFF gets no gradient background image and a dark
            // green text colour, so from the start it looks different from its siblings.
            this.radioButtonAGCOff.Enabled = false;
            this.radioButtonAGCOff.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAGCOff.ForeColor = Color.FromArgb(0, 32, 0);
            // By position the column reads OFF (y 26), FAST (58), MID (90), SLOW (121). The Add
            // calls and these blocks come in a different order, so go by y. SLOW ends at 144, 10
            // pixels above the 154-pixel bottom.
            this.radioButtonAGCOff.Location = new System.Drawing.Point(3, 26);
            this.radioButtonAGCOff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonAGCOff.Name = "radioButtonAGCOff";
            this.radioButtonAGCOff.Size = new System.Drawing.Size(54, 23);
            this.radioButtonAGCOff.TabIndex = 74;
            this.radioButtonAGCOff.Text = "OFF";
            this.radioButtonAGCOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAGCOff.UseVisualStyleBackColor = false;
            this.radioButtonAGCOff.CheckedChanged += new System.EventHandler(this.radioButtonAGCOff_CheckedChanged);
            // 
            // radioButtonAGCSlow
            // 
            this.radioButtonAGCSlow.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAGCSlow.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAGCSlow.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonAGCSlow.Enabled = false;
            this.radioButtonAGCSlow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAGCSlow.ForeColor = System.Drawing.Color.Black;
            this.radioButtonAGCSlow.Location = new System.Drawing.Point(3, 121);
            this.radioButtonAGCSlow.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonAGCSlow.Name = "radioButtonAGCSlow";
            this.radioButtonAGCSlow.Size = new System.Drawing.Size(54, 23);
            this.radioButtonAGCSlow.TabIndex = 67;
            this.radioButtonAGCSlow.Text = "SLOW";
            this.radioButtonAGCSlow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAGCSlow.UseVisualStyleBackColor = false;
            this.radioButtonAGCSlow.CheckedChanged += new System.EventHandler(this.radioButtonAGCSlow_CheckedChanged);
            // 
            // radioButtonAGCFast
            // 
            this.radioButtonAGCFast.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAGCFast.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAGCFast.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonAGCFast.Enabled = false;
            this.radioButtonAGCFast.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAGCFast.ForeColor = System.Drawing.Color.Black;
            // The gaps between AGC buttons are 9, 9 and 8 pixels (OFF ends at 49, FAST at 81, MID
            // at 113), and OFF itself starts 9 pixels below the header's bottom at 17.
            this.radioButtonAGCFast.Location = new System.Drawing.Point(3, 58);
            this.radioButtonAGCFast.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonAGCFast.Name = "radioButtonAGCFast";
            this.radioButtonAGCFast.Size = new System.Drawing.Size(54, 23);
            this.radioButtonAGCFast.TabIndex = 65;
            this.radioButtonAGCFast.Text = "FAST";
            this.radioButtonAGCFast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAGCFast.UseVisualStyleBackColor = false;
            this.radioButtonAGCFast.CheckedChanged += new System.EventHandler(this.radioButtonAGCFast_CheckedChanged);
            // 
            // radioButtonAGCMed
            // 
            this.radioButtonAGCMed.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAGCMed.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonAGCMed.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonAGCMed.Enabled = false;
            this.radioButtonAGCMed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonAGCMed.ForeColor = System.Drawing.Color.Black;
            this.radioButtonAGCMed.Location = new System.Drawing.Point(3, 90);
            this.radioButtonAGCMed.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonAGCMed.Name = "radioButtonAGCMed";
            this.radioButtonAGCMed.Size = new System.Drawing.Size(54, 23);
            this.radioButtonAGCMed.TabIndex = 66;
            // The caption is MID while the field and its handler use Med.
            this.radioButtonAGCMed.Text = "MID";
            this.radioButtonAGCMed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAGCMed.UseVisualStyleBackColor = false;
            this.radioButtonAGCMed.CheckedChanged += new System.EventHandler(this.radioButtonAGCMed_CheckedChanged);
            // 
            // panelScan
            // 
            this.panelScan.BackColor = System.Drawing.Color.Transparent;
            // Scan group at (114, 311), 110×106. Its right edge, 114 + 110 = 224, lines up with
            // the quick memory group's (2 + 222 = 224), and its top is 2 pixels below that group's
            // bottom (263 + 46 = 309).
            this.panelScan.BorderColor = Color.FromArgb(0, 0, 64);
            this.panelScan.BorderWidth = 1;
            // The Add order is down, abort, header, up, advanced, so the header strip sits in the
            // middle of the z-order: below the down and abort buttons, above the up and advanced
            // ones.
            this.panelScan.Controls.Add(this.buttonScanDown);
            this.panelScan.Controls.Add(this.buttonScanAbort);
            this.panelScan.Controls.Add(this.flexPanel11);
            this.panelScan.Controls.Add(this.buttonScanUp);
            this.panelScan.Controls.Add(this.buttonScanAdvanced);
            this.panelScan.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.panelScan.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.panelScan.ForeColor = System.Drawing.Color.Black;
            this.panelScan.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.panelScan.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.panelScan.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.panelScan.HeaderText = "";
            this.panelScan.Location = new System.Drawing.Point(114, 311);
            this.panelScan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelScan.Name = "panelScan";
            this.panelScan.Size = new System.Drawing.Size(110, 106);
            this.panelScan.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.panelScan.TabIndex = 68;
            this.panelScan.UseGradient = true;
            // 
            // buttonScanDown
            // 
            this.buttonScanDown.BackColor = Color.FromArgb(64, 64, 64);
            // The scan buttons are ordinary buttons, not toggles. Each acts on Click and also has
            // MouseEnter and MouseLeave handlers, attached as a pair.
            this.buttonScanDown.BackgroundImage = RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonScanDown.Enabled = false;
            this.buttonScanDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            // Direction buttons set no Text, so the icon is the whole face of the button.
            this.buttonScanDown.Image = global::RadioMonitor.Properties.Resources.Scan_down_24_grey;
            // Scan down sits on the left (x 5 to 53) and scan up on the right (x 58 to 106), both
            // 48×32 just under the header at y 22.
            this.buttonScanDown.Location = new System.Drawing.Point(5, 22);
            this.buttonScanDown.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonScanDown.Name = "buttonScanDown";
            this.buttonScanDown.Size = new System.Drawing.Size(48, 32);
            this.buttonScanDown.TabIndex = 44;
            this.buttonScanDown.TabStop = false;
            this.buttonScanDown.UseVisualStyleBackColor = false;
            this.buttonScanDown.MouseLeave += new System.EventHandler(this.buttonScanDown_MouseLeave);
            this.buttonScanDown.Click += new System.EventHandler(this.buttonScanDown_Click);
            this.buttonScanDown.MouseEnter += new System.EventHandler(this.buttonScanDown_MouseEnter);
            // 
            // buttonScanAbort
            // 
            this.buttonScanAbort.BackColor = Color.FromArgb(64, 64, 64);
            this.buttonScanAbort.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient_36;
            this.buttonScanAbort.Enabled = false;
            this.buttonScanAbort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonScanAbort.ForeColor = Color.Gainsboro;
            // This image is looked up by the string key "buttonScanAbort.Image" in the form's
            // resource file, so that key must stay in step with the file if the control is
            // renamed.
            this.buttonScanAbort.Image = ((System.Drawing.Image)(resources.GetObject("buttonScanAbort.Image")));
            // The lower row holds only two 32×30 buttons: abort at x 5 and the advanced button at
            // x 74, which ends at 106. The middle of the row stays empty.
            this.buttonScanAbort.Location = new System.Drawing.Point(5, 66);
            this.buttonScanAbort.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonScanAbort.Name = "buttonScanAbort";
            this.buttonScanAbort.Size = new System.Drawing.Size(32, 30);
            this.buttonScanAbort.TabIndex = 47;
            this.buttonScanAbort.TabStop = false;
            this.buttonScanAbort.UseVisualStyleBackColor = false;
            // Abort has its own Enter, Click and Leave handlers like the direction buttons; while
            // it is disabled, clicks on it raise no Click.
            this.buttonScanAbort.MouseLeave += new System.EventHandler(this.buttonScanAbort_MouseLeave);
            this.buttonScanAbort.Click += new System.EventHandler(this.buttonScanAbort_Click);
            this.buttonScanAbort.MouseEnter += new System.EventHandler(this.buttonScanAbort_MouseEnter);
            // 
            // flexPanel11
            // 
            this.flexPanel11.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel11.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel11.BorderWidth = 1;
            this.flexPanel11.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel11.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel11.ForeColor = System.Drawing.Color.White;
            this.flexPanel11.GradientEndColor = System.Drawing.Color.FromArgb(224, 0, 0, 32);
            this.flexPanel11.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel11.GradientStartColor = System.Drawing.Color.FromArgb(224, 0, 0, 160);
            this.flexPanel11.HeaderText = "SCAN";
            this.flexPanel11.Location = new System.Drawing.Point(0, 0);
            this.flexPanel11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel11.Name = "flexPanel11";
            this.flexPanel11.Size = new System.Drawing.Size(110, 17);
            this.flexPanel11.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel11.TabIndex = 1;
            this.flexPanel11.UseGradient = true;
            // 
            // buttonScanUp
            // 
            this.buttonScanUp.BackColor = Color.FromArgb(64, 64, 64);
            this.buttonScanUp.BackgroundImage = RadioMonitor.Properties.Resources.ButtonGradient_36;
            this.buttonScanUp.Enabled = false;
            this.buttonScanUp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonScanUp.Image = global::RadioMonitor.Properties.Resources.Scan_up_24_grey;
            this.buttonScanUp.Location = new System.Drawing.Point(58, 22);
            this.buttonScanUp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonScanUp.Name = "buttonScanUp";
            this.buttonScanUp.Size = new System.Drawing.Size(48, 32);
            this.buttonScanUp.TabIndex = 43;
            this.buttonScanUp.TabStop = false;
            this.buttonScanUp.UseVisualStyleBackColor = false;
            this.buttonScanUp.MouseLeave += new System.EventHandler(this.buttonScanUp_MouseLeave);
            this.buttonScanUp.Click += new System.EventHandler(this.buttonScanUp_Click);
            this.buttonScanUp.MouseEnter += new System.EventHandler(this.buttonScanUp_MouseEnter);
            // 
            // buttonScanAdvanced
            // 
            this.buttonScanAdvanced.BackColor = Color.FromArgb(64, 64, 64);
            this.buttonScanAdvanced.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient_36;
            this.buttonScanAdvanced.Enabled = false;
            this.buttonScanAdvanced.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonScanAdvanced.ForeColor = Color.Gainsboro;
            this.buttonScanAdvanced.Image = global::RadioMonitor.Properties.Resources.Lens_24_grey;
            this.buttonScanAdvanced.Location = new System.Drawing.Point(74, 66);
            this.buttonScanAdvanced.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonScanAdvanced.Name = "buttonScanAdvanced";
            this.buttonScanAdvanced.Size = new System.Drawing.Size(32, 30);
            this.buttonScanAdvanced.TabIndex = 42;
            this.buttonScanAdvanced.TabStop = false;
            this.buttonScanAdvanced.UseVisualStyleBackColor = false;
            // The advanced button is wired to handlers named buttonScanSetup_*, not
            // buttonScanAdvanced_*, so look for its behaviour under those names.
            this.buttonScanAdvanced.MouseLeave += new System.EventHandler(this.buttonScanSetup_MouseLeave);
            this.buttonScanAdvanced.Click += new System.EventHandler(this.buttonScanSetup_Click);
            this.buttonScanAdvanced.MouseEnter += new System.EventHandler(this.buttonScanSetup_MouseEnter);
            // 
            // panelMode
            // 
            this.panelMode.BackColor = System.Drawing.Color.Transparent;
            // Mode group 135×154 at (226, 263). The ANALOG and DIGITAL buttons at y 16 overlap the
            // 17-pixel header by one pixel, and the inner button panel starts at y 39 = 16 + 23,
            // just below them.
            this.panelMode.BorderColor = Color.FromArgb(0, 0, 64);
            this.panelMode.BorderWidth = 1;
            // panelModeInner is added first and the header strip last, so the header is lowest in
            // z-order and the ANALOG/DIGITAL pair draws over its bottom pixel row.
            this.panelMode.Controls.Add(this.panelModeInner);
            this.panelMode.Controls.Add(this.radioButtonModeDigi);
            this.panelMode.Controls.Add(this.radioButtonModeStd);
            this.panelMode.Controls.Add(this.flexPanel30);
            this.panelMode.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.panelMode.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.panelMode.ForeColor = System.Drawing.Color.Black;
            this.panelMode.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.panelMode.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.panelMode.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.panelMode.HeaderText = "";
            this.panelMode.Location = new System.Drawing.Point(226, 263);
            this.panelMode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(135, 154);
            this.panelMode.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.panelMode.TabIndex = 83;
            this.panelMode.UseGradient = true;
            // 
            // panelModeInner
            // 
            this.panelModeInner.Controls.Add(this.radioButtonModeDIGI4);
            // panelModeInner is 270 wide but sits at x 1 in a 135-wide parent, so only its left
            // 134 pixels show. The analog grid (x 9 to 126) is visible, while the digital column
            // (x 164 to 244, that is 165 to 245 in panelMode) lies outside the parent and is
            // clipped from view as long as the inner panel keeps this position.
            this.panelModeInner.Controls.Add(this.radioButtonWFM);
            this.panelModeInner.Controls.Add(this.radioButtonModeDIGI2);
            this.panelModeInner.Controls.Add(this.radioButtonAMs);
            this.panelModeInner.Controls.Add(this.radioButtonModeDIGI1);
            this.panelModeInner.Controls.Add(this.radioButtonModeDIGI3);
            this.panelModeInner.Controls.Add(this.radioButtonCW);
            this.panelModeInner.Controls.Add(this.radioButtonSSB);
            this.panelModeInner.Controls.Add(this.radioButtonUSB);
            this.panelModeInner.Controls.Add(this.radioButtonLSB);
            this.panelModeInner.Controls.Add(this.radioButtonAM);
            this.panelModeInner.Controls.Add(this.radioButtonNFM);
            this.panelModeInner.Location = new System.Drawing.Point(1, 39);
            this.panelModeInner.Name = "panelModeInner";
            // A height of 114 from y 39 reaches 153, one pixel inside the 154-pixel group; the
            // last button row ends at 109 within it.
            this.panelModeInner.Size = new System.Drawing.Size(270, 114);
            this.panelModeInner.TabIndex = 35;
            // 
            // radioButtonModeDIGI4
            // 
            this.radioButtonModeDIGI4.Appearance = System.Windows.Forms.Appearance.Button;
            // MODE 4 is the bottom cell of the digital column, level with CW and AMs at y 86.
            this.radioButtonModeDIGI4.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonModeDIGI4.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonModeDIGI4.Enabled = false;
            this.radioButtonModeDIGI4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonModeDIGI4.ForeColor = System.Drawing.Color.Black;
            this.radioButtonModeDIGI4.Location = new System.Drawing.Point(164, 86);
            this.radioButtonModeDIGI4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonModeDIGI4.Name = "radioButtonModeDIGI4";
            this.radioButtonModeDIGI4.Size = new System.Drawing.Size(80, 23);
            this.radioButtonModeDIGI4.TabIndex = 35;
            this.radioButtonModeDIGI4.Text = "MODE 4";
            this.radioButtonModeDIGI4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModeDIGI4.UseVisualStyleBackColor = false;
            // At this inner-panel position the digital buttons cannot be clicked, but setting
            // their Checked property from code still raises this handler and, through the shared
            // group, the handler of the mode that gets unchecked.
            this.radioButtonModeDIGI4.CheckedChanged += new System.EventHandler(this.radioButtonModeDIGI4_CheckedChanged);
            // 
            // radioButtonModeDIGI2
            // 
            this.radioButtonModeDIGI2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonModeDIGI2.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonModeDIGI2.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonModeDIGI2.Enabled = false;
            this.radioButtonModeDIGI2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonModeDIGI2.ForeColor = System.Drawing.Color.Black;
            this.radioButtonModeDIGI2.Location = new System.Drawing.Point(164, 32);
            this.radioButtonModeDIGI2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonModeDIGI2.Name = "radioButtonModeDIGI2";
            this.radioButtonModeDIGI2.Size = new System.Drawing.Size(80, 23);
            this.radioButtonModeDIGI2.TabIndex = 33;
            this.radioButtonModeDIGI2.Text = "MODE 2";
            this.radioButtonModeDIGI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModeDIGI2.UseVisualStyleBackColor = false;
            this.radioButtonModeDIGI2.CheckedChanged += new System.EventHandler(this.radioButtonModeDIGI2_CheckedChanged);
            // 
            // radioButtonModeDIGI3
            // 
            this.radioButtonModeDIGI3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonModeDIGI3.BackColor = System.Drawing.Color.Gainsboro;
            this.radioButtonModeDIGI3.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.radioButtonModeDIGI3.Enabled = false;
            this.radioButtonModeDIGI3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.radioButtonModeDIGI3.ForeColor = System.Drawing.Color.Black;
            this.radioButtonModeDIGI3.Location = new System.Drawing.Point(164, 59);
            this.radioButtonModeDIGI3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButtonModeDIGI3.Name = "radioButtonModeDIGI3";
            this.radioButtonModeDIGI3.Size = new System.Drawing.Size(80, 23);
            this.radioButtonModeDIGI3.TabIndex = 34;
            this.radioButtonModeDIGI3.Text = "MODE 3";
            this.radioButtonModeDIGI3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModeDIGI3.UseVisualStyleBackColor = false;
            this.radioButtonModeDIGI3.CheckedChanged += new System.EventHandler(this.radioButtonModeDIGI3_CheckedChanged);
            // 
            // radioButtonModeDigi
            // 
            this.radioButtonModeDigi.Appearance = System.Windows.Forms.Appearance.Button;
            // ANALOG and DIGITAL are direct children of panelMode, not of panelModeInner, so they
            // form a separate two-way exclusive group; picking one never unchecks the selected
            // demodulation mode.
            this.radioButtonModeDigi.Enabled = false;
            // With FlatStyle set to Flat, CheckedBackColor fills the pressed button with light
            // grey, so the selected side of the pair stands out; UseVisualStyleBackColor stays
            // true.
            this.radioButtonModeDigi.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.radioButtonModeDigi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The font is 11 pixels, one smaller than the other buttons here, and passes no
            // character set argument.
            this.radioButtonModeDigi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // DIGITAL starts at x 68 while ANALOG spans 0 to 69, so the two overlap by one pixel,
            // and together they cover 0 to 135, the full width of the panel.
            this.radioButtonModeDigi.Location = new System.Drawing.Point(68, 16);
            this.radioButtonModeDigi.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonModeDigi.Name = "radioButtonModeDigi";
            this.radioButtonModeDigi.Size = new System.Drawing.Size(67, 23);
            this.radioButtonModeDigi.TabIndex = 34;
            this.radioButtonModeDigi.Text = "DIGITAL";
            this.radioButtonModeDigi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModeDigi.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeStd
            // 
            this.radioButtonModeStd.Appearance = System.Windows.Forms.Appearance.Button;
            // Checked is set here, before the CheckedChanged handler is attached at the end of
            // this block, so this preselection runs no handler; the handler sees only later
            // changes.
            this.radioButtonModeStd.Checked = true;
            this.radioButtonModeStd.Enabled = false;
            this.radioButtonModeStd.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.radioButtonModeStd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonModeStd.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.radioButtonModeStd.Location = new System.Drawing.Point(0, 16);
            this.radioButtonModeStd.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonModeStd.Name = "radioButtonModeStd";
            this.radioButtonModeStd.Size = new System.Drawing.Size(69, 23);
            this.radioButtonModeStd.TabIndex = 33;
            this.radioButtonModeStd.TabStop = true;
            this.radioButtonModeStd.Text = "ANALOG";
            this.radioButtonModeStd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonModeStd.UseVisualStyleBackColor = true;
            // Only ANALOG has a CheckedChanged handler in this pair. Because the pair is
            // exclusive, choosing DIGITAL unchecks ANALOG and raises this handler with Checked
            // false, so a switch in either direction reaches this one handler.
            this.radioButtonModeStd.CheckedChanged += new System.EventHandler(this.radioButtonModeStd_CheckedChanged);
            // 
            // flexPanel30
            // 
            this.flexPanel30.BackColor = System.Drawing.Color.Transparent;
            // This is the same blue strip as in the other groups, but its font omits the character
            // set argument; docking stretches it across the 135-pixel mode group.
            this.flexPanel30.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel30.BorderWidth = 1;
            this.flexPanel30.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel30.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel30.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.flexPanel30.ForeColor = System.Drawing.Color.White;
            this.flexPanel30.GradientEndColor = System.Drawing.Color.FromArgb(224, 0, 0, 32);
            this.flexPanel30.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel30.GradientStartColor = System.Drawing.Color.FromArgb(224, 0, 0, 160);
            this.flexPanel30.HeaderText = "MODE";
            this.flexPanel30.Location = new System.Drawing.Point(0, 0);
            this.flexPanel30.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel30.Name = "flexPanel30";
            this.flexPanel30.Size = new System.Drawing.Size(135, 17);
            this.flexPanel30.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel30.TabIndex = 1;
            this.flexPanel30.UseGradient = true;
            // 
            // flexPanel10
            // 
            this.flexPanel10.BackColor = System.Drawing.Color.Transparent;
            // RF span group at (759, 142), 107×51, in the same column as flexPanel8 at (759, 8).
            // flexPanel8 ends at y 108, which leaves a 34-pixel gap above this group.
            this.flexPanel10.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel10.BorderWidth = 1;
            // Two image-only buttons: down at x 3 to 51 and up at x 55 to 103, each 48×25. They
            // start at y 21 below the header and end at 46, inside the 51-pixel height.
            this.flexPanel10.Controls.Add(this.buttonRFSpanDown);
            this.flexPanel10.Controls.Add(this.buttonRFSpanUp);
            this.flexPanel10.Controls.Add(this.flexPanel15);
            this.flexPanel10.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel10.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel10.ForeColor = System.Drawing.Color.Black;
            this.flexPanel10.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.flexPanel10.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel10.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.flexPanel10.HeaderText = "";
            this.flexPanel10.Location = new System.Drawing.Point(759, 142);
            this.flexPanel10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel10.Name = "flexPanel10";
            this.flexPanel10.Size = new System.Drawing.Size(107, 51);
            this.flexPanel10.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel10.TabIndex = 69;
            this.flexPanel10.UseGradient = true;
            // 
            // buttonRFSpanDown
            // 
            this.buttonRFSpanDown.BackColor = Color.FromArgb(64, 64, 64);
            this.buttonRFSpanDown.BackgroundImage = RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonRFSpanDown.Enabled = false;
            this.buttonRFSpanDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            // Neither span button sets Text, so the icons are their only labels.
            this.buttonRFSpanDown.Image = global::RadioMonitor.Properties.Resources.Navigate_down_24_lightgrey;
            this.buttonRFSpanDown.Location = new System.Drawing.Point(3, 21);
            this.buttonRFSpanDown.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRFSpanDown.Name = "buttonRFSpanDown";
            this.buttonRFSpanDown.Size = new System.Drawing.Size(48, 25);
            this.buttonRFSpanDown.TabIndex = 46;
            this.buttonRFSpanDown.TabStop = false;
            this.buttonRFSpanDown.UseVisualStyleBackColor = false;
            // The span buttons have only Click handlers and no hover handlers like the scan
            // buttons, so their images stay as set here unless other code changes them.
            this.buttonRFSpanDown.Click += new System.EventHandler(this.buttonRFSpanDown_Click);
            // 
            // buttonRFSpanUp
            // 
            this.buttonRFSpanUp.BackColor = Color.FromArgb(64, 64, 64);
            this.buttonRFSpanUp.BackgroundImage = RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonRFSpanUp.Enabled = false;
            this.buttonRFSpanUp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            // The up icon comes from the form's resource file by key, while the matching down icon
            // comes from Properties.Resources.
            this.buttonRFSpanUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonRFSpanUp.Image")));
            this.buttonRFSpanUp.Location = new System.Drawing.Point(55, 21);
            this.buttonRFSpanUp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRFSpanUp.Name = "buttonRFSpanUp";
            this.buttonRFSpanUp.Size = new System.Drawing.Size(48, 25);
            this.buttonRFSpanUp.TabIndex = 45;
            this.buttonRFSpanUp.TabStop = false;
            this.buttonRFSpanUp.UseVisualStyleBackColor = false;
            this.buttonRFSpanUp.Click += new System.EventHandler(this.buttonRFSpanUp_Click);
            // 
            // flexPanel15
            // 
            this.flexPanel15.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel15.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel15.BorderWidth = 1;
            this.flexPanel15.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel15.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel15.ForeColor = System.Drawing.Color.White;
            this.flexPanel15.GradientEndColor = System.Drawing.Color.FromArgb(224, 0, 0, 32);
            this.flexPanel15.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel15.GradientStartColor = System.Drawing.Color.FromArgb(224, 0, 0, 160);
            // Here the header strip is added last among the group's children, so it is lowest in
            // z-order, the reverse of the AGC and audio groups.
            this.flexPanel15.HeaderText = "RF SPAN";
            this.flexPanel15.Location = new System.Drawing.Point(0, 0);
            this.flexPanel15.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel15.Name = "flexPanel15";
            this.flexPanel15.Size = new System.Drawing.Size(107, 17);
            this.flexPanel15.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel15.TabIndex = 1;
            this.flexPanel15.UseGradient = true;
            // 
            // panelQuickMem
            // 
            this.panelQuickMem.BackColor = System.Drawing.Color.Transparent;
            // Quick memory strip 222×46 at (2, 263), left of the mode group with a 2-pixel gap: 2
            // + 222 = 224, and the mode group starts at 226.
            this.panelQuickMem.BorderColor = Color.FromArgb(0, 0, 64);
            this.panelQuickMem.BorderWidth = 1;
            // Six memory buttons are parented here, but this method positions only M4 to M6. The
            // header strip is added in the middle of the list, which puts it below M4 to M6 and
            // above M1 to M3 in z-order.
            this.panelQuickMem.Controls.Add(this.buttonMem6);
            this.panelQuickMem.Controls.Add(this.buttonMem4);
            this.panelQuickMem.Controls.Add(this.buttonMem5);
            this.panelQuickMem.Controls.Add(this.flexPanel31);
            this.panelQuickMem.Controls.Add(this.buttonMem3);
            this.panelQuickMem.Controls.Add(this.buttonMem1);
            this.panelQuickMem.Controls.Add(this.buttonMem2);
            this.panelQuickMem.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.panelQuickMem.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.panelQuickMem.ForeColor = System.Drawing.Color.Black;
            this.panelQuickMem.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.panelQuickMem.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.panelQuickMem.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.panelQuickMem.HeaderText = "";
            // The strip shares its top, y 263, with the mode and AGC groups. At 46 high it leaves
            // room for the scan group, which starts below it at y 311.
            this.panelQuickMem.Location = new System.Drawing.Point(2, 263);
            this.panelQuickMem.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelQuickMem.Name = "panelQuickMem";
            this.panelQuickMem.Size = new System.Drawing.Size(222, 46);
            this.panelQuickMem.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.panelQuickMem.TabIndex = 84;
            this.panelQuickMem.UseGradient = true;
            // 
            // buttonMem6
            // 
            this.buttonMem6.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonMem6.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            // The Hand cursor is set on the memory buttons alone among the controls laid out in
            // this method.
            this.buttonMem6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMem6.Enabled = false;
            this.buttonMem6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonMem6.ForeColor = System.Drawing.Color.Black;
            // M4, M5 and M6 sit at x 111, 147 and 183. The 36-pixel pitch equals their width, so
            // they touch edge to edge, and M6 ends at 219, 3 pixels inside the 222-wide strip.
            this.buttonMem6.Location = new System.Drawing.Point(183, 19);
            this.buttonMem6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonMem6.Name = "buttonMem6";
            this.buttonMem6.Size = new System.Drawing.Size(36, 24);
            this.buttonMem6.TabIndex = 70;
            this.buttonMem6.TabStop = false;
            // Tag holds the slot number as a string ("6"), not an integer, so code that reads it
            // gets a string and must convert it before arithmetic or numeric comparison. Keep it
            // equal to the digit in the caption.
            this.buttonMem6.Tag = "6";
            this.buttonMem6.Text = "M6";
            this.buttonMem6.UseVisualStyleBackColor = false;
            // Both MouseClick and MouseDown are wired. In one press and release, MouseDown runs
            // first and MouseClick follows on release over the button; MouseEventArgs.Button tells
            // the handlers which mouse button was used.
            this.buttonMem6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonMem6_MouseClick);
            // MouseDown is raised for a press of any mouse button, so this handler can react to a
            // right press that produces no Click.
            this.buttonMem6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMem6_MouseDown);
            // 
            // buttonMem4
            // 
            this.buttonMem4.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonMem4.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonMem4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMem4.Enabled = false;
            this.buttonMem4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonMem4.ForeColor = System.Drawing.Color.Black;
            // M4 starts at x 111, half of the 222-pixel strip width, so M4 to M6 cover most of the
            // right half (111 to 219).
            this.buttonMem4.Location = new System.Drawing.Point(111, 19);
            this.buttonMem4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonMem4.Name = "buttonMem4";
            this.buttonMem4.Size = new System.Drawing.Size(36, 24);
            this.buttonMem4.TabIndex = 69;
            this.buttonMem4.TabStop = false;
            this.buttonMem4.Tag = "4";
            this.buttonMem4.Text = "M4";
            this.buttonMem4.UseVisualStyleBackColor = false;
            this.buttonMem4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonMem4_MouseClick);
            this.buttonMem4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMem4_MouseDown);
            // 
            // buttonMem5
            // 
            this.buttonMem5.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonMem5.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonMem5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMem5.Enabled = false;
            this.buttonMem5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonMem5.ForeColor = System.Drawing.Color.Black;
            this.buttonMem5.Location = new System.Drawing.Point(147, 19);
            this.buttonMem5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonMem5.Name = "buttonMem5";
            this.buttonMem5.Size = new System.Drawing.Size(36, 24);
            this.buttonMem5.TabIndex = 68;
            this.buttonMem5.TabStop = false;
            this.buttonMem5.Tag = "5";
            this.buttonMem5.Text = "M5";
            this.buttonMem5.UseVisualStyleBackColor = false;
            this.buttonMem5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonMem5_MouseClick);
            this.buttonMem5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMem5_MouseDown);
            // 
            // flexPanel31
            // 
            this.flexPanel31.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel31.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel31.BorderWidth = 1;
            this.flexPanel31.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel31.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel31.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel31.ForeColor = System.Drawing.Color.White;
            this.flexPanel31.GradientEndColor = System.Drawing.Color.FromArgb(224, 0, 0, 32);
            this.flexPanel31.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel31.GradientStartColor = System.Drawing.Color.FromArgb(224, 0, 0, 160);
            // The QUICK MEMORIES strip is docked across the full 222-pixel width. At 17 high it
            // leaves the buttons at y 19 a 2-pixel margin, and the 24-high buttons end at 43, 3
            // pixels above the 46-pixel bottom.
            this.flexPanel31.HeaderText = "QUICK MEMORIES";
            this.flexPanel31.Location = new System.Drawing.Point(0, 0);
            this.flexPanel31.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel31.Name = "flexPanel31";
            this.flexPanel31.Size = new System.Drawing.Size(222, 17);
            this.flexPanel31.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel31.TabIndex = 1;
            this.flexPanel31.UseGradient = true;
            // 
            // flexPanel8
            // 
            this.flexPanel8.BackColor = System.Drawing.Color.Transparent;
            // Group at (759, 8), 110×100, holding button1, trackBar1 and radioButton3 to
            // radioButton5 under the flexPanel29 strip. Because they share this parent, the three
            // radio buttons are exclusive only among themselves, apart from the mode and AGC
            // groups.
            this.flexPanel8.BorderColor = Color.FromArgb(0, 0, 64);
            this.flexPanel8.BorderWidth = 1;
            this.flexPanel8.Controls.Add(this.button1);
            this.flexPanel8.Controls.Add(this.flexPanel29);
            this.flexPanel8.Controls.Add(this.trackBar1);
            this.flexPanel8.Controls.Add(this.radioButton3);
            this.flexPanel8.Controls.Add(this.radioButton4);
            this.flexPanel8.Controls.Add(this.radioButton5);
            this.flexPanel8.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel8.CornerStyle = RadioMonitorControls.CornerStyle.Round;
            this.flexPanel8.ForeColor = System.Drawing.Color.Black;
            this.flexPanel8.GradientEndColor = System.Drawing.Color.FromArgb(128, 192, 192, 192);
            this.flexPanel8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel8.GradientStartColor = System.Drawing.Color.FromArgb(128, 96, 96, 96);
            this.flexPanel8.HeaderText = "";
            this.flexPanel8.Location = new System.Drawing.Point(759, 8);
            this.flexPanel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel8.Name = "flexPanel8";
            this.flexPanel8.Size = new System.Drawing.Size(110, 100);
            this.flexPanel8.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel8.TabIndex = 85;
            this.flexPanel8.UseGradient = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            // button1 carries the ATT caption. At 42×23 from (62, 72) it ends at x 104 and y 95,
            // inside the 110×100 panel.
            this.button1.Location = new System.Drawing.Point(62, 72);
            this.button1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 23);
            this.button1.TabIndex = 76;
            this.button1.TabStop = false;
            this.button1.Text = "ATT";
        }
    }
}
