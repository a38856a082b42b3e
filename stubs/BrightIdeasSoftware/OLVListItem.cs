// Stand-in for OLVListItem of the ObjectListView library (BrightIdeasSoftware): a row of an ObjectListView and its model object.
using System;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVListItem : ListViewItem
    {
        internal OLVListItem(object rowObject, int displayIndex)
        {
            this.RowObject = rowObject;
            this.DisplayIndex = displayIndex;
        }

        internal object RowObject { get; private set; }

        // Position of the row in the list as it was last built (sorted order).
        public int DisplayIndex { get; private set; }
    }
}
