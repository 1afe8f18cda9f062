/*
 * Refreshes stored movie ratings one movie at a time. The click handler loads every stored IMDb id
 * and keeps the valid ones. For each movie it asks the cache service for the scores and writes
 * them back through the data store. A failure is logged for that movie and the loop goes on, and
 * the progress bar and status label move forward after every movie.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Refreshes the IMDb, Metacritic and Rotten Tomatoes scores of the stored movies from the program's ratings server.</summary>
    public partial class UpdateRatingsForm : BaseForm
    {
        /// <summary>
        /// Built on the program-wide HttpClient from Program.
        /// </summary>
        private readonly CacheService _cacheService = new CacheService(Program.HttpClient);

        public UpdateRatingsForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
        }

        private async void StartButton_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the loop runs, so a second click cannot start
            // another pass at the same time.
            btn_start.Enabled = false;
            var movies = (await MovieDataStore.GetMovieImdbIdsAsync()).Where(x => x.ImdbId.IsImdbIdValid()).ToList();
            // The maximum is at least 1, so the bar has a valid range when there are no movies; in
            // that case the bar just stays empty.
            progressBar1.Maximum = Math.Max(1, movies.Count);
            progressBar1.Value = 0;
            var updated = 0;

            foreach (var movie in movies)
            {
                try
                {
                    var ratings = await _cacheService.GetMovieRatingAsync(movie.ImdbId);
                    // A null result stores nothing and is not counted. For example, 10 movies with
                    // 1 null result and 2 failures end with 7 updated, and the bar still reaches
                    // 10.
                    if (ratings != null)
                    {
                        await MovieDataStore.SetMovieRatingsAsync(movie.Id, ratings.ImdbRating, ratings.MetaScore, ratings.RottenScore);
                        updated++;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error while getting the ratings of {ImdbId}.", movie.ImdbId);
                }
                progressBar1.Value++;
                lbl_status.Text = $"{progressBar1.Value} از {movies.Count}";
            }

            lbl_status.Text = $"امتیاز {updated} فیلم از {movies.Count} فیلم بروزرسانی شد.‏";
            btn_start.Enabled = true;
        }
    }
}
