/*
 * Lets the user browse trending titles, or titles of one genre, from TheMovieDatabaseProvider, as
 * movies or series. Choosing a type fetches that type's genres into the second combo, with a
 * pseudo-genre of Id 0 at the top. Show then calls the trending or the discover request, depending
 * on that choice, and fills the list. Each row is tagged with its model so a double-click can open
 * its source page. Network failures are logged and reported in the status label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.Providers;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Trending movies and series, or those of a genre, from the online source.</summary>
    public partial class DiscoverForm : BaseForm
    {
        private readonly TheMovieDatabaseProvider _source;

        public DiscoverForm(TheMovieDatabaseProvider source)
        {
            InitializeComponent();
            _source = source;
            // Setting SelectedIndex raises SelectedIndexChanged, which is already wired by
            // InitializeComponent, so the genre list loads as the form is built.
            cmb_type.SelectedIndex = 0;
        }

        private MovieType SelectedType => cmb_type.SelectedIndex == 1 ? MovieType.Series : MovieType.Movie;

        private async void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var genres = await _source.GetGenresAsync(SelectedType);
                // Id 0 is the marker that ShowButton_Click checks to call GetTrendingAsync instead
                // of DiscoverAsync.
                genres.Insert(0, new GenreViewModel { Id = 0, Name = "پرطرفدار امروز" });
                cmb_genre.DisplayMember = nameof(GenreViewModel.Name);
                cmb_genre.DataSource = genres;
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting genres.");
                lbl_status.Text = "خطا در برقراری ارتباط با سرور.‏";
            }
        }

        private async void ShowButton_Click(object sender, EventArgs e)
        {
            var genre = cmb_genre.SelectedItem as GenreViewModel;
            try
            {
                // A null selection, as when the genres failed to load, also falls back to
                // trending.
                List<MovieViewModel> movies = genre == null || genre.Id == 0
                    ? await _source.GetTrendingAsync(SelectedType)
                    : await _source.DiscoverAsync(SelectedType, new List<int> { genre.Id });

                listView1.Items.Clear();
                foreach (var movie in movies)
                    listView1.Items.Add(new ListViewItem(new[] { movie.Title, movie.Year }) { Tag = movie });
                lbl_status.Text = $"{movies.Count} مورد";
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while discovering movies.");
                lbl_status.Text = "خطا در برقراری ارتباط با سرور.‏";
            }
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
                ProcessProvider.LaunchUrl(((MovieViewModel)listView1.SelectedItems[0].Tag).GetSourceUrl());
        }
    }
}
