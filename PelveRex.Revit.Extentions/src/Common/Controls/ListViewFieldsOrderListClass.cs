/*
 * Holds one list-view row as a ListViewItem along with its current position, default position and
 * checked state, so a sorter can order rows by default position.
 */
using Ac.Mui;
using System.Windows.Forms;

namespace PelveRex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
