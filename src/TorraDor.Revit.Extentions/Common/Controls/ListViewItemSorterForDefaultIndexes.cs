/*
 * Compares list entries only by default index, ascending, so sorting with it restores the default
 * order.
 */
using System.Collections.Generic;

namespace TorraDor.Revit.Extentions.Common.Controls;

public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        // Default indexes 3 and 5 give a negative result, placing the first entry earlier.
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
