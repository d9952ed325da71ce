/*
 * Pairs a list view item with its current and default positions and a checked flag, so the
 * original order can be restored.
 */
using System.Windows.Forms;

namespace TorraDor.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
{
    public ListViewItem clone = clone;
    public int currentIndex = currentIndex;
    public int defaultIndex = defaultIndex;
    public bool check = check;
}
