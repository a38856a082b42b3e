/*
 * Edits one Bookmark in a dialog, either a new one that is appended to the owning Bookmarks form's
 * bookmarkList on OK, or an existing one changed in place. The full constructor first fills the
 * option lists through init, from the session's radio description when connected or from fixed
 * lists otherwise, then copies the bookmark's fields into the controls. On Load the category and
 * band lists come from the owner, so Owner must be a Bookmarks form. OK writes the controls back;
 * the TextChanged handlers shade empty fields yellow and call validateInputFields, which enables
 * OK only when every required field has text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioMonitor
{
	public partial class BookmarkAddEdit : Form
	{
		/// <summary>
		/// The bookmark being edited. In edit mode this is the caller's own instance, so OK changes
		/// it directly.
		/// </summary>
		private Bookmark bookmark = null;
		/// <summary>
		/// Controls both the duplicate-name check and whether OK appends the bookmark to the
		/// owner's list.
		/// </summary>
		private bool newItem = false;
		private bool connected = false;
		// The DigiMode of each user mode listed at the end of the mode list.
		private List<int> userModes = new List<int>(new int[] { 1, 2 });

		/// <summary>
		/// This constructor skips init, so the lists built in the designer stay in place and
		/// userModes keeps its default of 1 and 2.
		/// </summary>
		public BookmarkAddEdit()
		{
			InitializeComponent();
			// With DialogResult set, clicking OK closes the dialog by itself; buttonOk_Click can
			// only stop that through cancelClose.
			this.buttonOk.DialogResult = DialogResult.OK;
			this.bookmark = new Bookmark();
			newItem = true;
		}

		public BookmarkAddEdit(Bookmark _bookmark, bool _newItem, bool _connected)
		{
			InitializeComponent();
			connected = _connected;
			init(connected);
			this.buttonOk.DialogResult = DialogResult.OK;
			this.bookmark = _bookmark;
			newItem = _newItem;

			this.comboBoxAgc.Text = bookmark.Agc;

			int index = 0;
			bool found = false;
			while (index < this.comboBoxAntenna.Items.Count && found == false)
			{
				// Only the first character of an item is compared, so both "2" and "2 - name"
				// match antenna 2. Multi-digit antenna numbers never match.
				if (comboBoxAntenna.Items[index].ToString().Substring(0, 1).Equals(bookmark.Antenna.ToString())) found = true;
				index++;
			}

			// The loop increments index after a match, so the matching item is index - 1.
			if (found)
				comboBoxAntenna.SelectedIndex = index - 1;
			// A bare value such as "10" is shown as "10 dB". "AUTO", or text that already has "
			// dB", is used unchanged.
			if (bookmark.Att.Equals("AUTO") == false && bookmark.Att.Contains(" dB") == false) this.comboBoxAttenuation.Text = bookmark.Att + " dB";
			else this.comboBoxAttenuation.Text = bookmark.Att;
			this.comboBoxBand.Text = bookmark.Band;
			this.comboBoxCategory.Text = bookmark.Category;
			this.rmFrequencyTextBox.Frequency = bookmark.Frequency.ToString();
			System.Globalization.NumberFormatInfo numberFormat = null;
			System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InstalledUICulture;
			numberFormat = (System.Globalization.NumberFormatInfo)ci.NumberFormat.Clone();
			numberFormat.NumberDecimalSeparator = ".";

			// A bandwidth in Hz, such as "500 Hz", is shown in KHz like the items.
			string ifBw = System.String.Format("{0:0.0} KHz", bookmark.ifBwInKHz(numberFormat));
			// String.Format uses the current culture, which may write 2.5 as "2,5 KHz". Replacing
			// the comma gives "2.5 KHz", the form the list items use.
			this.comboBoxIfBw.Text = ifBw.Replace(",", ".");
			this.comboBoxMode.Text = bookmark.Mode;
			this.textBoxName.Text = bookmark.Name;

			this.comboBoxStep.Text = bookmark.Step;
		}

		private void init(bool _connected)
		{
			// Any exception while reading RadioInfo is only printed. ri stays null, and the
			// fallback below applies.
			WebReference.RadioInfo ri = null;
			if (_connected)
			{
				try
				{
					// The session keeps the radio's description once it has been fetched.
					ri = CurrentSession.getInstance().RadioInfo;
				}
				catch (System.Net.WebException wex)
				{
					Console.WriteLine(wex.StackTrace);
				}
				catch (System.Web.Services.Protocols.SoapHeaderException sex)
				{
					Console.WriteLine(sex.StackTrace);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.StackTrace);
				}
				// Without the radio's description the fixed lists are offered.
				if (ri == null)
				{
					init(false);
					return;
				}

				// For "BUTTON" radios the list is AUTO followed by each of the radio's values with
				// " dB". An "AUTO" in the radio's list is skipped so it does not appear twice.
				if (ri.antAttenuationType.Equals("BUTTON"))
				{
					this.comboBoxAttenuation.Visible = true;
					this.numericUpDownAttenuation.Visible = false;
					string[] attValues = ri.antAttenuationValues.Split(';');
					this.comboBoxAttenuation.Items.Clear();
					this.comboBoxAttenuation.Items.Add("AUTO");
					for (int i = 0; i < attValues.Length; i++)
					{
						if (attValues[i].Equals("AUTO") == false)
						{
							this.comboBoxAttenuation.Items.Add(attValues[i] + " dB");
						}
					}
				}
				else
				{
					this.comboBoxAttenuation.Visible = false;
					this.numericUpDownAttenuation.Visible = true;
				}

				// A whole value such as "3" becomes "3.0 KHz" and "2.5" stays "2.5 KHz". This
				// matches the one-decimal text the constructor produces, so an existing bookmark's
				// bandwidth can be found in the list.
				string[] ifBwValues = ri.ifBandwidth.Split(';');
				this.comboBoxIfBw.Items.Clear();
				for (int i = 0; i < ifBwValues.Length; i++)
				{
					if (ifBwValues[i].Split('.').Length == 1)
						this.comboBoxIfBw.Items.Add(ifBwValues[i] + ".0 KHz");
					else
						this.comboBoxIfBw.Items.Add(ifBwValues[i] + " KHz");
				}

				if (ri.supportAGC == false) this.comboBoxAgc.Enabled = false; else this.comboBoxAgc.Enabled = true;
				string[] rxModes = ri.RXModes.Split(';');
				this.comboBoxMode.Items.Clear();
				for (int i = 0; i < rxModes.Length; i++)
				{
					// RAW is not offered directly. The user modes appended below come last, and the
					// OK handler maps them to RAW.
					if (rxModes[i] != WebReference.RXMode.RAW.ToString()) this.comboBoxMode.Items.Add(rxModes[i]);
				}

				if (ri.userMode1) this.comboBoxMode.Items.Add(ri.userMode1Text);
				if (ri.userMode2) this.comboBoxMode.Items.Add(ri.userMode2Text);
				// userModes must hold exactly one entry per user-mode item appended above, in the
				// same order. The OK handler counts them back from the end of the mode list. With
				// neither user mode it is empty, and no mode is mapped to RAW.
				userModes.Clear();
				if (ri.userMode1) userModes.Add(1);
				if (ri.userMode2) userModes.Add(2);

				// Each antenna the radio names is listed as "n - name". The constructor matches
				// only the leading digit.
				this.comboBoxAntenna.Items.Clear();
				if (ri.antenna1 != null) this.comboBoxAntenna.Items.Add("1 - " + ri.antenna1);
				if (ri.antenna2 != null) this.comboBoxAntenna.Items.Add("2 - " + ri.antenna2);
				if (ri.antenna3 != null) this.comboBoxAntenna.Items.Add("3 - " + ri.antenna3);
				if (ri.antenna4 != null) this.comboBoxAntenna.Items.Add("4 - " + ri.antenna4);
				if (ri.antenna5 != null) this.comboBoxAntenna.Items.Add("5 - " + ri.antenna5);

			}
			else
			{
				this.comboBoxAttenuation.Visible = true;
				this.numericUpDownAttenuation.Visible = false;
				this.comboBoxAttenuation.Items.Clear();
				this.comboBoxAttenuation.Items.Add("AUTO");
				this.comboBoxAttenuation.Items.Add("0 dB");
				this.comboBoxAttenuation.Items.Add("10 dB");
				this.comboBoxAttenuation.Items.Add("20 dB");
				this.comboBoxAttenuation.Items.Add("30 dB");
				this.comboBoxAttenuation.Items.Add("40 dB");

				this.comboBoxIfBw.Items.Clear();

				this.comboBoxIfBw.Items.Add("0.5 KHz");
				this.comboBoxIfBw.Items.Add("1.0 KHz");
				this.comboBoxIfBw.Items.Add("3.0 KHz");
				this.comboBoxIfBw.Items.Add("5.0 KHz");
				this.comboBoxIfBw.Items.Add("6.0 KHz");
				this.comboBoxIfBw.Items.Add("15.0 KHz");
				this.comboBoxIfBw.Items.Add("30.0 KHz");
				this.comboBoxIfBw.Items.Add("110.0 KHz");
				this.comboBoxIfBw.Items.Add("220.0 KHz");
				this.comboBoxAgc.Enabled = true;
				// DIGI1 and DIGI2 come last, and userModes keeps its 1 and 2 on this path, so the
				// OK handler saves them as RAW with DigiMode 1 and 2.
				this.comboBoxMode.Items.Clear();
				this.comboBoxMode.Items.Add("AM");
				this.comboBoxMode.Items.Add("sAM");
				this.comboBoxMode.Items.Add("FM");
				this.comboBoxMode.Items.Add("WFM");
				this.comboBoxMode.Items.Add("SSB");
				this.comboBoxMode.Items.Add("LSB");
				this.comboBoxMode.Items.Add("USB");
				this.comboBoxMode.Items.Add("CW");
				this.comboBoxMode.Items.Add("DIGI1");
				this.comboBoxMode.Items.Add("DIGI2");

				this.comboBoxAntenna.Items.Clear();
				this.comboBoxAntenna.Items.Add("1");
				this.comboBoxAntenna.Items.Add("2");
				this.comboBoxAntenna.Items.Add("3");
				
			}
		}

		private void BookmarkAddEdit_Load(object sender, EventArgs e)
		{

			this.comboBoxCategory.Items.Clear();

			// The cast throws if the dialog was shown without a Bookmarks owner.
			List<string> categoryList = ((Bookmarks)this.Owner).Categories;
			foreach (string category in categoryList)
			{
				this.comboBoxCategory.Items.Add(category);
			}

			this.comboBoxBand.Items.Clear();

			List<string> bandList = ((Bookmarks)this.Owner).Bands;
			foreach (string band in bandList)
			{
				this.comboBoxBand.Items.Add(band);
			}
		}

		/// <summary>
		/// A one-shot flag. FormClosing reads it and resets it, so only the close triggered by this
		/// click is stopped.
		/// </summary>
		private bool cancelClose = false;

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// Check for duplicate names
			int index = ((Bookmarks)Owner).bookmarkList.FindIndex(
			delegate(Bookmark other)
			{
				// The match is exact and case-sensitive, so "Radio" and "radio" count as different
				// names.
				return other.Name.Equals(this.textBoxName.Text);
			}
			);
			
			// Only new items are checked. An edited bookmark is already in the list and would
			// otherwise always match its own name.
			if (newItem == true && index >= 0)
			{
				MessageBox.Show(this, "An entry with the same name already exists!\nPlease use another name", "Duplicate Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
				cancelClose = true;
			}
			else
			{
				bookmark.Agc = this.comboBoxAgc.Text;
				// "3 - name" gives 3. A plain "3" parses directly. With no item selected, because
				// the list lacks the bookmark's antenna, the bookmark keeps its own.
				if (this.comboBoxAntenna.SelectedIndex >= 0)
					bookmark.Antenna = int.Parse(this.comboBoxAntenna.Text.Split(new char[] { '-' })[0].Trim()); 
				bookmark.Att = this.comboBoxAttenuation.Text;
				bookmark.Band = this.comboBoxBand.Text;
				bookmark.Category = this.comboBoxCategory.Text;
				// The frequency text must be a non-negative whole number, or the parse throws
				// here.
				bookmark.Frequency = UInt64.Parse(this.rmFrequencyTextBox.Frequency);
				// Drops the ".0" the combo shows: "3.0 KHz" is saved as "3 KHz". The constructor
				// formats it back with one decimal. Like the antenna, a bandwidth the list lacks is
				// kept.
				if (this.comboBoxIfBw.SelectedIndex >= 0)
					bookmark.IfBw = this.comboBoxIfBw.Text.Replace(".0", ""); 
				bookmark.Mode = this.comboBoxMode.Text;

				// The user modes listed last are saved as RAW with their DigiMode. With 10 items
				// and both user modes, index 8 gives DigiMode 1 and index 9 gives 2.
				if (comboBoxMode.SelectedIndex > comboBoxMode.Items.Count - userModes.Count - 1)
				{
					bookmark.Mode = "RAW";
					bookmark.DigiMode = userModes[comboBoxMode.SelectedIndex - (comboBoxMode.Items.Count - userModes.Count)];
					bookmark.DigiModeName = comboBoxMode.Text;
				}
				
				bookmark.Name = this.textBoxName.Text;
				if (this.comboBoxStep.SelectedIndex >= 0)
					bookmark.Step = this.comboBoxStep.Text;
				// An edited bookmark is already in the owner's list and was changed in place, so
				// only a new one is added.
				if (newItem)
					((Bookmarks)Owner).bookmarkList.Add(bookmark);
				Close();
			}
		}

		private void BookmarkAdd_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (cancelClose)
			{
				// Cancelling keeps the dialog open after the duplicate-name error so the name can
				// be changed.
				e.Cancel = true;
				cancelClose = false;
			}
		}

		/// <summary>
		/// Name, frequency, band, mode and category are required. Step is shaded when empty but
		/// does not disable OK.
		/// </summary>
		public void validateInputFields()
		{
			Boolean fieldEmpty = (this.textBoxName.Text.Equals("") || this.rmFrequencyTextBox.Text.Equals("") || this.comboBoxBand.Text.Equals("") || this.comboBoxMode.Text.Equals("") || this.comboBoxCategory.Text.Equals(""));
			if (fieldEmpty)
			{
				this.buttonOk.Enabled = false;
			}
			else
			{
				this.buttonOk.Enabled = true;
			}
		}

		private void textBoxName_TextChanged(object sender, EventArgs e)
		{
			if (this.textBoxName.Text.Equals(""))
				this.textBoxName.BackColor = Color.FromArgb(255, 255, 128);
			else
				this.textBoxName.BackColor = Color.White;

			validateInputFields();
		}

		private void rmFrequencyTextBox_Load(object sender, EventArgs e)
		{
			// This runs when the frequency control loads. It reads Frequency, while the change
			// handler below reads Text.
			if (this.rmFrequencyTextBox.Frequency.Equals(""))
				this.rmFrequencyTextBox.DisplayBorderColor = Color.FromArgb(255, 255, 128);
			else
				this.rmFrequencyTextBox.DisplayBorderColor = Color.Black;
			validateInputFields();
		}

		private void comboBoxCategory_TextChanged(object sender, EventArgs e)
		{
			// A null Text is treated the same as empty text.
			if (this.comboBoxCategory.Text == null || (this.comboBoxCategory.Text != null && this.comboBoxCategory.Text.Equals("")))
				this.comboBoxCategory.BackColor = Color.FromArgb(255, 255, 128);
			else
				this.comboBoxCategory.BackColor = Color.White;

			validateInputFields();
		}

		private void comboBoxBand_TextChanged(object sender, EventArgs e)
		{
			if (this.comboBoxBand.Text == null || (this.comboBoxBand.Text != null && this.comboBoxBand.Text.Equals("")))
				this.comboBoxBand.BackColor = Color.FromArgb(255, 255, 128);
			else
				this.comboBoxBand.BackColor = Color.White;
			validateInputFields();
		}

		private void comboBoxMode_TextChanged(object sender, EventArgs e)
		{
			if (this.comboBoxMode.Text == null || (this.comboBoxMode.Text != null && this.comboBoxMode.Text.Equals("")))
				this.comboBoxMode.BackColor = Color.FromArgb(255, 255, 128);
			else
				this.comboBoxMode.BackColor = Color.White;
			validateInputFields();
		}

		private void comboBoxStep_TextChanged(object sender, EventArgs e)
		{
			if (this.comboBoxStep.Text == null || (this.comboBoxStep.Text != null && this.comboBoxStep.Text.Equals("")))
				this.comboBoxStep.BackColor = Color.FromArgb(255, 255, 128);
			else
				this.comboBoxStep.BackColor = Color.White;
			validateInputFields();
		}

		private void rmFrequencyTextBox_FrequencyChanged(object sender, EventArgs e)
		{
			// Every frequency change re-checks the required fields, so clearing the frequency
			// disables OK.
			if (this.rmFrequencyTextBox.Text.Equals(""))
			{
				this.rmFrequencyTextBox.DisplayBorderColor = Color.FromArgb(255, 255, 128);
			}
			else
			{
				this.rmFrequencyTextBox.DisplayBorderColor = Color.Black;
			}
			validateInputFields();
		}

	}
}
