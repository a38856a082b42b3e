// Stand-in for OLVColumn of the ObjectListView library (BrightIdeasSoftware): a column that reads its cell values from the row object.
using System;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
            this.IsEditable = true;
            this.IsVisible = true;
        }

        public AspectGetterDelegate AspectGetter { get; set; }
        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        public bool FillsFreeSpace { get; set; }
        public string GroupWithItemCountFormat { get; set; }
        public string GroupWithItemCountSingularFormat { get; set; }
        public bool IsEditable { get; set; }
        public bool IsVisible { get; set; }
        public int MaximumWidth { get; set; }
        public int MinimumWidth { get; set; }
        public bool UseInitialLetterForGroup { get; set; }

        /// <summary>
        /// With no AspectGetter this stub returns null and ignores AspectName. The library instead
        /// reads the member that AspectName names.
        /// </summary>
        internal object GetValue(object rowObject)
        {
            return this.AspectGetter == null ? null : this.AspectGetter(rowObject);
        }

        internal string GetText(object rowObject)
        {
            object value = this.GetValue(rowObject);
            if (value == null)
            {
                return "";
            }
            if (String.IsNullOrEmpty(this.AspectToStringFormat))
            {
                return value.ToString();
            }
            return String.Format(this.AspectToStringFormat, value);
        }
    }
}
