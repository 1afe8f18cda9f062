/*
 * Opens on the given date and preselects the date option only when that date is not today. Callers
 * read IsDateSelected and SelectedDate after OK.
 */
using System;
using System.Windows.Forms;

namespace MovieCollection.Forms
{
    /// <summary>Picks the day of the TV schedule: today, or a chosen date.</summary>
    public partial class SelectDateForm : BaseForm
    {
        public SelectDateForm(DateTime date)
        {
            InitializeComponent();
            dateTimePicker1.Value = date;
            rdb_date.Checked = date.Date != DateTime.Today;
            rdb_today.Checked = !rdb_date.Checked;
        }

        public bool IsDateSelected => rdb_date.Checked;

        /// <summary>
        /// The time of day is dropped, so only the calendar day is returned.
        /// </summary>
        public DateTime SelectedDate => dateTimePicker1.Value.Date;

        private void OkButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
