/*
 * Declares delegate signatures through which callers supply functions that read or write values on
 * row objects, format or draw rows, sort by a column, and fetch a row object by index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Delegates that are used to talk with model 
    /// </summary>
    public delegate object AspectGetterDelegate(Object rowObject);
    public delegate void SortDelegate(OLVColumn column, SortOrder sortOrder);
    public delegate void AspectPutterDelegate(object rowObject, object newValue);
    public delegate string AspectToStringConverterDelegate(object value);
    public delegate object GroupKeyGetterDelegate(object rowObject);
    public delegate string GroupKeyToTitleConverterDelegate(object groupKey);
    public delegate object ImageGetterDelegate(object rowObject);
    /// <summary>
    /// Returns bool rather than CheckState, so this getter can report only two states.
    /// </summary>
    public delegate bool CheckStateGetterDelegate(object rowObject);
    /// <summary>
    /// Unlike the aspect putter, this returns a CheckState, so the implementation hands back a
    /// state instead of only storing newValue.
    /// </summary>
    public delegate CheckState CheckStatePutterDelegate(object rowObject, CheckState newValue);
    public delegate void RenderDelegate(DrawListViewSubItemEventArgs e, Graphics g, Rectangle r, Object rowObject);
    public delegate void RowFormatterDelegate(OLVListItem olvItem);
    public delegate Object RowGetterDelegate(int rowIndex);

}
