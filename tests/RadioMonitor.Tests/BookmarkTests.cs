using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace RadioMonitor.Tests
{
    [Collection("ui")]
    public class BookmarkTests : IClassFixture<RadioServerFixture>
    {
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
            if (xml == null)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bookmarks.xml"), "Bookmarks.xml", true);
            else
                File.WriteAllText("Bookmarks.xml", xml);
            Properties.Settings.Default.bookmarksFileName = "Bookmarks.xml";
            Ui.Run(delegate() { main.checkBoxBookmarks.Checked = true; });
            return main.bookmarks;
        }

        /// <summary>
        /// Closes the panel first, so that the saved panel state does not reopen it at the next start.
        /// </summary>
        private static void Close(FormRadioMonitor main)
        {
            Ui.Run(delegate() { main.checkBoxBookmarks.Checked = false; });
            App.Close(main);
        }

        public static string Row(ListView list, int i)
        {
            string row = list.Items[i].Text;
            for (int c = 1; c < list.Items[i].SubItems.Count; c++)
                row += "|" + list.Items[i].SubItems[c].Text;
            return row;
        }

        private static string Tags(string xml)
        {
            return Regex.Replace(xml, ">\\s+<", "><").Trim();
        }

        /// <summary>
        /// Raises a mouse or key event on a control as the user's action would (OnMouseDown, OnKeyDown...).
        /// </summary>
        private static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        [Fact]
        public void ThePanelListsTheShippedBookmarksSortedSelectsGroupsAndRenamesInPlace()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                Bookmarks b = OpenPanel(main, null);
                ObjectListView list = b.objectListViewBookmarks;
                ComboBox select = Ui.Get<ComboBox>(b, "flatComboBox1");
                Ui.Run(delegate()
                {
                    Assert.True(b.Visible);
                    Assert.Equal(main.Left, b.Left);
                    Assert.True(b.Top >= main.Bottom);
                    Assert.Equal(7, list.Items.Count);
                    Assert.Equal("20m USB net", list.Items[0].Text);
                    Assert.Equal("2m calling|Amateur|2m|145,500.000|NFM|12.5 KHz|1|AUTO|FAST|12 KHz", Row(list, 1));
                    Assert.Equal("Shortwave 9410|Broadcast|SW|9,410.000|AM|5 KHz|2|10 dB|SLOW|6 KHz", Row(list, 6));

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
                    Assert.Equal(4, list.Groups.Count);
                    Assert.Equal(3, list.Items[6].Group.Items.Count);
                    Ui.Get<CheckBox>(b, "checkBoxGroup").Checked = false;

                    // F2 on the selected row edits its name in place, and the file is rewritten
                    select.SelectedIndex = 0;
                    list.Items[2].Selected = true;
                    Raise(list, "OnKeyDown", new KeyEventArgs(Keys.F2));
                    TextBox box = (TextBox)list.Controls[0];
                    Assert.Equal("FM 100.5", box.Text);
                    box.Text = "Broadcast FM";
                    Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Broadcast FM", list.Items[2].Text);
                });
                string shipped = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bookmarks.xml"));
                Assert.Equal(Tags(shipped.Replace("FM 100.5", "Broadcast FM")), Tags(File.ReadAllText("Bookmarks.xml")));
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
                    Assert.Equal(10, mode.Items.Count);
                    Assert.Equal("DIGI2", mode.Items[9]);
                    Assert.Equal("FM", mode.Text);
                    Assert.Equal("110.0 KHz", Ui.Get<ComboBox>(d, "comboBoxIfBw").Text);
                    Assert.Equal("1", Ui.Get<ComboBox>(d, "comboBoxAntenna").Text);
                    Assert.Equal("0 dB", Ui.Get<ComboBox>(d, "comboBoxAttenuation").Text);
                    Assert.Equal("25 KHz", Ui.Get<ComboBox>(d, "comboBoxStep").Text);
                    Assert.Equal(2, Ui.Get<ComboBox>(d, "comboBoxCategory").Items.Count);
                    Button ok = Ui.Get<Button>(d, "buttonOk");
                    Assert.False(ok.Enabled);
                    Ui.Get<TextBox>(d, "textBoxName").Text = "New";
                    Ui.Get<ComboBox>(d, "comboBoxCategory").Text = "Utility";
                    Assert.False(ok.Enabled);
                    Ui.Get<ComboBox>(d, "comboBoxBand").Text = "HF";
                    Assert.True(ok.Enabled);
                });
                Ui.Click(d, "buttonCancel");
                Ui.Run(delegate() { Assert.Equal(7, b.objectListViewBookmarks.Items.Count); });
            }
            finally
            {
                Close(main);
            }
        }
    }
}
