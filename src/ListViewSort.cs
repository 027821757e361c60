/*
 * Orders two ListView rows by the text of one column, ascending or descending, as the comparer for
 * a ListView sort.
 */
using System.Collections;
using System.Windows.Forms;

namespace CountPageExcelWord
{
    public class ListViewSort : IComparer
    {
        private int col;
        private bool sortFlag;  
        public ListViewSort(int p_col, bool p_flag)
        {
            col=p_col;
            sortFlag=p_flag;

        }
        public int Compare(object x,object y)
        {
            int tempInt;
            ListViewItem itemX=(ListViewItem)x; 
            ListViewItem itemY=(ListViewItem)y; 
            // A plain string comparison, so numbers sort as text: "10" comes before "9" in
            // ascending order. When sortFlag is false the result is negated to give descending
            // order.
            tempInt=itemX.SubItems[col].Text.CompareTo(itemY.SubItems[col].Text);
            if( sortFlag )
                return tempInt;
            else
                return -tempInt; 
        }

    }
}
