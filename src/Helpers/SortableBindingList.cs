/*
 * Sorts the list in place when a bound grid asks for it. ApplySortCore reorders the inner item
 * list by the chosen property and records the property and direction that the Core getters report
 * back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MovieCollection
{
    /// <summary>A binding list that a DataGridView can sort by clicking a column header.</summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _isSorted;
        protected override ListSortDirection SortDirectionCore => _sortDirection;
        protected override PropertyDescriptor SortPropertyCore => _sortProperty;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // ToList builds the sorted copy before Items is cleared; a lazy query would read the
            // list after it was emptied. OrderBy is stable, so rows with equal values keep their
            // previous order.
            var sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(x => prop.GetValue(x)).ToList()
                : Items.OrderByDescending(x => prop.GetValue(x)).ToList();

            // Items is the inner list, so these changes raise no per-item events. The single Reset
            // at the end tells the grid to reload every row.
            Items.Clear();
            foreach (var item in sorted)
            {
                Items.Add(item);
            }

            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only clears the sort state; the items keep their current order.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }
    }
}
