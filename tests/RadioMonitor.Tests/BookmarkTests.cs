/*
 * Drives the radio monitor's bookmarks panel, its add and edit dialog, the GO button and the
 * quick-memory buttons through real windows, against the shared radio server fixture. Each test
 * starts the main window either offline (App.StartMain) or logged in (App.StartLoggedIn).
 * OpenPanel then writes Bookmarks.xml into the working directory and opens the panel. The test
 * works the controls and checks the list rows through Row and the rewritten file through Tags;
 * when logged in, it also checks the radio's state through a second client on the same session id.
 * Every test ends in a finally block with Close, or with App.Close where the panel was never
 * opened. The bookmarks file, the application settings and the service URL are shared process
 * state, which is why the tests put back what they change.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which these need because they all write
    /// the same Bookmarks.xml and the same application settings.
    /// </summary>
    [Collection("ui")]
    public class BookmarkTests : IClassFixture<RadioServerFixture>
    {
        /// <summary>
        /// xUnit builds this fixture once for the class and hands the same instance to every test;
        /// it is passed on to the start helpers and asked for second clients.
        /// </summary>
        private readonly RadioServerFixture radio;

        public BookmarkTests(RadioServerFixture radio)
        {
            this.radio = radio;
        }

        /// <summary>
        /// Writes the bookmarks file (the shipped one when xml is null) and opens the panel with
        /// the main window's BOOKMARKS button.
        /// </summary>
        public static Bookmarks OpenPanel(FormRadioMonitor main, string xml)
        {
            // The relative path is the working directory, so the shipped file from the base
            // directory is copied over any file an earlier test left there (overwrite is true).
            if (xml == null)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bookmarks.xml"), "Bookmarks.xml", true);
            else
                File.WriteAllText("Bookmarks.xml", xml);
            // Set before the button is checked, so the panel that opens reads this file; the first
            // test relies on its 7 rows being there right after the check.
            Properties.Settings.Default.bookmarksFileName = "Bookmarks.xml";
            Ui.Run(delegate() { main.checkBoxBookmarks.Checked = true; });
            return main.bookmarks;
        }

        /// <summary>
        /// Closes the panel first, so that the saved panel state does not reopen it at the next start.
        /// </summary>
        public static void Close(FormRadioMonitor main)
        {
            Ui.Run(delegate() { main.checkBoxBookmarks.Checked = false; });
            App.Close(main);
        }

        /// <summary>
        /// SubItems[0] of a WinForms ListViewItem is the item's own text, so the loop starts at 1.
        /// For Entry("20m USB net", "Amateur", "20m", 14230000, "USB", 1000, 2400, 3) the result is
        /// "20m USB net|Amateur|20m|14,230.000|USB|1 KHz|3|0 dB|FAST|2.4 KHz": name, category,
        /// band, kHz frequency, mode, step, antenna, attenuation, AGC and bandwidth.
        /// </summary>
        public static string Row(ListView list, int i)
        {
            string row = list.Items[i].Text;
            for (int c = 1; c < list.Items[i].SubItems.Count; c++)
                row += "|" + list.Items[i].SubItems[c].Text;
            return row;
        }

        /// <summary>
        /// Drops the whitespace between a closing and an opening bracket, so an indented file and
        /// Entry's one-line form compare equal; for example "&lt;a&gt;\n  &lt;b&gt;" becomes
        /// "&lt;a&gt;&lt;b&gt;", while text inside elements is kept.
        /// </summary>
        private static string Tags(string xml)
        {
            return Regex.Replace(xml, ">\\s+<", "><").Trim();
        }

        /// <summary>
        /// A bookmarks file holding the given bookmarks; step and bandwidth in Hz, as the file keeps them.
        /// </summary>
        private static string Xml(params string[] bookmarks)
        {
            return "<?xml version=\"1.0\"?>\n<bookmarks>\n" + string.Join("\n", bookmarks) + "\n</bookmarks>\n";
        }

        /// <summary>
        /// Frequency, step and ifBw are written in Hz; digiMode is always -1 with an empty
        /// digiModeName, att is "0 dB" and agc is FAST, in the element order that the file
        /// assertions below search for after Tags.
        /// </summary>
        private static string Entry(string name, string category, string band, ulong frequency, string mode, int step, int ifBw, int antenna)
        {
            return "<bookmark><category>" + category + "</category><band>" + band + "</band><name>" + name + "</name><frequency>" + frequency
                + "</frequency><mode>" + mode + "</mode><digiMode>-1</digiMode><digiModeName></digiModeName><step>" + step + "</step><ifBw>" + ifBw
                + "</ifBw><antenna>" + antenna + "</antenna><att>0 dB</att><agc>FAST</agc></bookmark>";
        }

        [Fact]
        public void ThePanelListsTheShippedBookmarksSortedSelectsGroupsAndRenamesInPlace()
        {
            // Offline: there is no login, so the panel and the dialog work without the radio.
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                Bookmarks b = OpenPanel(main, null);
                ObjectListView list = b.objectListViewBookmarks;
                ComboBox select = Ui.Get<ComboBox>(b, "flatComboBox1");
                Ui.Run(delegate()
                {
                    Assert.True(b.Visible);
                    // The panel opens below the main window, at the same left edge.
                    Assert.Equal(main.Left, b.Left);
                    Assert.True(b.Top >= main.Bottom);
                    Assert.Equal(7, list.Items.Count);
                    // Rows are sorted by name, so "20m USB net" comes first whatever its place in
                    // the file.
                    Assert.Equal("20m USB net", list.Items[0].Text);
                    Assert.Equal("2m calling|Amateur|2m|145,500.000|NFM|12.5 KHz|1|AUTO|FAST|12 KHz", Row(list, 1));
                    Assert.Equal("Shortwave 9410|Broadcast|SW|9,410.000|AM|5 KHz|2|10 dB|SLOW|6 KHz", Row(list, 6));

                    // The select box acts once and resets. Index 1 selects all 7 rows, 0 clears
                    // them and 2 inverts the selection. With only row 2 selected, the inversion
                    // leaves 6 rows selected but not row 2, and the box then shows no choice (-1).
                    select.SelectedIndex = 1;
                    Assert.Equal(7, list.SelectedItems.Count);
                    select.SelectedIndex = 0;
                    Assert.Equal(0, list.SelectedItems.Count);
                    list.Items[2].Selected = true;
                    select.SelectedIndex = 2;
                    Assert.Equal(6, list.SelectedItems.Count);
                    Assert.False(list.Items[2].Selected);
                    Assert.Equal(-1, select.SelectedIndex);

                    Ui.Get<CheckBox>(b, "checkBoxGroup").Checked = true;
                    Assert.True(list.ShowGroups);
                    // Grouping gives 4 groups, and the group holding the Shortwave 9410 row has 3
                    // rows.
                    Assert.Equal(4, list.Groups.Count);
                    Assert.Equal(3, list.Items[6].Group.Items.Count);
                    Ui.Get<CheckBox>(b, "checkBoxGroup").Checked = false;

                    // F2 on the selected row edits its name in place, and the file is rewritten
                    select.SelectedIndex = 0;
                    list.Items[2].Selected = true;
                    Ui.Call(list, "OnKeyDown", new KeyEventArgs(Keys.F2));
                    // While the edit is open, the in-place editor is the list's first child
                    // control.
                    TextBox box = (TextBox)list.Controls[0];
                    Assert.Equal("FM 100.5", box.Text);
                    box.Text = "Broadcast FM";
                    Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Broadcast FM", list.Items[2].Text);
                });
                string shipped = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bookmarks.xml"));
                // Comparing the whole file, not just the name, shows that the rename changed
                // nothing else and that the file keeps its own bookmark order rather than the
                // sorted display order.
                Assert.Equal(Tags(shipped.Replace("FM 100.5", "Broadcast FM")), Tags(File.ReadAllText("Bookmarks.xml")));
                Ui.Run(delegate()
                {
                    main.checkBoxBookmarks.Checked = false;
                    Assert.False(b.Visible);
                });
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void CellEditsOfTheSortedListChangeTheirOwnRowAndKeepBandwidthsInKHz()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // In file order Longwave 198 comes first, but sorted by name "20m USB net" is row
                // 0, since '2' sorts before 'L'. An edit that followed the file index instead of
                // the row would land on the wrong bookmark.
                Bookmarks b = OpenPanel(main, Xml(Entry("Longwave 198", "Broadcast", "LW", 198000, "AM", 1000, 9000, 1),
                    Entry("20m USB net", "Amateur", "20m", 14230000, "USB", 1000, 2400, 3)));
                ObjectListView list = b.objectListViewBookmarks;
                Ui.Run(delegate()
                {
                    // sorted by name, the first row is the file's second bookmark
                    Assert.Equal("20m USB net|Amateur|20m|14,230.000|USB|1 KHz|3|0 dB|FAST|2.4 KHz", Row(list, 0));
                    // the user edits the Category cell of the first row
                    list.Items[0].Selected = true;
                    // Column 1 is Category, per Row's column order.
                    Ui.Call(list, "startEdit", list.Items[0], 1);
                    list.Controls[0].Text = "Ham";
                    Ui.Call(list.Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    // Row 1, Longwave 198, keeps Broadcast, so the edit of row 0 left it alone.
                    Assert.Equal("Broadcast", list.Items[1].SubItems[1].Text);

                    // a bandwidth typed without a unit is in KHz
                    Ui.Call(list, "startEdit", list.Items[1], 9);
                    list.Controls[0].Text = "6";
                    Ui.Call(list.Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Enter));
                });
                string xml = Tags(File.ReadAllText("Bookmarks.xml"));
                // Each bookmark is identified by its name and by the antenna after its bandwidth.
                // Longwave (antenna 1) now has 6000 Hz and is still Broadcast. 20m USB net
                // (antenna 3) has Ham and keeps 2400 Hz.
                Assert.Contains("<category>Broadcast</category><band>LW</band><name>Longwave 198</name>", xml);
                Assert.Contains("<ifBw>6000</ifBw><antenna>1</antenna>", xml);
                Assert.Contains("<category>Ham</category><band>20m</band><name>20m USB net</name>", xml);
                Assert.Contains("<ifBw>2400</ifBw><antenna>3</antenna>", xml);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void OfflineTheEditDialogShowsHzInKHzAndKeepsWhatItsListsLack()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // Sorted by name, CW 7030 is row 0 and SSB 7100 is row 1.
                Bookmarks b = OpenPanel(main, Xml(Entry("CW 7030", "Amateur", "40m", 7030000, "CW", 100, 500, 2),
                    Entry("SSB 7100", "Amateur", "40m", 7100000, "LSB", 2500, 9000, 4)));
                ObjectListView list = b.objectListViewBookmarks;
                Ui.Run(delegate() { list.Items[0].Selected = true; });
                // EDIT is enabled by the selection; the wait makes sure it is enabled before the
                // click.
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonEdit").Enabled; }, "edit enabled");
                Ui.Click(b, "buttonEdit", false);
                BookmarkAddEdit d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                // The stored 500 Hz is shown as "0.5 KHz".
                Ui.Run(delegate() { Assert.Equal("0.5 KHz", Ui.Get<ComboBox>(d, "comboBoxIfBw").Text); });
                // OK with nothing changed must write step 100 and ifBw 500 back unchanged, in Hz.
                Ui.Click(d, "buttonOk");
                Ui.WaitFor(delegate() { return d.IsDisposed; }, "the edit saved");
                Assert.Contains("<name>CW 7030</name><frequency>7030000</frequency><mode>CW</mode><digiMode>-1</digiMode><digiModeName></digiModeName><step>100</step><ifBw>500</ifBw>", Tags(File.ReadAllText("Bookmarks.xml")));

                // antenna 4, 9 KHz and a 2.5 KHz step are not in the offline lists
                Ui.Run(delegate()
                {
                    list.Items[0].Selected = false;
                    list.Items[1].Selected = true;
                });
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonEdit").Enabled; }, "edit enabled");
                Ui.Click(b, "buttonEdit", false);
                d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                // Only the name changes; the values missing from the dialog's lists must be
                // written back as they were.
                Ui.Run(delegate() { Ui.Get<TextBox>(d, "textBoxName").Text = "SSB net"; });
                Ui.Click(d, "buttonOk");
                // The wait is on the file content, since the new name appears there only once the
                // dialog has saved.
                Ui.WaitFor(delegate() { return File.ReadAllText("Bookmarks.xml").Contains("SSB net"); }, "the edit saved");
                Assert.Contains("<name>SSB net</name><frequency>7100000</frequency><mode>LSB</mode><digiMode>-1</digiMode><digiModeName></digiModeName><step>2500</step><ifBw>9000</ifBw><antenna>4</antenna>", Tags(File.ReadAllText("Bookmarks.xml")));
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void OfflineTheAddDialogOffersTheFixedListsAndNeedsTheRequiredFields()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                Bookmarks b = OpenPanel(main, null);
                Ui.Click(b, "buttonAdd", false);
                BookmarkAddEdit d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Ui.Run(delegate()
                {
                    ComboBox mode = Ui.Get<ComboBox>(d, "comboBoxMode");
                    // Offline, the mode list has 10 entries ending in DIGI2; when logged in, index
                    // 9 is DRM instead.
                    Assert.Equal(10, mode.Items.Count);
                    Assert.Equal("DIGI2", mode.Items[9]);
                    Assert.Equal("FM", mode.Text);
                    // A new bookmark starts at FM with 110.0 KHz, antenna 1, 0 dB and a 25 KHz
                    // step.
                    Assert.Equal("110.0 KHz", Ui.Get<ComboBox>(d, "comboBoxIfBw").Text);
                    Assert.Equal("1", Ui.Get<ComboBox>(d, "comboBoxAntenna").Text);
                    Assert.Equal("0 dB", Ui.Get<ComboBox>(d, "comboBoxAttenuation").Text);
                    Assert.Equal("25 KHz", Ui.Get<ComboBox>(d, "comboBoxStep").Text);
                    Assert.Equal(2, Ui.Get<ComboBox>(d, "comboBoxCategory").Items.Count);
                    Button ok = Ui.Get<Button>(d, "buttonOk");
                    // OK stays disabled until name, category and band are all filled in; name and
                    // category alone are not enough.
                    Assert.False(ok.Enabled);
                    Ui.Get<TextBox>(d, "textBoxName").Text = "New";
                    Ui.Get<ComboBox>(d, "comboBoxCategory").Text = "Utility";
                    Assert.False(ok.Enabled);
                    Ui.Get<ComboBox>(d, "comboBoxBand").Text = "HF";
                    Assert.True(ok.Enabled);
                });
                Ui.Click(d, "buttonCancel");
                // Cancel adds nothing, so the shipped 7 rows remain.
                Ui.Run(delegate() { Assert.Equal(7, b.objectListViewBookmarks.Items.Count); });
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void UserAddsFromTheRadioEditsGoesToAndDeletesABookmark()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // A second client on the same session id sets the frequency, as if the radio had
                // been tuned elsewhere.
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                other.setRXFrequency(id, 9410000);
                // The bookmarks file is empty, and the panel is closed again so that ADD TO
                // FAVOURITES has to reopen it.
                OpenPanel(main, "<?xml version=\"1.0\"?>\n<bookmarks />\n");
                Ui.Run(delegate() { main.checkBoxBookmarks.Checked = false; });

                // ADD TO FAVOURITES opens the panel again and the dialog, filled from the radio
                Ui.Click(main, "buttonAddToFavorites", false);
                BookmarkAddEdit d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Bookmarks b = main.bookmarks;
                Ui.Run(delegate()
                {
                    Assert.True(b.Visible);
                    // The radio's frequency is in Hz and shows in kHz: 9410000 Hz gives
                    // "9410.000".
                    Assert.Equal("9410.000", Ui.Get<Control>(d, "rmFrequencyTextBox").Text);
                    Assert.Equal("AM", Ui.Get<ComboBox>(d, "comboBoxMode").Text);
                    Assert.Equal("DRM", Ui.Get<ComboBox>(d, "comboBoxMode").Items[9]);
                    Assert.Equal("9.0 KHz", Ui.Get<ComboBox>(d, "comboBoxIfBw").Text);
                    Assert.Equal("1 - Discone", Ui.Get<ComboBox>(d, "comboBoxAntenna").Text);
                    Assert.Equal("0 dB", Ui.Get<ComboBox>(d, "comboBoxAttenuation").Text);
                    Assert.Equal("FAST", Ui.Get<ComboBox>(d, "comboBoxAgc").Text);
                    Ui.Get<TextBox>(d, "textBoxName").Text = "Mine";
                    Ui.Get<ComboBox>(d, "comboBoxCategory").Text = "Broadcast";
                    Ui.Get<ComboBox>(d, "comboBoxBand").Text = "SW";
                });
                Ui.Click(d, "buttonOk");
                Ui.WaitFor(delegate() { return b.objectListViewBookmarks.Items.Count == 1; }, "the new bookmark");
                Ui.WaitFor(delegate() { return d.IsDisposed; }, "the bookmark saved");
                // Name and frequency are checked in the raw file, the frequency in Hz.
                Assert.Contains("<name>Mine</name>", File.ReadAllText("Bookmarks.xml"));
                Assert.Contains("<frequency>9410000</frequency>", File.ReadAllText("Bookmarks.xml"));

                // a second one with the same name is refused
                Ui.Click(b, "buttonAdd", false);
                d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Ui.Run(delegate()
                {
                    Ui.Get<TextBox>(d, "textBoxName").Text = "Mine";
                    Ui.Get<ComboBox>(d, "comboBoxCategory").Text = "Broadcast";
                    Ui.Get<ComboBox>(d, "comboBoxBand").Text = "SW";
                });
                Ui.Click(d, "buttonOk", false);
                // The duplicate name is refused with a message box, which the test expects and
                // answers.
                Assert.Contains("An entry with the same name already exists!", Ui.Answer(DialogResult.OK));
                // Mono closes a modal form as soon as the button sets its DialogResult, before the check
                Ui.Run(delegate()
                {
                    if (d.Visible)
                        d.Close();
                    // The refused entry was not added, so there is still one bookmark.
                    Assert.Equal(1, b.bookmarkList.Count);
                });

                // edit
                ObjectListView list = b.objectListViewBookmarks;
                Ui.Run(delegate() { list.Items[0].Selected = true; });
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonEdit").Enabled; }, "edit enabled");
                Ui.Click(b, "buttonEdit", false);
                d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Ui.Run(delegate()
                {
                    // The frequency is typed in kHz, so 14230 becomes 14230000 Hz in the file.
                    // Likewise "1 KHz" becomes step 1000, "3.0 KHz" becomes ifBw 3000 and "3 -
                    // Magnetic loop" becomes antenna 3.
                    Ui.Get<Control>(d, "rmFrequencyTextBox").Text = "14230";
                    Ui.Get<ComboBox>(d, "comboBoxMode").SelectedItem = "USB";
                    Ui.Get<ComboBox>(d, "comboBoxIfBw").SelectedItem = "3.0 KHz";
                    Ui.Get<ComboBox>(d, "comboBoxAntenna").SelectedItem = "3 - Magnetic loop";
                    Ui.Get<ComboBox>(d, "comboBoxAttenuation").SelectedItem = "10 dB";
                    Ui.Get<ComboBox>(d, "comboBoxAgc").SelectedItem = "SLOW";
                    Ui.Get<ComboBox>(d, "comboBoxStep").SelectedItem = "1 KHz";
                });
                Ui.Click(d, "buttonOk");
                Ui.WaitFor(delegate() { return File.ReadAllText("Bookmarks.xml").Contains("<mode>USB</mode>"); }, "the edit saved");
                Assert.Contains("<frequency>14230000</frequency><mode>USB</mode><digiMode>-1</digiMode><digiModeName></digiModeName><step>1000</step><ifBw>3000</ifBw><antenna>3</antenna><att>10 dB</att><agc>SLOW</agc>", Tags(File.ReadAllText("Bookmarks.xml")));
                // The list shows the same bandwidth as "3 KHz", not as the dialog's "3.0 KHz".
                Ui.Run(delegate() { Assert.Equal("Mine|Broadcast|SW|14,230.000|USB|1 KHz|3|10 dB|SLOW|3 KHz", Row(list, 0)); });

                // GO tunes the radio to it
                Ui.Click(b, "buttonGo");
                // Only the mode is waited on; once it reads USB, the other settings are checked at
                // once.
                Ui.WaitFor(delegate() { return other.getStatus(id).rxmode == WebReference.RXMode.USB; }, "the mode");
                WebReference.Status st = other.getStatus(id);
                Assert.Equal(14230000UL, st.frequency);
                // The radio reports bandwidth in kHz, so the stored 3000 Hz reads back as 3.0.
                Assert.Equal(3.0, st.bandwidth);
                Assert.Equal(3, st.antinput);
                Assert.Equal("M;10", st.antatt);
                Assert.Equal(WebReference.AGCmode.SLOW, st.agcmode);
                // The main window's step and mode labels follow the tuning too.
                Ui.WaitFor(delegate() { return main.labelTS.Text == "1 KHz" && main.labelMode.Text == "USB"; }, "the main window to follow");

                // delete
                Ui.Click(b, "buttonDelete", false);
                // Delete asks for confirmation first.
                Assert.Contains("selected item", Ui.Answer(DialogResult.OK));
                // read on the window thread, which answers once the Delete handler has saved
                Ui.WaitFor(delegate() { return Ui.Run(delegate() { return list.Items.Count == 0; }); }, "the delete");
                // With its one bookmark deleted, the file holds no bookmark element.
                Assert.DoesNotContain("<bookmark>", File.ReadAllText("Bookmarks.xml"));
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void TheAddDialogOpensWithoutAnAnswerFromTheRadioAndSavesTheModeAndStepAsListed()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            // This is the logged-in window's service client; its URL is saved so the finally block
            // can restore it for the tests that follow.
            WebReference.radio ws = WSClient.getInstance().ws;
            string url = ws.Url;
            try
            {
                Bookmarks b = OpenPanel(main, "<?xml version=\"1.0\"?>\n<bookmarks />\n");
                // the radio stops answering: the dialog still lists what it offers
                ws.Url = "http://127.0.0.1:1/";
                Ui.Click(b, "buttonAdd", false);
                BookmarkAddEdit d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                // Even with the radio not answering, index 9 is DRM, not the offline DIGI2.
                Ui.Run(delegate() { Assert.Equal("DRM", Ui.Get<ComboBox>(d, "comboBoxMode").Items[9]); });
                Ui.Click(d, "buttonCancel");
                ws.Url = url;

                // a radio without user modes, and the main window's step 2.5 KHz, which the dialog does not list
                CurrentSession.getInstance().RadioInfo.userMode1 = false;
                CurrentSession.getInstance().RadioInfo.userMode2 = false;
                // Step index 9 is the main window's 2.5 KHz step.
                Ui.Run(delegate() { main.currentTuningStepIndex = 9; });
                Ui.Click(b, "buttonAdd", false);
                d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Ui.Run(delegate()
                {
                    ComboBox mode = Ui.Get<ComboBox>(d, "comboBoxMode");
                    Assert.Equal(9, mode.Items.Count);
                    mode.SelectedItem = "CW";
                    // The step box stays empty because 2.5 KHz is not in its list, yet the
                    // bookmark is saved with the main window's 2500 Hz step.
                    Assert.Equal("", Ui.Get<ComboBox>(d, "comboBoxStep").Text);
                    Ui.Get<TextBox>(d, "textBoxName").Text = "Beacon";
                    Ui.Get<ComboBox>(d, "comboBoxCategory").Text = "Amateur";
                    Ui.Get<ComboBox>(d, "comboBoxBand").Text = "40m";
                });
                Ui.Click(d, "buttonOk");
                Ui.WaitFor(delegate() { return File.ReadAllText("Bookmarks.xml").Contains("Beacon"); }, "the new bookmark");
                Assert.Contains("<mode>CW</mode><digiMode>-1</digiMode><digiModeName></digiModeName><step>2500</step>", Tags(File.ReadAllText("Bookmarks.xml")));
                // After REFRESH, column 5 (the step) of the saved bookmark shows "2.5 KHz".
                Ui.Click(b, "buttonRefresh");
                Ui.Run(delegate() { Assert.Equal("2.5 KHz", b.objectListViewBookmarks.Items[0].SubItems[5].Text); });

                // the main window's 10 MHz step is one the dialog lists
                Ui.Run(delegate() { main.currentTuningStepIndex = 19; });
                Ui.Click(b, "buttonAdd", false);
                d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Ui.Run(delegate() { Assert.Equal("10 MHz", Ui.Get<ComboBox>(d, "comboBoxStep").SelectedItem); });
                Ui.Click(d, "buttonCancel");
            }
            finally
            {
                ws.Url = url;
                Close(main);
            }
        }

        [Fact]
        public void GoNeedsOneRowAndTunesAStepTheMainWindowLacksAndABandwidthInHz()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                // Sorted by name, CW 7030 (500 Hz bandwidth) is row 0 and MW 999 (9000 Hz step) is
                // row 1.
                Bookmarks b = OpenPanel(main, Xml(Entry("CW 7030", "Amateur", "40m", 7030000, "CW", 100, 500, 2),
                    Entry("MW 999", "Broadcast", "MW", 999000, "AM", 9000, 9000, 1)));
                ObjectListView list = b.objectListViewBookmarks;
                Ui.Run(delegate() { list.Items[0].Selected = true; });
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonGo").Enabled; }, "go enabled");
                // With both rows selected, GO and EDIT are disabled; each needs exactly one row.
                Ui.Run(delegate() { list.Items[1].Selected = true; });
                Ui.WaitFor(delegate() { return !Ui.Get<Button>(b, "buttonGo").Enabled && !Ui.Get<Button>(b, "buttonEdit").Enabled; }, "go and edit to need one row");

                // 9 KHz is not one of the main window's steps, which keeps its own
                string step = Ui.Run(delegate() { return main.labelTS.Text; });
                Ui.Run(delegate() { list.Items[0].Selected = false; });
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonGo").Enabled; }, "go enabled");
                Ui.Click(b, "buttonGo");
                // GO on MW 999 is seen through the display showing its frequency.
                Ui.WaitFor(delegate() { return main.matrixControl1.Text.Contains(App.Shown(999000)); }, "the display to follow");
                // A 9 KHz step is not one of the main window's steps, so the window keeps the step
                // it had.
                Ui.Run(delegate() { Assert.Equal(step, main.labelTS.Text); });

                Ui.Run(delegate()
                {
                    list.Items[1].Selected = false;
                    list.Items[0].Selected = true;
                });
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonGo").Enabled; }, "go enabled");
                Ui.Click(b, "buttonGo");
                // The 500 Hz in the file reaches the radio as 0.5 kHz.
                Ui.WaitFor(delegate() { return other.getStatus(id).bandwidth == 0.5; }, "0.5 KHz on the radio");
                Assert.Equal(7030000UL, other.getStatus(id).frequency);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void QuickMemoryStoresOnALongPressRecallsOnAClickLoadsAtStartAndClears()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                other.setRXFrequency(id, 9410000);
                // The display must show 9410000 Hz before the long press, since that is what the
                // slot stores.
                Ui.WaitFor(delegate() { return main.matrixControl1.Text.Contains(App.Shown(9410000)); }, "the display");

                // This is a mouse down without a click; the setting fills only after a delay,
                // which the wait below lets pass.
                Ui.Run(delegate() { Ui.Call(main.buttonMem1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); });
                Ui.WaitFor(delegate() { return Properties.Settings.Default.QuickMemory1 != ""; }, "the long press");
                // The click that ends the long press must neither recall nor overwrite the slot
                // just stored.
                Ui.Run(delegate() { Ui.Call(main.buttonMem1, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); });
                // The slot stores the frequency in Hz and then the mode, separated by "|".
                Assert.StartsWith("9410000|AM|", Properties.Settings.Default.QuickMemory1);
                // A red label marks a filled slot; an empty slot is black, as the end of the test
                // shows.
                Ui.Run(delegate() { Assert.Equal(System.Drawing.Color.Red, main.buttonMem1.ForeColor); });

                // The radio moves to 6070000 Hz, USB, 3 kHz and antenna 2, so the recall has to
                // change each of these.
                other.setRXFrequency(id, 6070000);
                other.setRXMode(id, WebReference.RXMode.USB);
                other.setIFBandwidth(id, 3);
                other.setAntInput(id, 2);
                Ui.WaitFor(delegate() { return main.labelMode.Text == "USB"; }, "the display to follow");
                Ui.Run(delegate()
                {
                    // A down and a click with no wait between them is a short press, which recalls
                    // the slot instead of storing.
                    Ui.Call(main.buttonMem1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Ui.Call(main.buttonMem1, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // the window keeps the slot's bandwidth, at its place in the list
                    Assert.Equal(9.0, Ui.Get<double>(main, "currentIfBandwidth"));
                    Assert.Equal("9", CurrentSession.getInstance().IfBandwidthValues[Ui.Get<int>(main, "currentIfBandwidthIndex")]);
                });
                // The antenna returning to 1 marks the recall as applied on the radio; the other
                // values are then checked.
                Ui.WaitFor(delegate() { return other.getStatus(id).antinput == 1; }, "the recall");
                WebReference.Status st = other.getStatus(id);
                Assert.Equal(9410000UL, st.frequency);
                Assert.Equal(WebReference.RXMode.AM, st.rxmode);
                Assert.Equal(9.0, st.bandwidth);

                App.Close(main);
                // A new offline window loads slot 1 from the settings, so its label is red and its
                // tooltip describes the slot.
                main = App.StartMain(radio);
                Ui.Run(delegate()
                {
                    Assert.Equal(System.Drawing.Color.Red, main.buttonMem1.ForeColor);
                    Assert.StartsWith("Freq.: 9410000Hz | Mode: AM", main.toolTip1.GetToolTip(main.buttonMem1));
                });
                Ui.Begin(delegate() { Ui.Call(main.buttonMem1, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)); });
                // The right button asks before clearing; answering Yes empties the setting and
                // turns the label black.
                Assert.Contains("Clear Quick-Memory 1?", Ui.Answer(DialogResult.Yes));
                Assert.Equal("", Properties.Settings.Default.QuickMemory1);
                Ui.Run(delegate() { Assert.Equal(System.Drawing.Color.Black, main.buttonMem1.ForeColor); });
            }
            finally
            {
                // The settings outlive the window, so the slot is emptied for the tests that
                // follow even when an assertion failed.
                Properties.Settings.Default.QuickMemory1 = "";
                // App.Close is used rather than Close, since this test never opened the bookmarks
                // panel.
                App.Close(main);
            }
        }

        [Fact]
        public void TheWheelScrollsTheQuickMemoryListOneRowANotch()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                Control panel = Ui.Get<Control>(main, "panelQuickMem2");
                Ui.Run(delegate()
                {
                    int top = main.buttonM1.Top;
                    for (int i = 0; i < 3; i++)
                    {
                        Ui.Call(panel, "OnMouseEnter", EventArgs.Empty);
                        Ui.Call(panel, "OnMouseLeave", EventArgs.Empty);
                    }
                    Ui.Call(panel, "OnMouseEnter", EventArgs.Empty);
                    // A delta of -120 is one wheel notch downward.
                    Ui.Call(panel, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                    // One notch moves the first button up by one 30-pixel row.
                    Assert.Equal(top - 30, main.buttonM1.Top);
                });
            }
            finally
            {
                App.Close(main);
            }
        }
    }
}
