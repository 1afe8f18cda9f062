/*
 * Shows counts from the movie database as horizontal bars, with one chart per Charts entry. The
 * combo box lists the chart titles. Picking one runs its SQL through Dapper, stores the rows in
 * _items, shows their sum and invalidates the panel, whose Paint handler draws a bar per row of
 * _items. Form_Load selects the first chart so one appears on opening.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Models.ViewModels;

namespace MovieCollection.Forms
{
    /// <summary>Counts of the collection (movies and series, genres, years, qualities, watched) drawn as bars.</summary>
    public partial class StatisticsForm : BaseForm
    {
        /// <summary>
        /// Each query must return columns named Name and Value for Dapper to map onto
        /// ChartViewModel. The combo box index equals the array index.
        /// </summary>
        private static readonly (string Title, string Query)[] Charts =
        {
            ("فیلم و سریال", "SELECT CASE WHEN m_type = 1 THEN 'سریال' ELSE 'فیلم' END Name, COUNT(m_id) Value FROM tbl_movies GROUP BY m_type"),
            ("ژانرها", "SELECT g_name Name, COUNT(m_id) Value FROM vw_genres GROUP BY g_name ORDER BY Value DESC"),
            ("سال تولید", "SELECT m_year Name, COUNT(m_id) Value FROM tbl_movies WHERE m_year IS NOT NULL AND m_year <> '' GROUP BY m_year ORDER BY m_year"),
            ("کیفیت", "SELECT m_quality Name, COUNT(m_id) Value FROM tbl_movies WHERE m_quality IS NOT NULL AND m_quality <> '' GROUP BY m_quality ORDER BY Value DESC"),
            ("دیده شده", "SELECT CASE WHEN m_watched = 1 THEN 'دیده شده' ELSE 'دیده نشده' END Name, COUNT(m_id) Value FROM tbl_movies GROUP BY m_watched"),
        };

        private List<ChartViewModel> _items = new List<ChartViewModel>();

        public StatisticsForm()
        {
            InitializeComponent();
            cmb_chart.Items.AddRange(Charts.Select(x => (object)x.Title).ToArray());
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            cmb_chart.SelectedIndex = 0;
        }

        private void ChartComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (var connection = new SqlConnection(Program.ConnectionString))
                _items = connection.Query<ChartViewModel>(Charts[cmb_chart.SelectedIndex].Query).AsList();
            lbl_total.Text = $"مجموع: {_items.Sum(x => x.Value)}";
            panel_chart.Invalidate();
        }

        private void ChartPanel_Paint(object sender, PaintEventArgs e)
        {
            if (_items.Count == 0)
                return;

            const int labelWidth = 140;
            // Rows are at most 28 px tall and shrink to fit. A 390 px panel with 40 rows gives
            // (390 - 10) / 40 = 9 px each.
            var rowHeight = Math.Min(28, (panel_chart.Height - 10) / _items.Count);
            var max = _items.Max(x => x.Value);
            using (var brush = new SolidBrush(AccentColor))
            {
                for (var i = 0; i < _items.Count; i++)
                {
                    var y = 5 + i * rowHeight;
                    // Bars scale to the largest value, which gets the full width left after the
                    // 140 px label column and 60 px for the count. Multiplying before dividing
                    // avoids truncating small ratios: a 700 px panel with value 5 and max 20 gives
                    // 500 * 5 / 20 = 125 px. Math.Max stops a max of 0 from dividing by zero.
                    var width = (int)((panel_chart.Width - labelWidth - 60) * _items[i].Value / Math.Max(1, max));
                    TextRenderer.DrawText(e.Graphics, _items[i].Name, Font, new Rectangle(panel_chart.Width - labelWidth, y, labelWidth - 5, rowHeight), ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.RightToLeft);
                    // Bars grow leftward from 10 px left of the labels, and the count is drawn 40
                    // px past the bar's left end.
                    e.Graphics.FillRectangle(brush, panel_chart.Width - labelWidth - 10 - width, y + 4, width, rowHeight - 8);
                    TextRenderer.DrawText(e.Graphics, _items[i].Value.ToString(), Font, new Point(panel_chart.Width - labelWidth - 50 - width, y + 6), ForeColor);
                }
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
