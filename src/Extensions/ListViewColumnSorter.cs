/*
 * Compares two list view rows by the text of one chosen subitem column, ignoring case, and returns
 * the result as is for ascending, negated for descending, and zero when no order is set.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MovieCollection
{
	public class ListViewColumnSorter : IComparer
	{
		private readonly CaseInsensitiveComparer ObjectCompare;

		public ListViewColumnSorter()
		{
			SortColumn = 0;
			Order = SortOrder.None;
			ObjectCompare = new CaseInsensitiveComparer();
		}

		public int Compare(object x, object y)
		{
			if (x is null)
				throw new ArgumentNullException(nameof(x));

			if (y is null)
				throw new ArgumentNullException(nameof(y));

			var listviewX = (ListViewItem)x;
			var listviewY = (ListViewItem)y;

			int compareResult;
			// SortColumn must be a valid subitem index on both rows, or the indexing throws.
			compareResult = ObjectCompare.Compare(listviewX.SubItems[SortColumn].Text, listviewY.SubItems[SortColumn].Text);

			if (Order == SortOrder.Ascending)
				return compareResult;
			else if (Order == SortOrder.Descending)
				return -compareResult;
			else
				return 0;
		}

		public int SortColumn { set; get; }

		public SortOrder Order { set; get; }
	}
}
