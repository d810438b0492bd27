/*
 * Orders ListView items by the text of one subitem, compared without regard to case, so numbers
 * and dates sort as text, putting "10" before "9". Descending negates the result and None reports
 * every pair as equal. Compare casts both arguments to ListViewItem, so it only suits use as a
 * ListView's item sorter.
 */
using System;
using System.Collections;
using System.Windows.Forms;

public class ListViewColumnSorter : System.Collections.IComparer
{
    private int ColumnToSort;
    private SortOrder OrderOfSort;
    private CaseInsensitiveComparer ObjectCompare;

    public ListViewColumnSorter()
    {
        ColumnToSort = 0;
        // With SortOrder.None every comparison returns 0, so nothing is reordered until Order is
        // set.
        OrderOfSort = SortOrder.None;
        ObjectCompare = new CaseInsensitiveComparer();
    }

    public int Compare(Object x, Object y)
    {
        int compareResult;

        ListViewItem listviewX = (ListViewItem)x;
        ListViewItem listviewY = (ListViewItem)y;

        // Every item has a subitem at SortColumn: fillTimesListView moves the sort column onto the
        // columns it rebuilds.
        compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

        if (OrderOfSort == SortOrder.Ascending)
        {

            return compareResult;
        }
        else if (OrderOfSort == SortOrder.Descending)
        {

            return (-compareResult);
        }
        else
        {

            return 0;
        }
    }

    public int SortColumn
    {
        set
        {
            ColumnToSort = value;
        }
        get
        {
            return ColumnToSort;
        }
    }

    public SortOrder Order
    {
        set
        {
            OrderOfSort = value;
        }
        get
        {
            return OrderOfSort;
        }
    }
}
