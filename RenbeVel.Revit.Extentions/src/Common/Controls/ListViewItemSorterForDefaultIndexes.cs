/*
 * Sorts entries by default index, ascending, to bring rows back to their default order.
 */
using System.Collections.Generic;

namespace RenbeVel.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes :
        IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
