/*
 * Shows a tool window with three tabs: bookmarks kept in an XML file, scan results kept only in
 * memory, and a history tab that sends the user back to the first tab. bookmarkList is the object
 * list bound to the bookmarks view. Every add, edit, cell edit or delete changes that list and
 * then calls saveStoredBookmarks, which rewrites the whole file. Step and IF bandwidth are stored
 * in Hz in the file but carried in memory as text with a unit, so reading and saving convert in
 * opposite directions. Go tunes the receiver through the web service, sending only the settings
 * that differ from its current status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using System.Xml;

using System.Resources;

using RadioMonitor.WebReference;

namespace RadioMonitor {
    /// <summary>
    /// Several handlers cast Owner to FormRadioMonitor, so the form must have such an owner before
    /// Add, Edit, Go or Load run.
    /// </summary>
    public class Bookmarks : Form {
        private WSClient wsClient;
        /// <summary>
        /// Distinct category and band values, in the order first met in the file. Only
        /// readStoredBookmarks fills them, so values typed in since the last load appear here only
        /// after reloadBookmarks.
        /// </summary>
        private List<string> categories = null;
        private List<string> bands = null;
        public List<string> Categories
        {
            get
            {
                return this.categories;
            }
        }
        public List<string> Bands
        {
            get
            {
                return this.bands;
            }
        }

        /// <summary>
        /// Read once from settings when the form is built. Both reading and saving load this file,
        /// so it must already exist and hold a bookmarks element before the constructor runs.
        /// </summary>
        private string bookmarksFileName = Properties.Settings.Default.bookmarksFileName;

        /// <summary>
        /// These two images are swapped onto the Group Items check box to show whether grouping is
        /// on.
        /// </summary>
        private Bitmap selectedButtonBackgroundImage = Properties.Resources.ButtonGradient_23_steel;
        private Bitmap unselectedButtonBackgroundImage = Properties.Resources.ButtonGradient;

        /// <summary>
        /// Static, so all instances share one copy and each constructor rebuilds it. It is a
        /// writable clone of the installed UI culture's format with '.' as decimal separator, so
        /// texts such as "2.4 KHz" parse the same under any locale.
        /// </summary>
        private static NumberFormatInfo numberFormat = null;

        /// <summary>
        /// The same list object is handed to objectListViewBookmarks, so changes to it show after
        /// BuildList; reloadBookmarks replaces it with a new list.
        /// </summary>
        public List<Bookmark> bookmarkList = null;
        /// <summary>
        /// Starts empty; entries added to it appear in the scan view after reloadScanResult or
        /// Refresh rebinds it.
        /// </summary>
        public List<ScanResult> scanResultList = null;
        public List<Bookmark> historyList = null;

        private BrightIdeasSoftware.OLVColumn olvColumnName;
        private BrightIdeasSoftware.OLVColumn olvColumnFrequency;
        private BrightIdeasSoftware.OLVColumn olvColumnMode;
        private BrightIdeasSoftware.OLVColumn olvColumnStep;
        private BrightIdeasSoftware.OLVColumn olvColumnAntenna;
        private BrightIdeasSoftware.OLVColumn olvColumnAtt;
        private BrightIdeasSoftware.OLVColumn olvColumnAgc;
        private BrightIdeasSoftware.OLVColumn olvColumnIfBw;
        private CheckBox checkBoxGroup;
        private BrightIdeasSoftware.OLVColumn olvColumnCategory;
        private BrightIdeasSoftware.OLVColumn olvColumnBand;
        private Button buttonDelete;
        private Button buttonEdit;
        private Button buttonGo;
        private DrawFlat.FlatComboBox flatComboBox1;
        private Label labelSelect;
        private ToolTip toolTip1;
        private Button buttonAdd;
        private Button buttonSave;
        public BrightIdeasSoftware.ObjectListView objectListViewBookmarks;
        private Button buttonRefresh;
        private TabControl tabControl1;
        private TabPage tabPageBookmarks;
        private TabPage tabPageScan;
        private TabPage tabPageHistory;
        public BrightIdeasSoftware.ObjectListView objectListViewScanResults;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultDate;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultFrequency;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultMode;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultStep;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultAntenna;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultAtt;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultAgc;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultIfBw;
        public BrightIdeasSoftware.ObjectListView objectListViewHistory;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryName;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryCategory;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryBand;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryFrequency;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryMode;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryStep;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryAnt;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryAtt;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryAGC;
        private BrightIdeasSoftware.OLVColumn olvColumnHistoryIfBw;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private BrightIdeasSoftware.OLVColumn olvColumnScanResultTime;
        private BrightIdeasSoftware.OLVColumn olvColumnModeEx;
        /// <summary>
        /// Supplies the random part of the request value passed to setRXModeAsync in
        /// buttonGo_Click.
        /// </summary>
        private Random rand = new Random();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first because the column objects given aspect getters
        /// below are created there. The columns have no AspectName, so these delegates are the only
        /// source of cell values.
        /// </summary>
        public Bookmarks() {
            this.InitializeComponent();

            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InstalledUICulture;
            numberFormat = (NumberFormatInfo)ci.NumberFormat.Clone();
            numberFormat.NumberDecimalSeparator = ".";

            olvColumnFrequency.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Frequency;
            };

            olvColumnName.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Name;
            };

            olvColumnCategory.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Category;
            };

            olvColumnBand.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Band;
            };

            olvColumnMode.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Mode;
            };

            olvColumnIfBw.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).IfBw;
            };

            olvColumnAntenna.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Antenna;
            };

            olvColumnAtt.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Att;
            };

            olvColumnStep.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Step;
            };

            olvColumnAgc.AspectGetter = delegate(Object x) {
                return ((Bookmark)x).Agc;
            };

            // A RAW bookmark shows its digital mode name instead of its mode, e.g. Mode "RAW" with
            // DigiModeName "X" displays "X"; any other mode displays as is.
            olvColumnModeEx.AspectGetter = delegate(Object x) {
                if (!((Bookmark)x).Mode.Equals(RXMode.RAW.ToString())) {
                    return ((Bookmark)x).Mode;
                } else {
                    return ((Bookmark)x).DigiModeName;
                }
            };

            // The secondary sort by name is set before the objects are bound, and the primary sort
            // is also by name, ascending.
            bookmarkList = this.readStoredBookmarks();
            this.objectListViewBookmarks.SecondarySortColumn = this.olvColumnName;
            this.objectListViewBookmarks.SecondarySortOrder = SortOrder.Ascending;
            this.objectListViewBookmarks.SetObjects(bookmarkList);
            this.objectListViewBookmarks.Sorting = SortOrder.Ascending;
            this.objectListViewBookmarks.Sort(this.olvColumnName);
            // Singleton client that Add and Go use to query and set the receiver.
            this.wsClient = WSClient.getInstance();

            scanResultList = new List<ScanResult>();
            
            // The date and time columns return strings formatted in the current culture, so
            // sorting on them orders by that text rather than by the DateTime value.
            olvColumnScanResultDate.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).ScanResultDatetime.ToShortDateString();
            };
            olvColumnScanResultTime.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).ScanResultDatetime.ToLongTimeString();
            };
            olvColumnScanResultFrequency.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).Frequency;
            };
            olvColumnScanResultMode.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).Mode;
            };
            olvColumnScanResultIfBw.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).IfBw;
            };
            olvColumnScanResultAntenna.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).Antenna;
            };
            olvColumnScanResultAtt.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).Att;
            };
            olvColumnScanResultStep.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).Step;
            };
            olvColumnScanResultAgc.AspectGetter = delegate(Object x) {
                return ((ScanResult)x).Agc;
            };

            // Sort column and order are set while the list is still empty; later rebinding through
            // reloadScanResult or Refresh keeps them on the view.
            this.objectListViewScanResults.Sorting = SortOrder.Ascending;
            this.objectListViewScanResults.Sort(this.olvColumnScanResultDate);
            this.objectListViewScanResults.SecondarySortColumn = this.olvColumnScanResultFrequency;
            this.objectListViewScanResults.SecondarySortOrder = SortOrder.Ascending;
            this.objectListViewScanResults.SetObjects(scanResultList);

            historyList = new List<Bookmark>();
        }

        /// <summary>
        /// Grouping is switched on both lists together, and BuildList is needed to redraw each list
        /// with or without groups.
        /// </summary>
        private void checkBoxGroup_CheckedChanged(object sender, EventArgs e) {
            this.objectListViewBookmarks.ShowGroups = this.checkBoxGroup.Checked;
            this.objectListViewBookmarks.BuildList();

            this.objectListViewScanResults.ShowGroups = this.checkBoxGroup.Checked;
            this.objectListViewScanResults.BuildList();

            if (this.checkBoxGroup.Checked) {
                this.checkBoxGroup.BackgroundImage = this.selectedButtonBackgroundImage;
            } else {
                this.checkBoxGroup.BackgroundImage = this.unselectedButtonBackgroundImage;
            }
        }

        /// <summary>
        /// Runs after an F2 cell edit in the bookmarks list and picks the field from the trimmed
        /// column header, which is why padded headers such as "Frequency    " and "  AGC" still
        /// match. The visible Mode column is olvColumnModeEx, titled "Mode", so editing it writes
        /// to Mode, not DigiModeName. Frequency text must parse as UInt64 and Ant as Int32. Every
        /// finished edit, even one matching no case, rewrites the whole file and rebuilds the list.
        /// </summary>
        private void objectListView1_CellEditFinishing(object sender, BrightIdeasSoftware.ObjectListView.CellEditEventArgs e) {
            switch (e.Column.Text.Trim()) {
                case "Name":
                    ((Bookmark)e.RowObject).Name = e.Control.Text;
                    break;
                case "Category":
                    ((Bookmark)e.RowObject).Category = e.Control.Text;
                    break;
                case "Band":
                    ((Bookmark)e.RowObject).Band = e.Control.Text;
                    break;
                case "Frequency":
                    ((Bookmark)e.RowObject).Frequency = UInt64.Parse(e.Control.Text);
                    break;
                case "Mode":
                    ((Bookmark)e.RowObject).Mode = e.Control.Text;
                    break;
                case "Step":
                    ((Bookmark)e.RowObject).Step = e.Control.Text;
                    break;
                case "Ant":
                    ((Bookmark)e.RowObject).Antenna = Int32.Parse(e.Control.Text);
                    break;
                case "Att":
                    ((Bookmark)e.RowObject).Att = e.Control.Text;
                    break;
                case "AGC":
                    ((Bookmark)e.RowObject).Agc = e.Control.Text;
                    break;
                case "IF BW":
                    ((Bookmark)e.RowObject).IfBw = e.Control.Text;
                    break;

            }
            this.saveStoredBookmarks();
            this.objectListViewBookmarks.BuildList();
        }

        /// <summary>
        /// Rebuilds Categories and Bands from the file as a side effect. Returns an empty list when
        /// the root has no children.
        /// </summary>
        private List<Bookmark> readStoredBookmarks() {
            // Takes the first element named bookmarks anywhere in the file; the file must contain
            // one, since list[0] is used without a check. Each child of it becomes one Bookmark
            // whatever its tag, and each grandchild's tag picks the field; unknown tags are
            // skipped and missing ones leave the Bookmark's defaults.
            List<Bookmark> result = new List<Bookmark>();

            XmlDocument xmlDoc = new XmlDocument();
			// Both lists are replaced, not cleared, so a reload drops values no longer in the
			// file.
			categories = new List<string>();
            bands = new List<string>();

            xmlDoc.Load(this.bookmarksFileName);
            XmlNodeList list = xmlDoc.GetElementsByTagName("bookmarks");
            XmlNodeList nodeList = list[0].ChildNodes;
            if (nodeList.Count > 0) {
                for (int i = 0; i < nodeList.Count; i++) {
                    Bookmark bkm = new Bookmark();
                    XmlNodeList bookmark = nodeList[i].ChildNodes;
                    for (int j = 0; j < bookmark.Count; j++)
					{
						string val = bookmark[j].InnerText;
						string nodeName = bookmark[j].Name;
                        if (nodeName.Equals("category"))
						{
                            bkm.Category = val;
                            // Contains keeps each value once; e.g. three bookmarks in the same
                            // category add it a single time.
                            if (!this.categories.Contains(val))
							{
								this.categories.Add(val);
							}
                        }
                        else if (nodeName.Equals("band"))
						{
                            bkm.Band = val;
                            if (!this.bands.Contains(val))
							{
								this.bands.Add(val);
							}
                        }
                        else if (nodeName.Equals("name"))
						{
                            bkm.Name = val;
                        }
                        else if (nodeName.Equals("frequency"))
						{
                            // Frequency, digiMode and antenna must be plain integers in the file,
                            // or the parse throws and the whole load fails.
                            bkm.Frequency = UInt64.Parse(val);
                        }
                        else if (nodeName.Equals("mode"))
						{
                            bkm.Mode = val;
                        }
                        else if (nodeName.Equals("digiMode"))
						{
                            bkm.DigiMode = Int32.Parse(val);
                        }
                        else if (nodeName.Equals("digiModeName"))
						{
                            bkm.DigiModeName = val;
                        }
                        else if (nodeName.Equals("step"))
						{
                            // Converts the stored Hz value to display text with the largest
                            // fitting unit: 12500 gives "12.5 KHz", 1000000 gives "1 MHz" and 500
                            // gives "500 Hz". InvariantCulture keeps '.' as separator so
                            // saveStoredBookmarks can parse it back with numberFormat.
                            double stepf = Double.Parse(val);
                            string um = "";
                            if (Double.Parse(val) >= 1000000) {
                                stepf = Double.Parse(val) / 1000000;
                                um = " MHz";
                            } else if (Double.Parse(val) >= 1000 && Double.Parse(val) < 1000000) {
                                stepf = Double.Parse(val) / 1000;
                                um = " KHz";
                            } else {
                                um = " Hz";
                            }
                            bkm.Step = stepf.ToString(System.Globalization.CultureInfo.InvariantCulture) + um;
                        }
                        else if (nodeName.Equals("ifBw"))
						{
                            double ifBw = 0;
                            string um = "";
                            // The stored bandwidth is in Hz. For example, 6000 becomes "6 KHz",
                            // 2400 becomes "2.4 KHz" and 500 becomes "500 Hz".
                            if (Int32.Parse(val) >= 1000) {
                                ifBw = (Int32.Parse(val)) / 1000.0;
                                um = " KHz";
                            } else {
                                ifBw = (Int32.Parse(val));
                                um = " Hz";
                            }
                            // InvariantCulture here too, so "2.4 KHz" keeps its '.' for the parse
                            // in saveStoredBookmarks.
                            bkm.IfBw = ifBw.ToString(System.Globalization.CultureInfo.InvariantCulture) + um;
                        }
                        else if (nodeName.Equals("antenna"))
						{
                            bkm.Antenna = Int32.Parse(val);
                        }
                        else if (nodeName.Equals("att"))
						{
                            // Adds the dB suffix unless the value is AUTO, removing any existing
                            // suffix first so it is never doubled: "10" and "10 dB" both become
                            // "10 dB".
                            if (!val.Equals("AUTO")) bkm.Att = val.Replace(" dB", "") + " dB"; else bkm.Att = val;
                        }
                        else if (nodeName.Equals("agc"))
						{
                            bkm.Agc = val;
                        }
                    }
                    result.Add(bkm);
                }
            }
            return result;
        }

        /// <summary>
        /// Needs exactly one selected scan result. With none, SelectedObjects[0] throws and the
        /// catch reports it.
        /// </summary>
        public void buttonSave_Click(object sender, EventArgs e) {
			try {
                // Copies the tuning fields of the selected scan result into a new bookmark; name,
                // category and band are not set here.
                Bookmark bkm = new Bookmark();
				bkm.Frequency = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Frequency;
				bkm.Agc = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Agc;
				bkm.Antenna = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Antenna;

                // Antenna Attenuation
                if (((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Att.Substring(0, 1).Equals("A")) {
                    // An attenuation starting with "A" is stored as AUTO; otherwise the "M;"
                    // prefix is dropped, so "M;10" becomes "10", and readStoredBookmarks adds "
                    // dB" on the next load.
                    bkm.Att = "AUTO";
                }
                else {
					bkm.Att = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Att.Replace("M;", "");
                }

				bkm.IfBw = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).IfBw;
				bkm.Mode = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Mode;
				bkm.Step = ((ScanResult)this.objectListViewScanResults.SelectedObjects[0]).Step;

                // This method does not add bkm to bookmarkList itself, and saveStoredBookmarks
                // writes only what that list holds.
                BookmarkAddEdit bookmarkAdd = new BookmarkAddEdit(bkm, true, true);

				DialogResult result = bookmarkAdd.ShowDialog(this);
				if (result == DialogResult.OK) {
					// The selected scan result is read again below, after the dialog closes, so
					// the selection must still be on it when OK returns.
					this.objectListViewBookmarks.BuildList();
					// A scan hit is removed from the scan results once it has been saved as a bookmark.
					this.scanResultList.Remove((ScanResult)this.objectListViewScanResults.SelectedObjects[0]);
					this.objectListViewScanResults.BuildList();
					this.saveStoredBookmarks();
				}
				// Forms shown with ShowDialog are not disposed when closed, so the dialog is
				// disposed here.
				bookmarkAdd.Dispose();

			} catch (Exception ex) {
				// Any failure in the try block, including an empty selection or a parse error
				// inside saveStoredBookmarks, ends up in this message box.
				Console.WriteLine(ex.StackTrace);
				MessageBox.Show(this, "The bookmark could not be saved.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
            
        }

        /// <summary>
        /// Loads the existing file only to keep its root element and declaration; RemoveAll drops
        /// the root's children and attributes, and every bookmark in bookmarkList is written back
        /// in the same tag order readStoredBookmarks reads. Always returns true; any parse or IO
        /// exception propagates to the caller.
        /// </summary>
        private bool saveStoredBookmarks() {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.bookmarksFileName);
            XmlElement eBookmarks = xmlDoc.DocumentElement;
            eBookmarks.RemoveAll();
            foreach (Bookmark bookmark in this.bookmarkList) {
                // Category
                string val = "";
                eBookmarks = xmlDoc.DocumentElement;
                // Each field element is appended to LastChild, the bookmark element just added,
                // and its text to LastChild.LastChild, the field just added, so the append order
                // within each field must stay as it is.
                XmlElement e = xmlDoc.CreateElement("bookmark");
                eBookmarks.AppendChild(e);
                e = xmlDoc.CreateElement("category");
                XmlText text = xmlDoc.CreateTextNode(bookmark.Category);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Band
                e = xmlDoc.CreateElement("band");
                text = xmlDoc.CreateTextNode(bookmark.Band);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Name
                e = xmlDoc.CreateElement("name");
                text = xmlDoc.CreateTextNode(bookmark.Name);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Frequency
                e = xmlDoc.CreateElement("frequency");
                text = xmlDoc.CreateTextNode(bookmark.Frequency.ToString());
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Mode
                e = xmlDoc.CreateElement("mode");
                text = xmlDoc.CreateTextNode(bookmark.Mode);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Digi Mode
                e = xmlDoc.CreateElement("digiMode");
                text = xmlDoc.CreateTextNode(bookmark.DigiMode.ToString());
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Digi Mode Name
                e = xmlDoc.CreateElement("digiModeName");
                text = xmlDoc.CreateTextNode(bookmark.DigiModeName);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Step
                e = xmlDoc.CreateElement("step");
                // MHz and KHz are tested before Hz because "Hz" is a substring of both. "12.5 KHz"
                // gives 12.5 * 1000 = 12500, written as "12500"; "1 MHz" gives 1000000. A step
                // with none of these units leaves val at "" and writes an empty element.
                if (bookmark.Step.Contains("MHz"))
				{
                    val = (double.Parse(bookmark.Step.Replace(" MHz", ""), numberFormat) * 1000000).ToString();
                    val = int.Parse(val).ToString();
                }
                else if (bookmark.Step.Contains("KHz"))
				{
                    val = (double.Parse(bookmark.Step.Replace(" KHz", ""), numberFormat) * 1000).ToString();
                    val = int.Parse(val).ToString();
                }
                else if (bookmark.Step.Contains("Hz"))
				{
                    val = int.Parse(bookmark.Step.Replace(" Hz", "")).ToString();
                }
                text = xmlDoc.CreateTextNode(val);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);

                // IfBw
                e = xmlDoc.CreateElement("ifBw");
                // Tests MHz and KHz before Hz for the same reason as the step. For example, "6
                // KHz" is written as 6000 and "2.4 KHz" as 2400. A bare number is in KHz, the
                // receiver's unit.
                if (bookmark.IfBw.Contains("MHz"))
				{
                    // The MHz case parses an integer, so "1 MHz" gives 1000000.
                    val = (int.Parse(bookmark.IfBw.Replace(" MHz", "")) * 1000000).ToString();
                }
                else if (bookmark.IfBw.Contains("KHz"))
				{
                    // ToString("0") rounds to whole Hz, e.g. "2.45 KHz" gives 2450.
                    val = (double.Parse(bookmark.IfBw.Replace(" KHz", ""), numberFormat) * 1000).ToString("0");
                }
                else if (bookmark.IfBw.Contains("Hz"))
				{
                    val = int.Parse(bookmark.IfBw.Replace(" Hz", "")).ToString();
                }
                else
				{
                    // The default "110.0" from buttonAdd_Click lands here and is written as
                    // 110000.
                    val = (double.Parse(bookmark.IfBw, numberFormat) * 1000).ToString("0");
                }
                text = xmlDoc.CreateTextNode(val);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Antenna
                e = xmlDoc.CreateElement("antenna");
                text = xmlDoc.CreateTextNode(bookmark.Antenna.ToString());
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Att
                e = xmlDoc.CreateElement("att");
                if (!(bookmark.Att.Equals("AUTO")))
				{
                    val = bookmark.Att.Replace(" dB", "") + " dB";
                }
                // The att element receives the text as held, such as "10 dB" or "AUTO";
                // readStoredBookmarks normalises the suffix when the file is read back.
                text = xmlDoc.CreateTextNode(bookmark.Att);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
                // Agc
                e = xmlDoc.CreateElement("agc");
                text = xmlDoc.CreateTextNode(bookmark.Agc);
                eBookmarks.LastChild.AppendChild(e);
                eBookmarks.LastChild.LastChild.AppendChild(text);
            }
            // Saving overwrites the same file that was loaded at the start of this method.
            xmlDoc.Save(this.bookmarksFileName);
            return true;
        }

        /// <summary>
        /// Delete works on any non-empty selection, while Go and Edit need exactly one bookmark.
        /// </summary>
        private void objectListViewBookmarks_SelectionChanged(object sender, EventArgs e) {
            if (objectListViewBookmarks.SelectedItems.Count == 0) {
                buttonDelete.Enabled = false;
                buttonEdit.Enabled = false;
                buttonGo.Enabled = false;
            } else {
                buttonDelete.Enabled = true;
                if (objectListViewBookmarks.SelectedItems.Count == 1) {
                    buttonGo.Enabled = true;
                    buttonEdit.Enabled = true;
                } else {
                    buttonGo.Enabled = false;
                    buttonEdit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Works on the list of the visible tab, chosen by its caption. The prompt shows the count
        /// only above one, e.g. three rows give "Delete 3 selected items", and Cancel is the
        /// default button. In the bookmarks branch the rebuild and save run whether or not the user
        /// confirmed; scan results are only removed from memory.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e) {
            DialogResult res;
            if (tabControl1.SelectedTab.Text.Equals("Bookmarks")) {
                res = MessageBox.Show(this, "Delete " + (objectListViewBookmarks.SelectedObjects.Count > 1 ? objectListViewBookmarks.SelectedObjects.Count.ToString() : "") + " selected item" + (objectListViewBookmarks.SelectedObjects.Count > 1 ? "s" : ""), "Confirm Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.OK) {
                    foreach (Bookmark bkmrk in objectListViewBookmarks.SelectedObjects) {
                        if (bookmarkList.Contains(bkmrk)) {
                            bookmarkList.Remove(bkmrk);
                        }
                    }
                }
                objectListViewBookmarks.BuildList();
                this.saveStoredBookmarks();
            } else if (tabControl1.SelectedTab.Text.Equals("Scan Results")) {
                res = MessageBox.Show(this, "Delete " + (objectListViewScanResults.SelectedObjects.Count > 1 ? objectListViewScanResults.SelectedObjects.Count.ToString() : "") + " selected item" + (objectListViewScanResults.SelectedObjects.Count > 1 ? "s" : ""), "Confirm Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.OK) {
                    foreach (ScanResult scan in objectListViewScanResults.SelectedObjects) {
                        if (scanResultList.Contains(scan)) {
                            scanResultList.Remove(scan);
                        }
                    }
                }
                objectListViewScanResults.BuildList();
            }
        }

        /// <summary>
        /// Prefills a new bookmark from the receiver's live status when the main form shows its
        /// logout button and getStatus succeeds. Any failure is only written to the console and
        /// leaves status null, which selects the fixed defaults below.
        /// </summary>
        public void buttonAdd_Click(object sender, EventArgs e) {
            CurrentSession session = null;
			FormRadioMonitor form = (FormRadioMonitor)this.Owner;
			bool bLoggedIn = form.buttonLogout.Visible;
            Status status = null;

            if (bLoggedIn) {
                try {
                    session = CurrentSession.getInstance();
                    // getStatus takes the session Id held by the CurrentSession singleton.
                    status = wsClient.ws.getStatus(session.Id);
                } catch (WebException ex) {
                    Console.WriteLine(ex.StackTrace);
                } catch (System.Web.Services.Protocols.SoapHeaderException shex) {
                    Console.WriteLine(shex.StackTrace);
                } catch (Exception ex) {
                    Console.WriteLine(ex.StackTrace);
                }
            }

            Bookmark bookMark = new Bookmark();

            if (status != null) {
                    bookMark.Frequency = status.frequency;
                    bookMark.Agc = status.agcmode.ToString();
                    bookMark.Antenna = status.antinput;

                    // Antenna Attenuation
                    if (status.antatt.Substring(0, 1).Equals("A")) {
                        // An attenuation starting with "A" means automatic; otherwise "M;10"
                        // becomes "10 dB".
                        bookMark.Att = "AUTO";
                    } else {
                        bookMark.Att = status.antatt.Replace("M;", "") + " dB";
                    }

                    // The bandwidth is stored as a bare number, which saveStoredBookmarks treats
                    // as KHz, e.g. 6 is written as 6000.
                    bookMark.IfBw = status.bandwidth.ToString();
                    bookMark.Mode = status.rxmode.ToString();
                    // The step text is read from element index*2+1 of the owner's list, so index 0
                    // reads element 1.
                    bookMark.Step = form.currentTuningStep[form.currentTuningStepIndex * 2 + 1].ToString();
            } else {
                // Defaults used when not logged in or when the status could not be read.
                bookMark.Frequency = 0;
                bookMark.Agc = "OFF";
                bookMark.Antenna = 1;
                bookMark.Att = "0 dB";
                bookMark.IfBw = "110.0";
                bookMark.Mode = "FM";
                bookMark.Step = form.currentTuningStep[form.currentTuningStepIndex * 2 + 1].ToString();
            }

            // Here the dialog's owner is set through Owner rather than passed to ShowDialog; the
            // third argument is the logged-in state.
            BookmarkAddEdit bookmarkAdd = new BookmarkAddEdit(bookMark, true, bLoggedIn);
            bookmarkAdd.Owner = this;
            DialogResult result = bookmarkAdd.ShowDialog();
            if (result == DialogResult.OK) {
                objectListViewBookmarks.BuildList();
                this.saveStoredBookmarks();
            }
            bookmarkAdd.Dispose();
        }

        /// <summary>
        /// Rebuilds whenever the bookmarks view becomes visible, e.g. on switching back to its tab,
        /// so changes made meanwhile show.
        /// </summary>
        private void objectListViewBookmarks_VisibleChanged(object sender, EventArgs e) {
            if (this.objectListViewBookmarks.Visible) this.objectListViewBookmarks.BuildList();
        }

        private void Bookmarks_FormClosing(object sender, FormClosingEventArgs e) {
        }

        /// <summary>
        /// Passes the selected Bookmark object to the dialog and, on OK, rebuilds the list and
        /// rewrites the file. Does nothing unless exactly one row is selected, matching the
        /// enabling in objectListViewBookmarks_SelectionChanged.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e) {
            if (this.objectListViewBookmarks.SelectedIndices.Count == 1) {
				FormRadioMonitor form = (FormRadioMonitor)this.Owner;
				bool bLoggedIn = form.buttonLogout.Visible;
                BookmarkAddEdit bookmarkEdit = new BookmarkAddEdit((Bookmark)objectListViewBookmarks.SelectedObject, false, bLoggedIn);
                DialogResult result = bookmarkEdit.ShowDialog(this);
                if (result == DialogResult.OK) {
                    objectListViewBookmarks.BuildList();
                    this.saveStoredBookmarks();
                }
                bookmarkEdit.Dispose();
            }
        }

        /// <summary>
        /// Items 0, 1 and 2 are None, All and Invert. Resetting SelectedIndex to -1 lets the same
        /// choice fire again next time; that reset raises this handler again with -1, which matches
        /// no branch. Focus returns to the list so the new selection shows as active.
        /// </summary>
        private void flatComboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.tabControl1.SelectedTab.Text.Equals("Bookmarks")) {
                if (this.flatComboBox1.SelectedIndex == 0) {// Nothing
                    this.objectListViewBookmarks.DeselectAll();
                } else if (this.flatComboBox1.SelectedIndex == 1) { // All
                    this.objectListViewBookmarks.SelectAll();
                } else if (this.flatComboBox1.SelectedIndex == 2) { // Flip
                    for (int i = 0; i < this.objectListViewBookmarks.Items.Count; i++) {
                        this.objectListViewBookmarks.Items[i].Selected = !this.objectListViewBookmarks.Items[i].Selected;
                    }
                }
                this.flatComboBox1.SelectedIndex = -1;
                this.ActiveControl = this.objectListViewBookmarks;
            } else if (this.tabControl1.SelectedTab.Text.Equals("Scan Results")) {
                if (this.flatComboBox1.SelectedIndex == 0) {// Nothing
                    this.objectListViewScanResults.DeselectAll();
                } else if (this.flatComboBox1.SelectedIndex == 1) { // All
                    this.objectListViewScanResults.SelectAll();
                } else if (this.flatComboBox1.SelectedIndex == 2) { // Flip
                    for (int i = 0; i < this.objectListViewScanResults.Items.Count; i++) {
                        this.objectListViewScanResults.Items[i].Selected = !this.objectListViewScanResults.Items[i].Selected;
                    }
                }
                this.flatComboBox1.SelectedIndex = -1;
                this.ActiveControl = this.objectListViewScanResults;
            }
        }

        /// <summary>
        /// Tunes the receiver to the single selected row of the visible tab; both Bookmark and
        /// ScanResult rows are read as RadioStation. The receiver status is read once and each
        /// setting is sent only when it differs. Sessions with no Id or with access level "guest"
        /// change nothing and get no message.
        /// </summary>
        private void buttonGo_Click(object sender, EventArgs e) {
            CurrentSession session;
            RadioStation radioStation = null;
            if (tabControl1.SelectedTab.Text.Equals("Bookmarks")) {
                radioStation = (RadioStation)this.objectListViewBookmarks.SelectedObject;
            } else if (tabControl1.SelectedTab.Text.Equals("Scan Results")) {
                radioStation = (RadioStation)this.objectListViewScanResults.SelectedObject;
            }

			FormRadioMonitor form = (FormRadioMonitor)this.Owner;
            try {
                session = CurrentSession.getInstance();
                if ((session != null) && (session.Id != null)) {
                    if (!session.AccessLevel.Equals("guest")) {
                        // Every comparison below uses this one status snapshot.
                        Status st = wsClient.ws.getStatus(session.Id);
                        if (!(st.frequency == radioStation.Frequency)) wsClient.ws.setRXFrequency(session.Id, radioStation.Frequency);

                        // Modes are matched by enum name; a text matching none leaves AM.
                        RXMode newMode = RXMode.AM;
                        int newDigiMode = -1;

                        if (radioStation.Mode.Equals(RXMode.AM.ToString())) {
                            newMode = RXMode.AM;
                        } else if (radioStation.Mode.Equals(RXMode.AMs.ToString())) {
                            newMode = RXMode.AMs;
                        } else if (radioStation.Mode.Equals(RXMode.CW.ToString())) {
                            newMode = RXMode.CW;
                        } else if (radioStation.Mode.Equals(RXMode.FM.ToString())) {
                            newMode = RXMode.FM;
                        } else if (radioStation.Mode.Equals(RXMode.LSB.ToString())) {
                            newMode = RXMode.LSB;
                        } else if (radioStation.Mode.Equals(RXMode.NFM.ToString())) {
                            newMode = RXMode.NFM;
                        } else if (radioStation.Mode.Equals(RXMode.RAW.ToString())) {
                            newMode = RXMode.RAW;
                            newDigiMode = radioStation.DigiMode;
                        } else if (radioStation.Mode.Equals(RXMode.RTTY.ToString())) {
                            newMode = RXMode.RTTY;
                        } else if (radioStation.Mode.Equals(RXMode.SSB.ToString())) {
                            newMode = RXMode.SSB;
                        } else if (radioStation.Mode.Equals(RXMode.USB.ToString())) {
                            newMode = RXMode.USB;
                        } else if (radioStation.Mode.Equals(RXMode.WFM.ToString())) {
                            newMode = RXMode.WFM;
                        }

                        // Non-RAW modes switch the main form to standard mode and send the mode
                        // asynchronously; the last argument is the current tick count plus a
                        // random value below 1000000.
                        if (newMode != RXMode.RAW) {
                            if (newMode != st.rxmode) {
                                form.radioButtonModeStd.Checked = true;
                                
                                wsClient.ws.setRXModeAsync(session.Id, newMode, System.DateTime.Now.Ticks + rand.Next(0, 1000000));
                                
                            }
                        } else {
                            // RAW does not send a mode here; it checks the owner's digital mode
                            // radio buttons, and only values 1 to 4 select one.
                            if (newDigiMode > 0) {
                                form.radioButtonModeDigi.Checked = true;
                                switch (newDigiMode) {
                                    case 1:
                                        form.radioButtonModeDIGI1.Checked = true;
                                        break;
                                    case 2:
                                        form.radioButtonModeDIGI2.Checked = true;
                                        break;
                                    case 3:
                                        form.radioButtonModeDIGI3.Checked = true;
                                        break;
                                    case 4:
                                        form.radioButtonModeDIGI4.Checked = true;
                                        break;
                                }
                            }
                        }

                        if (!(st.antinput == radioStation.Antenna)) wsClient.ws.setAntInput(session.Id, radioStation.Antenna);

                        // AGC text matching no enum name falls back to OFF.
                        AGCmode newAGC = AGCmode.OFF;
                        if (radioStation.Agc.Equals(AGCmode.FAST.ToString())) {
                            newAGC = AGCmode.FAST;
                        } else if (radioStation.Agc.Equals(AGCmode.MIDDLE.ToString())) {
                            newAGC = AGCmode.MIDDLE;
                        } else if (radioStation.Agc.Equals(AGCmode.OFF.ToString())) {
                            newAGC = AGCmode.OFF;
                        } else if (radioStation.Agc.Equals(AGCmode.SLOW.ToString())) {
                            newAGC = AGCmode.SLOW;
                        }
                        if (!(st.agcmode == newAGC)) wsClient.ws.setAGC(session.Id, newAGC);

                        // AUTO is sent only if the receiver is not already automatic. Otherwise
                        // both sides are reduced to the bare number before comparing: status
                        // "M;10" and bookmark "-10 dB" both give "10", so nothing is sent, and a
                        // difference sends the bare number.
                        if (radioStation.Att.Equals("AUTO")) {
                            if (!st.antatt.Substring(0,1).Equals("A")) wsClient.ws.setAntAtt(session.Id, radioStation.Att);
                        } else {
                            if (st.antatt.Substring(0, 1).Equals("A") || !st.antatt.Replace("M;", "").Replace("A;", "").Equals(radioStation.Att.Replace("-","").Replace(" dB", ""))) wsClient.ws.setAntAtt(session.Id, radioStation.Att.Replace("-", "").Replace(" dB", ""));
                        }
                        
                        // The receiver takes KHz, so "6 KHz" gives 6 and "500 Hz" gives 0.5.
                        double ifBwKHz = radioStation.ifBwInKHz(numberFormat);
                        if (!(st.bandwidth == ifBwKHz)) wsClient.ws.setIFBandwidth(session.Id, ifBwKHz);

                        // This is the inverse of index*2+1. A step found at element 7 gives index
                        // 3, and a step not in the list leaves the current step.
                        if (!(form.currentTuningStep[form.currentTuningStepIndex * 2 + 1].Equals(radioStation.Step)) && form.currentTuningStep.Contains(radioStation.Step)) form.currentTuningStepIndex = (form.currentTuningStep.IndexOf(radioStation.Step) - 1) / 2;
                    }
                }
            } catch (WebException ex) {
                // Only WebException and SoapHeaderException are caught here; other exceptions
                // leave the handler.
                MessageBox.Show(this, "Impossibile sintonizzarsi sulla frequenza richiesta.\nLa frequenza potrebbe essere riservata\n\nDettagli:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (System.Web.Services.Protocols.SoapHeaderException shex) {
                // A scan in progress is reported by this exact fault message and gets its own
                // explanation.
                if (shex.Message.Equals("ERROR__SCAN_IN_PROGRESS"))
					MessageBox.Show(this, "Scan operation in progress.\nThe requested operation cannot be performed.\n\nUse the 'ABORT' button to stop scanning.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				else
					MessageBox.Show(this, "The receiver refused the requested settings.\n\nDetails: " + shex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Double-click acts like Go when one row is selected; the null arguments are fine because
        /// buttonGo_Click does not read them.
        /// </summary>
        private void objectListViewBookmarks_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (this.objectListViewBookmarks.SelectedIndices.Count == 1) {
                buttonGo_Click(null, null);
            }
        }

        private void buttonAddCurrent_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Tab 0 rereads the file, tab 1 only rebinds the in-memory scan results, and tab 2 does
        /// nothing.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e) {
            if (this.tabControl1.SelectedIndex == 0) {
                this.reloadBookmarks();
            } else if (this.tabControl1.SelectedIndex == 1) {
                this.objectListViewScanResults.SetObjects(this.scanResultList);
                this.objectListViewScanResults.BuildList();
            } else if (this.tabControl1.SelectedIndex == 2) {

            }
        }

        /// <summary>
        /// Assigns a new list read from the file, so code holding the previous bookmarkList keeps
        /// the old objects; categories and bands are rebuilt as well.
        /// </summary>
        public void reloadBookmarks() {
            bookmarkList = this.readStoredBookmarks();
            this.objectListViewBookmarks.SetObjects(bookmarkList);
            this.objectListViewBookmarks.BuildList();
        }

        /// <summary>
        /// Rebinds the view so entries added to or removed from scanResultList appear.
        /// </summary>
        public void reloadScanResult() {
            this.objectListViewScanResults.SetObjects(this.scanResultList);
            this.objectListViewScanResults.BuildList();
        }

        /// <summary>
        /// With snapping enabled, places this window just below the owner with left edges aligned.
        /// OS major version 5 uses twice the border height as the gap, other versions four times
        /// the fixed frame border height.
        /// </summary>
        private void Bookmarks_Load(object sender, EventArgs e) {
            if (Properties.Settings.Default.SnapPanelsToMain) {
				FormRadioMonitor form = (FormRadioMonitor)this.Owner;
				if (Environment.OSVersion.Version.Major == 5)
					this.Location = new Point(form.Left, form.Top + form.Height + 2 * SystemInformation.BorderSize.Height);
				else
					this.Location = new Point(form.Left, form.Top + form.Height + 4 * SystemInformation.FixedFrameBorderSize.Height);
            }
        }

        /// <summary>
        /// Gives focus to whichever list is visible, checked in tab order.
        /// </summary>
        private void Bookmarks_MouseEnter(object sender, EventArgs e) {
            if (this.objectListViewBookmarks.Visible) {
                this.objectListViewBookmarks.Focus();
            } else if (this.objectListViewScanResults.Visible) {
                this.objectListViewScanResults.Focus();
            } else if (this.objectListViewHistory.Visible) {
                this.objectListViewHistory.Focus();
            }
        }

        /// <summary>
        /// Clears both selections and resets the buttons for the new tab; Add stays enabled only on
        /// the Bookmarks tab. History shows a notice and sets SelectedIndex to 0, which raises this
        /// handler again for the Bookmarks tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            this.objectListViewScanResults.DeselectAll();
            this.objectListViewBookmarks.DeselectAll();

            if (((TabControl)sender).SelectedTab.Text.Equals("Bookmarks")) {
                buttonSave.Enabled = false;
                buttonAdd.Enabled = true;
                buttonEdit.Enabled = false;
                buttonDelete.Enabled = false;
            } else if (((TabControl)sender).SelectedTab.Text.Equals("Scan Results")) {
                buttonSave.Enabled = false;
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
                buttonDelete.Enabled = false;
            } else if (((TabControl)sender).SelectedTab.Text.Equals("History")) {
                MessageBox.Show(this, "Not Yet Implemented!\nSorry.", "Not yet implemented", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((TabControl)sender).SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Save and Go need exactly one scan result, Delete any number above zero.
        /// </summary>
        private void objectListViewScanResults_SelectionChanged(object sender, EventArgs e) {
            if (objectListViewScanResults.SelectedItems.Count == 0) {
                buttonDelete.Enabled = false;
                buttonSave.Enabled = false;
                buttonGo.Enabled = false;
            } else if (objectListViewScanResults.SelectedItems.Count == 1) {
                buttonDelete.Enabled = true;
                buttonSave.Enabled = true;
                buttonGo.Enabled = true;
            } else {
                buttonDelete.Enabled = true;
                buttonSave.Enabled = false;
                buttonGo.Enabled = false;
            }
        }

        /// <summary>
        /// A right-click clears the selection; the bookmarks list below follows the same rule.
        /// </summary>
        private void objectListViewScanResults_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                this.objectListViewScanResults.DeselectAll();
        }

        private void objectListViewBookmarks_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                this.objectListViewBookmarks.DeselectAll();
        }

        /// <summary>
        /// The components container holds toolTip1, so disposing it releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only olvColumnModeEx, not olvColumnMode, is in the bookmarks view's Columns, and
        /// olvColumnMode is also hidden. Only the bookmarks view wires CellEditFinishing. Every
        /// column leaves AspectName null, so values come from the constructor's delegates, and cell
        /// editing starts with F2 only.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.checkBoxGroup = new System.Windows.Forms.CheckBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonGo = new System.Windows.Forms.Button();
            this.labelSelect = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBookmarks = new System.Windows.Forms.TabPage();
            this.tabPageScan = new System.Windows.Forms.TabPage();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flatComboBox1 = new DrawFlat.FlatComboBox();
            this.objectListViewBookmarks = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnName = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCategory = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnBand = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnFrequency = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnMode = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnModeEx = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnStep = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAntenna = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAtt = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAgc = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnIfBw = new BrightIdeasSoftware.OLVColumn();
            this.objectListViewScanResults = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnScanResultDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultTime = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultFrequency = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultMode = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultStep = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultAntenna = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultAtt = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultAgc = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnScanResultIfBw = new BrightIdeasSoftware.OLVColumn();
            this.objectListViewHistory = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnHistoryName = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryCategory = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryBand = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryFrequency = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryMode = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryStep = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryAnt = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryAtt = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryAGC = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnHistoryIfBw = new BrightIdeasSoftware.OLVColumn();
            this.tabControl1.SuspendLayout();
            this.tabPageBookmarks.SuspendLayout();
            this.tabPageScan.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewBookmarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewScanResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxGroup
            // 
            this.checkBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxGroup.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxGroup.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBoxGroup.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.checkBoxGroup.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.checkBoxGroup.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxGroup.ForeColor = System.Drawing.Color.Black;
            this.checkBoxGroup.Location = new System.Drawing.Point(636, 8);
            this.checkBoxGroup.Name = "checkBoxGroup";
            this.checkBoxGroup.Size = new System.Drawing.Size(96, 24);
            this.checkBoxGroup.TabIndex = 1;
            this.checkBoxGroup.Text = "Group Items";
            this.checkBoxGroup.UseVisualStyleBackColor = false;
            this.checkBoxGroup.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.BackColor = System.Drawing.Color.Gray;
            this.buttonDelete.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonDelete.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonDelete.Image = global::RadioMonitor.Properties.Resources.Delete4;
            this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonDelete.Location = new System.Drawing.Point(164, 4);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(32, 32);
            this.buttonDelete.TabIndex = 11;
            this.toolTip1.SetToolTip(this.buttonDelete, "Remove selected bookmark(s)");
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.BackColor = System.Drawing.Color.Gray;
            this.buttonAdd.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonAdd.Image = global::RadioMonitor.Properties.Resources.Add4;
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonAdd.Location = new System.Drawing.Point(124, 4);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(32, 32);
            this.buttonAdd.TabIndex = 12;
            this.toolTip1.SetToolTip(this.buttonAdd, "Add a new Bookmark");
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.BackColor = System.Drawing.Color.Gray;
            this.buttonSave.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonSave.Enabled = false;
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonSave.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonSave.Image = global::RadioMonitor.Properties.Resources.disk_blue_24;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonSave.Location = new System.Drawing.Point(84, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(32, 32);
            this.buttonSave.TabIndex = 14;
            this.toolTip1.SetToolTip(this.buttonSave, "Save Bookmarks");
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit.BackColor = System.Drawing.Color.Gray;
            this.buttonEdit.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonEdit.Enabled = false;
            this.buttonEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonEdit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonEdit.Image = global::RadioMonitor.Properties.Resources.Edit_24b;
            this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEdit.Location = new System.Drawing.Point(204, 4);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(32, 32);
            this.buttonEdit.TabIndex = 15;
            this.toolTip1.SetToolTip(this.buttonEdit, "Edit Selected bookmark");
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonGo
            // 
            this.buttonGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGo.BackColor = System.Drawing.Color.Gray;
            this.buttonGo.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonGo.Enabled = false;
            this.buttonGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonGo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGo.Image = global::RadioMonitor.Properties.Resources.Go_24b;
            this.buttonGo.Location = new System.Drawing.Point(4, 4);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(32, 32);
            this.buttonGo.TabIndex = 16;
            this.toolTip1.SetToolTip(this.buttonGo, "Tune the selected bookmark");
            this.buttonGo.UseVisualStyleBackColor = false;
            this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
            // 
            // labelSelect
            // 
            this.labelSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelect.AutoSize = true;
            this.labelSelect.BackColor = System.Drawing.Color.Transparent;
            this.labelSelect.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSelect.Location = new System.Drawing.Point(464, 13);
            this.labelSelect.Name = "labelSelect";
            this.labelSelect.Size = new System.Drawing.Size(48, 14);
            this.labelSelect.TabIndex = 23;
            this.labelSelect.Text = "Select:";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRefresh.BackColor = System.Drawing.Color.Gray;
            this.buttonRefresh.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonRefresh.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonRefresh.Image = global::RadioMonitor.Properties.Resources.Refresh;
            this.buttonRefresh.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonRefresh.Location = new System.Drawing.Point(303, 4);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(32, 32);
            this.buttonRefresh.TabIndex = 24;
            this.toolTip1.SetToolTip(this.buttonRefresh, "Refresh Bookmark List");
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBookmarks);
            this.tabControl1.Controls.Add(this.tabPageScan);
            this.tabControl1.Controls.Add(this.tabPageHistory);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(741, 188);
            this.tabControl1.TabIndex = 25;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageBookmarks
            // 
            this.tabPageBookmarks.Controls.Add(this.objectListViewBookmarks);
            this.tabPageBookmarks.Location = new System.Drawing.Point(4, 22);
            this.tabPageBookmarks.Name = "tabPageBookmarks";
            this.tabPageBookmarks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBookmarks.Size = new System.Drawing.Size(733, 162);
            this.tabPageBookmarks.TabIndex = 0;
            this.tabPageBookmarks.Text = "Bookmarks";
            this.tabPageBookmarks.UseVisualStyleBackColor = true;
            // 
            // tabPageScan
            // 
            this.tabPageScan.Controls.Add(this.objectListViewScanResults);
            this.tabPageScan.Location = new System.Drawing.Point(4, 22);
            this.tabPageScan.Name = "tabPageScan";
            this.tabPageScan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScan.Size = new System.Drawing.Size(733, 162);
            this.tabPageScan.TabIndex = 1;
            this.tabPageScan.Text = "Scan Results";
            this.tabPageScan.UseVisualStyleBackColor = true;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.Controls.Add(this.objectListViewHistory);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new System.Drawing.Size(733, 162);
            this.tabPageHistory.TabIndex = 2;
            this.tabPageHistory.Text = "History";
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 74);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 74);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::RadioMonitor.Properties.Resources.brushed_metal;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonGo);
            this.panel1.Controls.Add(this.buttonDelete);
            this.panel1.Controls.Add(this.labelSelect);
            this.panel1.Controls.Add(this.buttonRefresh);
            this.panel1.Controls.Add(this.flatComboBox1);
            this.panel1.Controls.Add(this.buttonAdd);
            this.panel1.Controls.Add(this.checkBoxGroup);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonEdit);
            this.panel1.Location = new System.Drawing.Point(-1, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 42);
            this.panel1.TabIndex = 26;
            // 
            // flatComboBox1
            // 
            this.flatComboBox1.ActiveBorderColor = System.Drawing.Color.Black;
            this.flatComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flatComboBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flatComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flatComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flatComboBox1.FormattingEnabled = true;
            this.flatComboBox1.InactiveBorderColor = System.Drawing.Color.Black;
            this.flatComboBox1.Items.AddRange(new object[] {
            "None",
            "All",
            "Invert"});
            this.flatComboBox1.Location = new System.Drawing.Point(522, 9);
            this.flatComboBox1.Name = "flatComboBox1";
            this.flatComboBox1.Size = new System.Drawing.Size(100, 22);
            this.flatComboBox1.TabIndex = 22;
            this.flatComboBox1.SelectedIndexChanged += new System.EventHandler(this.flatComboBox1_SelectedIndexChanged);
            // 
            // objectListViewBookmarks
            // 
            this.objectListViewBookmarks.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnName);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnCategory);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnBand);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnFrequency);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnMode);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnModeEx);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnStep);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnAntenna);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnAtt);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnAgc);
            this.objectListViewBookmarks.AllColumns.Add(this.olvColumnIfBw);
            this.objectListViewBookmarks.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.objectListViewBookmarks.BackColor = System.Drawing.Color.WhiteSmoke;
            this.objectListViewBookmarks.BackgroundImageTiled = true;
            this.objectListViewBookmarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objectListViewBookmarks.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.F2Only;
            this.objectListViewBookmarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnName,
            this.olvColumnCategory,
            this.olvColumnBand,
            this.olvColumnFrequency,
            this.olvColumnModeEx,
            this.olvColumnStep,
            this.olvColumnAntenna,
            this.olvColumnAtt,
            this.olvColumnAgc,
            this.olvColumnIfBw});
            this.objectListViewBookmarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.objectListViewBookmarks.FullRowSelect = true;
            this.objectListViewBookmarks.GridLines = true;
            this.objectListViewBookmarks.GroupWithItemCountFormat = "{0} ({1} bookmarks)";
            this.objectListViewBookmarks.GroupWithItemCountSingularFormat = "{0} ({1} bookmark)";
            this.objectListViewBookmarks.HideSelection = false;
            this.objectListViewBookmarks.Location = new System.Drawing.Point(0, 0);
            this.objectListViewBookmarks.Name = "objectListViewBookmarks";
            this.objectListViewBookmarks.ShowGroups = false;
            this.objectListViewBookmarks.ShowItemCountOnGroups = true;
            this.objectListViewBookmarks.Size = new System.Drawing.Size(733, 162);
            this.objectListViewBookmarks.SortGroupItemsByPrimaryColumn = false;
            this.objectListViewBookmarks.TabIndex = 0;
            this.objectListViewBookmarks.UseAlternatingBackColors = true;
            this.objectListViewBookmarks.UseCompatibleStateImageBehavior = false;
            this.objectListViewBookmarks.View = System.Windows.Forms.View.Details;
            this.objectListViewBookmarks.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.objectListViewBookmarks_MouseDoubleClick);
            this.objectListViewBookmarks.VisibleChanged += new System.EventHandler(this.objectListViewBookmarks_VisibleChanged);
            this.objectListViewBookmarks.SelectionChanged += new System.EventHandler(this.objectListViewBookmarks_SelectionChanged);
            this.objectListViewBookmarks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.objectListViewBookmarks_MouseClick);
            this.objectListViewBookmarks.CellEditFinishing += new BrightIdeasSoftware.ObjectListView.CellEditEventHandler(this.objectListView1_CellEditFinishing);
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = null;
            this.olvColumnName.FillsFreeSpace = true;
            this.olvColumnName.GroupWithItemCountFormat = "Name starting with \'{0}\' ({1} bookmark)";
            this.olvColumnName.GroupWithItemCountSingularFormat = "Name starting with \'{0}\' ({1} bookmarks)";
            this.olvColumnName.MinimumWidth = 100;
            this.olvColumnName.Text = "Name";
            this.olvColumnName.UseInitialLetterForGroup = true;
            this.olvColumnName.Width = 100;
            // 
            // olvColumnCategory
            // 
            this.olvColumnCategory.AspectName = null;
            this.olvColumnCategory.GroupWithItemCountFormat = "Category: {0} ({1} bookmark)";
            this.olvColumnCategory.GroupWithItemCountSingularFormat = "Category: {0} ({1} bookmarks)";
            this.olvColumnCategory.Text = "Category";
            this.olvColumnCategory.Width = 70;
            // 
            // olvColumnBand
            // 
            this.olvColumnBand.AspectName = null;
            this.olvColumnBand.GroupWithItemCountFormat = "Band: {0} ({1} bookmark)";
            this.olvColumnBand.GroupWithItemCountSingularFormat = "Band: {0} ({1} bookmarks)";
            this.olvColumnBand.Text = "Band";
            this.olvColumnBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnBand.Width = 46;
            // 
            // olvColumnFrequency
            // 
            this.olvColumnFrequency.AspectName = null;
            this.olvColumnFrequency.AspectToStringFormat = "{0:0,0,.000}";
            this.olvColumnFrequency.MaximumWidth = 94;
            this.olvColumnFrequency.MinimumWidth = 94;
            this.olvColumnFrequency.Text = "Frequency    ";
            this.olvColumnFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnFrequency.Width = 94;
            // 
            // olvColumnMode
            // 
            this.olvColumnMode.AspectName = null;
            this.olvColumnMode.DisplayIndex = 4;
            this.olvColumnMode.GroupWithItemCountFormat = "Mode: {0} ({1} bookmark)";
            this.olvColumnMode.GroupWithItemCountSingularFormat = "Mode: {0} ({1} bookmarks)";
            this.olvColumnMode.IsVisible = false;
            this.olvColumnMode.MaximumWidth = 46;
            this.olvColumnMode.MinimumWidth = 46;
            this.olvColumnMode.Text = "Mode";
            this.olvColumnMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnMode.Width = 46;
            // 
            // olvColumnModeEx
            // 
            this.olvColumnModeEx.AspectName = null;
            this.olvColumnModeEx.MaximumWidth = 64;
            this.olvColumnModeEx.MinimumWidth = 64;
            this.olvColumnModeEx.Text = "Mode";
            this.olvColumnModeEx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnModeEx.Width = 64;
            // 
            // olvColumnStep
            // 
            this.olvColumnStep.AspectName = null;
            this.olvColumnStep.AspectToStringFormat = "{0:1}";
            this.olvColumnStep.GroupWithItemCountFormat = "Step: {0} ({1} bookmark)";
            this.olvColumnStep.GroupWithItemCountSingularFormat = "Step: {0} ({1} bookmarks)";
            this.olvColumnStep.MaximumWidth = 64;
            this.olvColumnStep.MinimumWidth = 64;
            this.olvColumnStep.Text = "Step    ";
            this.olvColumnStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnStep.Width = 64;
            // 
            // olvColumnAntenna
            // 
            this.olvColumnAntenna.AspectName = null;
            this.olvColumnAntenna.GroupWithItemCountFormat = "Antenna: {0} ({1} bookmark)";
            this.olvColumnAntenna.GroupWithItemCountSingularFormat = "Antenna: {0} ({1} bookmarks)";
            this.olvColumnAntenna.MaximumWidth = 37;
            this.olvColumnAntenna.MinimumWidth = 37;
            this.olvColumnAntenna.Text = "Ant";
            this.olvColumnAntenna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnAntenna.Width = 37;
            // 
            // olvColumnAtt
            // 
            this.olvColumnAtt.AspectName = null;
            this.olvColumnAtt.AspectToStringFormat = "";
            this.olvColumnAtt.GroupWithItemCountFormat = "Attenuation: {0} dB ({1} bookmark)";
            this.olvColumnAtt.GroupWithItemCountSingularFormat = "Attenuation: {0} dB ({1} bookmarks)";
            this.olvColumnAtt.MaximumWidth = 46;
            this.olvColumnAtt.MinimumWidth = 46;
            this.olvColumnAtt.Text = "Att  ";
            this.olvColumnAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnAtt.Width = 48;
            // 
            // olvColumnAgc
            // 
            this.olvColumnAgc.AspectName = null;
            this.olvColumnAgc.GroupWithItemCountFormat = "AGC: {0} ({1} bookmark)";
            this.olvColumnAgc.GroupWithItemCountSingularFormat = "AGC: {0} ({1} bookmarks)";
            this.olvColumnAgc.MaximumWidth = 60;
            this.olvColumnAgc.MinimumWidth = 60;
            this.olvColumnAgc.Text = "  AGC";
            // 
            // olvColumnIfBw
            // 
            this.olvColumnIfBw.AspectName = null;
            this.olvColumnIfBw.AspectToStringFormat = "{0:0.0}";
            this.olvColumnIfBw.GroupWithItemCountFormat = "IF Bandwidth: {0} ({1} bookmark)";
            this.olvColumnIfBw.GroupWithItemCountSingularFormat = "IF Bandwidth: {0} ({1} bookmarks)";
            this.olvColumnIfBw.MaximumWidth = 60;
            this.olvColumnIfBw.MinimumWidth = 60;
            this.olvColumnIfBw.Text = "IF BW  ";
            this.olvColumnIfBw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // objectListViewScanResults
            // 
            this.objectListViewScanResults.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultDate);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultTime);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultFrequency);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultMode);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultStep);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultAntenna);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultAtt);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultAgc);
            this.objectListViewScanResults.AllColumns.Add(this.olvColumnScanResultIfBw);
            this.objectListViewScanResults.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.objectListViewScanResults.BackColor = System.Drawing.Color.WhiteSmoke;
            this.objectListViewScanResults.BackgroundImageTiled = true;
            this.objectListViewScanResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objectListViewScanResults.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.F2Only;
            this.objectListViewScanResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnScanResultDate,
            this.olvColumnScanResultTime,
            this.olvColumnScanResultFrequency,
            this.olvColumnScanResultMode,
            this.olvColumnScanResultStep,
            this.olvColumnScanResultAntenna,
            this.olvColumnScanResultAtt,
            this.olvColumnScanResultAgc,
            this.olvColumnScanResultIfBw});
            this.objectListViewScanResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.objectListViewScanResults.FullRowSelect = true;
            this.objectListViewScanResults.GridLines = true;
            this.objectListViewScanResults.GroupWithItemCountFormat = "{0} ({1} bookmarks)";
            this.objectListViewScanResults.GroupWithItemCountSingularFormat = "{0} ({1} bookmark)";
            this.objectListViewScanResults.HideSelection = false;
            this.objectListViewScanResults.Location = new System.Drawing.Point(0, 0);
            this.objectListViewScanResults.Name = "objectListViewScanResults";
            this.objectListViewScanResults.ShowGroups = false;
            this.objectListViewScanResults.ShowItemCountOnGroups = true;
            this.objectListViewScanResults.Size = new System.Drawing.Size(728, 162);
            this.objectListViewScanResults.SortGroupItemsByPrimaryColumn = false;
            this.objectListViewScanResults.TabIndex = 1;
            this.objectListViewScanResults.UseAlternatingBackColors = true;
            this.objectListViewScanResults.UseCompatibleStateImageBehavior = false;
            this.objectListViewScanResults.View = System.Windows.Forms.View.Details;
            this.objectListViewScanResults.SelectionChanged += new System.EventHandler(this.objectListViewScanResults_SelectionChanged);
            this.objectListViewScanResults.MouseClick += new System.Windows.Forms.MouseEventHandler(this.objectListViewScanResults_MouseClick);
            // 
            // olvColumnScanResultDate
            // 
            this.olvColumnScanResultDate.AspectName = null;
            this.olvColumnScanResultDate.GroupWithItemCountFormat = "Stations found on \'{0}\' ({1} station)";
            this.olvColumnScanResultDate.GroupWithItemCountSingularFormat = "Stations found on \'{0}\' ({1} stations)";
            this.olvColumnScanResultDate.IsEditable = false;
            this.olvColumnScanResultDate.MaximumWidth = 100;
            this.olvColumnScanResultDate.MinimumWidth = 100;
            this.olvColumnScanResultDate.Text = "Date";
            this.olvColumnScanResultDate.Width = 100;
            // 
            // olvColumnScanResultTime
            // 
            this.olvColumnScanResultTime.AspectName = null;
            this.olvColumnScanResultTime.IsEditable = false;
            this.olvColumnScanResultTime.MaximumWidth = 80;
            this.olvColumnScanResultTime.MinimumWidth = 80;
            this.olvColumnScanResultTime.Text = "Time";
            this.olvColumnScanResultTime.Width = 80;
            // 
            // olvColumnScanResultFrequency
            // 
            this.olvColumnScanResultFrequency.AspectName = null;
            this.olvColumnScanResultFrequency.AspectToStringFormat = "{0:0,0,.000}";
            this.olvColumnScanResultFrequency.IsEditable = false;
            this.olvColumnScanResultFrequency.MaximumWidth = 94;
            this.olvColumnScanResultFrequency.MinimumWidth = 94;
            this.olvColumnScanResultFrequency.Text = "Frequency    ";
            this.olvColumnScanResultFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnScanResultFrequency.Width = 94;
            // 
            // olvColumnScanResultMode
            // 
            this.olvColumnScanResultMode.AspectName = null;
            this.olvColumnScanResultMode.GroupWithItemCountFormat = "Mode: {0} ({1} bookmark)";
            this.olvColumnScanResultMode.GroupWithItemCountSingularFormat = "Mode: {0} ({1} bookmarks)";
            this.olvColumnScanResultMode.IsEditable = false;
            this.olvColumnScanResultMode.MaximumWidth = 46;
            this.olvColumnScanResultMode.MinimumWidth = 46;
            this.olvColumnScanResultMode.Text = "Mode";
            this.olvColumnScanResultMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnScanResultMode.Width = 46;
            // 
            // olvColumnScanResultStep
            // 
            this.olvColumnScanResultStep.AspectName = null;
            this.olvColumnScanResultStep.AspectToStringFormat = "{0:1}";
            this.olvColumnScanResultStep.GroupWithItemCountFormat = "Step: {0} ({1} bookmark)";
            this.olvColumnScanResultStep.GroupWithItemCountSingularFormat = "Step: {0} ({1} bookmarks)";
            this.olvColumnScanResultStep.IsEditable = false;
            this.olvColumnScanResultStep.MaximumWidth = 64;
            this.olvColumnScanResultStep.MinimumWidth = 64;
            this.olvColumnScanResultStep.Text = "Step    ";
            this.olvColumnScanResultStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnScanResultStep.Width = 64;
            // 
            // olvColumnScanResultAntenna
            // 
            this.olvColumnScanResultAntenna.AspectName = null;
            this.olvColumnScanResultAntenna.GroupWithItemCountFormat = "Antenna: {0} ({1} bookmark)";
            this.olvColumnScanResultAntenna.GroupWithItemCountSingularFormat = "Antenna: {0} ({1} bookmarks)";
            this.olvColumnScanResultAntenna.IsEditable = false;
            this.olvColumnScanResultAntenna.MaximumWidth = 37;
            this.olvColumnScanResultAntenna.MinimumWidth = 37;
            this.olvColumnScanResultAntenna.Text = "Ant";
            this.olvColumnScanResultAntenna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnScanResultAntenna.Width = 37;
            // 
            // olvColumnScanResultAtt
            // 
            this.olvColumnScanResultAtt.AspectName = null;
            this.olvColumnScanResultAtt.AspectToStringFormat = "";
            this.olvColumnScanResultAtt.GroupWithItemCountFormat = "Attenuation: {0} dB ({1} bookmark)";
            this.olvColumnScanResultAtt.GroupWithItemCountSingularFormat = "Attenuation: {0} dB ({1} bookmarks)";
            this.olvColumnScanResultAtt.IsEditable = false;
            this.olvColumnScanResultAtt.MaximumWidth = 46;
            this.olvColumnScanResultAtt.MinimumWidth = 46;
            this.olvColumnScanResultAtt.Text = "Att  ";
            this.olvColumnScanResultAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnScanResultAtt.Width = 48;
            // 
            // olvColumnScanResultAgc
            // 
            this.olvColumnScanResultAgc.AspectName = null;
            this.olvColumnScanResultAgc.GroupWithItemCountFormat = "AGC: {0} ({1} bookmark)";
            this.olvColumnScanResultAgc.GroupWithItemCountSingularFormat = "AGC: {0} ({1} bookmarks)";
            this.olvColumnScanResultAgc.IsEditable = false;
            this.olvColumnScanResultAgc.MaximumWidth = 60;
            this.olvColumnScanResultAgc.MinimumWidth = 60;
            this.olvColumnScanResultAgc.Text = "  AGC";
            // 
            // olvColumnScanResultIfBw
            // 
            this.olvColumnScanResultIfBw.AspectName = null;
            this.olvColumnScanResultIfBw.AspectToStringFormat = "{0:0.0}";
            this.olvColumnScanResultIfBw.GroupWithItemCountFormat = "IF Bandwidth: {0} ({1} bookmark)";
            this.olvColumnScanResultIfBw.GroupWithItemCountSingularFormat = "IF Bandwidth: {0} ({1} bookmarks)";
            this.olvColumnScanResultIfBw.IsEditable = false;
            this.olvColumnScanResultIfBw.MaximumWidth = 60;
            this.olvColumnScanResultIfBw.MinimumWidth = 60;
            this.olvColumnScanResultIfBw.Text = "IF BW  ";
            this.olvColumnScanResultIfBw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // objectListViewHistory
            // 
            this.objectListViewHistory.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryName);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryCategory);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryBand);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryFrequency);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryMode);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryStep);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryAnt);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryAtt);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryAGC);
            this.objectListViewHistory.AllColumns.Add(this.olvColumnHistoryIfBw);
            this.objectListViewHistory.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.objectListViewHistory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.objectListViewHistory.BackgroundImageTiled = true;
            this.objectListViewHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objectListViewHistory.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.F2Only;
            this.objectListViewHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnHistoryName,
            this.olvColumnHistoryCategory,
            this.olvColumnHistoryBand,
            this.olvColumnHistoryFrequency,
            this.olvColumnHistoryMode,
            this.olvColumnHistoryStep,
            this.olvColumnHistoryAnt,
            this.olvColumnHistoryAtt,
            this.olvColumnHistoryAGC,
            this.olvColumnHistoryIfBw});
            this.objectListViewHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.objectListViewHistory.FullRowSelect = true;
            this.objectListViewHistory.GridLines = true;
            this.objectListViewHistory.GroupWithItemCountFormat = "{0} ({1} bookmarks)";
            this.objectListViewHistory.GroupWithItemCountSingularFormat = "{0} ({1} bookmark)";
            this.objectListViewHistory.HideSelection = false;
            this.objectListViewHistory.Location = new System.Drawing.Point(0, 0);
            this.objectListViewHistory.Name = "objectListViewHistory";
            this.objectListViewHistory.ShowGroups = false;
            this.objectListViewHistory.ShowItemCountOnGroups = true;
            this.objectListViewHistory.Size = new System.Drawing.Size(728, 162);
            this.objectListViewHistory.SortGroupItemsByPrimaryColumn = false;
            this.objectListViewHistory.TabIndex = 2;
            this.objectListViewHistory.UseAlternatingBackColors = true;
            this.objectListViewHistory.UseCompatibleStateImageBehavior = false;
            this.objectListViewHistory.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnHistoryName
            // 
            this.olvColumnHistoryName.AspectName = null;
            this.olvColumnHistoryName.FillsFreeSpace = true;
            this.olvColumnHistoryName.GroupWithItemCountFormat = "Name starting with \'{0}\' ({1} bookmark)";
            this.olvColumnHistoryName.GroupWithItemCountSingularFormat = "Name starting with \'{0}\' ({1} bookmarks)";
            this.olvColumnHistoryName.Text = "Name";
            this.olvColumnHistoryName.UseInitialLetterForGroup = true;
            this.olvColumnHistoryName.Width = 100;
            // 
            // olvColumnHistoryCategory
            // 
            this.olvColumnHistoryCategory.AspectName = null;
            this.olvColumnHistoryCategory.GroupWithItemCountFormat = "Category: {0} ({1} bookmark)";
            this.olvColumnHistoryCategory.GroupWithItemCountSingularFormat = "Category: {0} ({1} bookmarks)";
            this.olvColumnHistoryCategory.Text = "Category";
            this.olvColumnHistoryCategory.Width = 70;
            // 
            // olvColumnHistoryBand
            // 
            this.olvColumnHistoryBand.AspectName = null;
            this.olvColumnHistoryBand.GroupWithItemCountFormat = "Band: {0} ({1} bookmark)";
            this.olvColumnHistoryBand.GroupWithItemCountSingularFormat = "Band: {0} ({1} bookmarks)";
            this.olvColumnHistoryBand.Text = "Band";
            this.olvColumnHistoryBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnHistoryBand.Width = 46;
            // 
            // olvColumnHistoryFrequency
            // 
            this.olvColumnHistoryFrequency.AspectName = null;
            this.olvColumnHistoryFrequency.AspectToStringFormat = "{0:0,0,.000}";
            this.olvColumnHistoryFrequency.MaximumWidth = 94;
            this.olvColumnHistoryFrequency.MinimumWidth = 94;
            this.olvColumnHistoryFrequency.Text = "Frequency    ";
            this.olvColumnHistoryFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnHistoryFrequency.Width = 94;
            // 
            // olvColumnHistoryMode
            // 
            this.olvColumnHistoryMode.AspectName = null;
            this.olvColumnHistoryMode.GroupWithItemCountFormat = "Mode: {0} ({1} bookmark)";
            this.olvColumnHistoryMode.GroupWithItemCountSingularFormat = "Mode: {0} ({1} bookmarks)";
            this.olvColumnHistoryMode.MaximumWidth = 46;
            this.olvColumnHistoryMode.MinimumWidth = 46;
            this.olvColumnHistoryMode.Text = "Mode";
            this.olvColumnHistoryMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnHistoryMode.Width = 46;
            // 
            // olvColumnHistoryStep
            // 
            this.olvColumnHistoryStep.AspectName = null;
            this.olvColumnHistoryStep.AspectToStringFormat = "{0:1}";
            this.olvColumnHistoryStep.GroupWithItemCountFormat = "Step: {0} ({1} bookmark)";
            this.olvColumnHistoryStep.GroupWithItemCountSingularFormat = "Step: {0} ({1} bookmarks)";
            this.olvColumnHistoryStep.MaximumWidth = 64;
            this.olvColumnHistoryStep.MinimumWidth = 64;
            this.olvColumnHistoryStep.Text = "Step    ";
            this.olvColumnHistoryStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnHistoryStep.Width = 64;
            // 
            // olvColumnHistoryAnt
            // 
            this.olvColumnHistoryAnt.AspectName = null;
            this.olvColumnHistoryAnt.GroupWithItemCountFormat = "Antenna: {0} ({1} bookmark)";
            this.olvColumnHistoryAnt.GroupWithItemCountSingularFormat = "Antenna: {0} ({1} bookmarks)";
            this.olvColumnHistoryAnt.MaximumWidth = 37;
            this.olvColumnHistoryAnt.MinimumWidth = 37;
            this.olvColumnHistoryAnt.Text = "Ant";
            this.olvColumnHistoryAnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnHistoryAnt.Width = 37;
            // 
            // olvColumnHistoryAtt
            // 
            this.olvColumnHistoryAtt.AspectName = null;
            this.olvColumnHistoryAtt.AspectToStringFormat = "";
            this.olvColumnHistoryAtt.GroupWithItemCountFormat = "Attenuation: {0} dB ({1} bookmark)";
            this.olvColumnHistoryAtt.GroupWithItemCountSingularFormat = "Attenuation: {0} dB ({1} bookmarks)";
            this.olvColumnHistoryAtt.MaximumWidth = 46;
            this.olvColumnHistoryAtt.MinimumWidth = 46;
            this.olvColumnHistoryAtt.Text = "Att  ";
            this.olvColumnHistoryAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumnHistoryAtt.Width = 48;
            // 
            // olvColumnHistoryAGC
            // 
            this.olvColumnHistoryAGC.AspectName = null;
            this.olvColumnHistoryAGC.GroupWithItemCountFormat = "AGC: {0} ({1} bookmark)";
            this.olvColumnHistoryAGC.GroupWithItemCountSingularFormat = "AGC: {0} ({1} bookmarks)";
            this.olvColumnHistoryAGC.MaximumWidth = 60;
            this.olvColumnHistoryAGC.MinimumWidth = 60;
            this.olvColumnHistoryAGC.Text = "  AGC";
            // 
            // olvColumnHistoryIfBw
            // 
            this.olvColumnHistoryIfBw.AspectName = null;
            this.olvColumnHistoryIfBw.AspectToStringFormat = "{0:0.0}";
            this.olvColumnHistoryIfBw.GroupWithItemCountFormat = "IF Bandwidth: {0} ({1} bookmark)";
            this.olvColumnHistoryIfBw.GroupWithItemCountSingularFormat = "IF Bandwidth: {0} ({1} bookmarks)";
            this.olvColumnHistoryIfBw.MaximumWidth = 60;
            this.olvColumnHistoryIfBw.MinimumWidth = 60;
            this.olvColumnHistoryIfBw.Text = "IF BW  ";
            this.olvColumnHistoryIfBw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Bookmarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.brushed_metal;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(737, 226);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Bookmarks";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = " Bookmarks";
            this.Load += new System.EventHandler(this.Bookmarks_Load);
            this.MouseEnter += new System.EventHandler(this.Bookmarks_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bookmarks_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPageBookmarks.ResumeLayout(false);
            this.tabPageScan.ResumeLayout(false);
            this.tabPageHistory.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewBookmarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewScanResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewHistory)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
