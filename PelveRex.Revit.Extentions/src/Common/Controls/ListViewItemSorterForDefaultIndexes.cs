/*
 * Compares row records by default index only, so sorting a list with it puts rows in their default
 * order.
 */
using System;
using System.Collections.Generic;

namespace PelveRex.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass item1, ListViewFieldsOrderListClass item2)
        {
            return item1.defaultIndex.CompareTo(item2.defaultIndex);
        }
    }
}
