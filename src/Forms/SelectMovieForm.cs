/*
 * Loads every stored movie once when the form loads, then filters that in-memory list on each
 * keystroke. The picked movie's id is reported through SelectedId, which stays null if the form
 * closes without a pick.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Data.Models;

namespace MovieCollection.Forms
{
    /// <summary>Picks one of the stored movies.</summary>
    public partial class SelectMovieForm : BaseForm
    {
        private List<Movie> _movies = new List<Movie>();

        public SelectMovieForm()
        {
            InitializeComponent();
        }

        public long? SelectedId { get; private set; }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            using (var connection = new SqlConnection(Program.ConnectionString))
                _movies = connection.Query<Movie>("SELECT m_id Id, m_name Name, m_year Year, m_type IsSeries FROM tbl_movies ORDER BY m_name").AsList();
            ShowMovies();
        }

        private void ShowMovies()
        {
            // An empty box matches every movie, since IndexOf with an empty string returns 0.
            var text = txt_search.Text.Trim();
            listBox1.DataSource = _movies.Where(x => x.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(x => new KeyValuePair<long, string>(x.Id, x.GetDisplayName())).ToList();
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e) => ShowMovies();

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // Also wired to the list's double-click. With no selected row nothing happens and the
            // form stays open.
            if (listBox1.SelectedItem is KeyValuePair<long, string> item)
            {
                SelectedId = item.Key;
                Close();
            }
        }
    }
}
