/*
 * Runs a search-and-save window for one movie, series or anime. The keyword, IMDb id or source id
 * from the search box goes to one of the providers; the returned MovieViewModel is kept in _model
 * and copied into the editable fields. The Save button turns those fields back into a Movie
 * record, with cast, genres, directors, an optional file, a poster and a collection. Every search
 * first clears _model and _movieId through ClearMovieData, and ShowMovieData sets _movieId when
 * the title is already stored; SetButtonsEnabled reads _movieId to keep Save disabled for such
 * titles. Callers configure the form through the public Set methods before it is shown, because
 * Form_Load reads _searchOnLoad only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.Providers;
using MovieCollection.Services;
using MovieCollection.TheMovieDatabase.Enums;
using MovieFileLibrary;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class SearchAndSaveForm : BaseForm
    {
        /// <summary>
        /// TheMovieDatabase provider built with W500 poster size; used for the main lookups,
        /// translations, image albums and the discover window.
        /// </summary>
        private readonly TheMovieDatabaseProvider _movieSource;
        /// <summary>
        /// Queried only for IMDb-id searches, and only when the first lookup found nothing and the
        /// alternative endpoint setting is on.
        /// </summary>
        private readonly OpenMovieDatabaseProvider _cacheSource;
        /// <summary>
        /// Serves anime searches by name and by id, and anime image albums.
        /// </summary>
        private readonly MyAnimeListProvider _animeSource;
        /// <summary>
        /// Built on the shared program HTTP client; used to fetch ratings and to report IMDb ids
        /// that the main source did not find.
        /// </summary>
        private readonly CacheService _cacheService;
        /// <summary>
        /// Parses a dropped or browsed file name into title, year, IMDb id, series flag, season and
        /// episode for PerformAutoDetect.
        /// </summary>
        private readonly MovieDetector _detector;
        /// <summary>
        /// Result of the latest search; ClearMovieData sets it to null, and Save, the album, link
        /// and IMDb buttons and GetRatings all read it.
        /// </summary>
        private MovieViewModel _model;
        /// <summary>
        /// Id of a stored movie that matches the current result; when set, Save stays disabled and
        /// the file manager button is shown.
        /// </summary>
        private long? _movieId;
        /// <summary>
        /// Read once in Form_Load; setting it after the form has loaded has no effect.
        /// </summary>
        private bool _searchOnLoad;
        /// <summary>
        /// True when at least one movie folder is registered; PerformAutoDetect fills the file
        /// fields only when this is set.
        /// </summary>
        private bool _isAddingFilesAllowed;
        private bool _closeRightAfterSave;
        /// <summary>
        /// Read by SaveButton_Click; SetWatchedValue keeps it in step with the button icon and
        /// tooltip.
        /// </summary>
        private bool _isWatched;
        /// <summary>
        /// When set, the saved movie goes into this collection, and ShowMovieData skips the
        /// auto-collection status and prompt.
        /// </summary>
        private long? _collectionId;

        /// <summary>
        /// InitializeComponent must run first because the next two calls touch designer controls.
        /// The providers are created afterwards, so neither init method may use them.
        /// </summary>
        public SearchAndSaveForm()
        {
            InitializeComponent();
            InitializeSearchType();
            InitializeDefaultValues();

            _movieSource = Essentials.GetTheMovieDatabaseProvider(PosterSize.W500);
            _cacheSource = Essentials.GetOpenMovieDatabaseProvider();
            _animeSource = Essentials.GetMyAnimeListProvider();
            _cacheService = new CacheService(Program.HttpClient);
            _detector = new MovieDetector();
        }

        /// <summary>
        /// Binds the search type combo to five MovieSearch entries. MovieTmdbId and SeriesTmdbId,
        /// which PerformSearchAsync also handles, are not among them.
        /// </summary>
        private void InitializeSearchType()
        {
            var items = new[]
            {
                MovieSearch.Create("نام فیلم", SearchBy.MovieName),
                MovieSearch.Create("نام سریال", SearchBy.SeriesName),
                MovieSearch.Create("کد IMDb", SearchBy.ImdbId),
                MovieSearch.Create("نام انیمه (MAL)", SearchBy.AnimeName),
                MovieSearch.Create("کد انیمه (MAL)", SearchBy.AnimeId)
            };

            // ValueMember and DisplayMember are set before DataSource so the binding uses them at
            // once; SelectedValue then yields the SearchBy value that the handlers cast directly.
            cmb_searchtype.ValueMember = "Value";
            cmb_searchtype.DisplayMember = "Name";
            cmb_searchtype.DataSource = items;
        }

        /// <summary>
        /// Gives both combos a selection if binding left none. Index 0 of cmb_movietype is the
        /// movie entry, which SaveButton_Click reads as IsSeries false. The remaining calls reset
        /// the watched state, disable or hide the buttons that depend on a result, and enable the
        /// quick-add file group according to the registered folders.
        /// </summary>
        private void InitializeDefaultValues()
        {
            if (cmb_searchtype.SelectedIndex == -1)
            {
                cmb_searchtype.SelectedIndex = 0;
            }

            if (cmb_movietype.SelectedIndex == -1)
            {
                cmb_movietype.SelectedIndex = 0;
            }

            SetWatchedValue(false);
            SetLinkButtonEnabled(false);
            SetPhotoAlbumVisibility(false);
            SetImdbButtonVisibility(false);
            SetFileManagerVisibility(false);
            SetSeriesCounterVisibility(false);
            SetAlternativeStatusVisibility(false);
            CheckBaseFoldersStatus();
        }

        /// <summary>
        /// The stored id changes two later steps: SaveButton_Click adds the new movie to this
        /// collection, and ShowMovieData no longer shows the collection status.
        /// </summary>
        public void SetCollection(long collectionId, string collectionName)
        {
            _collectionId = collectionId;
            lbl_title.Text = $"جستجو و ثبت فیلم برای مجموعه {collectionName}";
        }

        /// <summary>
        /// The year is overwritten only when one is given, so a null or empty year keeps the
        /// current text.
        /// </summary>
        public void SetSearch(SearchBy searchBy, string query, string year = null)
        {
            txt_searchkeyword.Text = query;
            if (!string.IsNullOrEmpty(year))
            {
                txt_searchyear.Text = year;
            }
            // Set last, because the SelectedIndexChanged handler it can raise enables or disables
            // the year box for the chosen type.
            cmb_searchtype.SelectedValue = searchBy;
        }

        /// <summary>
        /// Only effective before the form loads, since Form_Load reads the flag a single time.
        /// </summary>
        public void SetSearchOnLoad(bool value)
        {
            _searchOnLoad = value;
        }

        /// <summary>
        /// Fills keyword, year and file path from an auto-detected model. The series branch needs
        /// season and episode both present and a season above 0. For example, Season 2 and Episode
        /// 5 show the counters with 2 and 5, while Season 0 falls back to a movie-name search.
        /// </summary>
        public void SetSearchByPath(AutoMovieViewModel model, bool performSearch = true)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            txt_searchkeyword.Text = model.Title;
            txt_searchyear.Text = model.Year;
            txt_filepath.Text = model.Path;

            if (model.IsSeries && model.Season.HasValue && model.Episode.HasValue && model.Season.Value > 0)
            {
                SetSeriesCounterVisibility(true);
                cmb_searchtype.SelectedValue = SearchBy.SeriesName;
                // num_season accepts 1 to 999 and num_episode 0 to 999 (designer limits);
                // NumericUpDown throws ArgumentOutOfRangeException for values outside those
                // ranges.
                num_season.Value = model.Season.Value;
                num_episode.Value = model.Episode.Value;
            }
            else
            {
                cmb_searchtype.SelectedValue = SearchBy.MovieName;
            }

            // With no automatic search, the status asks the user to check the keyword and click
            // search, and _searchOnLoad keeps its previous value.
            if (performSearch == false)
            {
                SetStatus("لطفاً عبارت جستجو را بررسی کرده و سپس بر روی «جستجو» کلیک کنید.");
                return;
            }

            // performSearch is always true at this point, so this just arms the search in
            // Form_Load.
            _searchOnLoad = performSearch;
        }

        public void SetCloseFormAfterSave(bool value)
        {
            _closeRightAfterSave = value;
        }

        /// <summary>
        /// Applies the accent color to the title panel and to the rater's hover and empty colors,
        /// replacing the designer colors. The autocomplete lists are loaded before the optional
        /// search, which runs last and is awaited.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            rater1.ShapeColorHover = AccentColor;
            rater1.ShapeBorderHoverColor = AccentColor;
            rater1.ShapeBorderEmptyColor = AccentColor;

            LoadCountries();
            LoadLanguages();

            if (_searchOnLoad)
            {
                await PerformSearchAsync();
            }
        }

        /// <summary>
        /// Offers every stored country as a suggestion in the country box; suggest mode only
        /// proposes entries, so any text can still be typed.
        /// </summary>
        private void LoadCountries()
        {
            var countries = MovieDataStore.GetAllCountries();
            var source = new AutoCompleteStringCollection();
            source.AddRange(countries.ToArray());
            txt_country.AutoCompleteCustomSource = source;
            txt_country.AutoCompleteMode = AutoCompleteMode.Suggest;
            txt_country.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// Same pattern as LoadCountries, for the language box.
        /// </summary>
        private void LoadLanguages()
        {
            var languages = MovieDataStore.GetAllLanguages();
            var source = new AutoCompleteStringCollection();
            source.AddRange(languages.ToArray());
            txt_language.AutoCompleteCustomSource = source;
            txt_language.AutoCompleteMode = AutoCompleteMode.Suggest;
            txt_language.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// Disables the whole quick-add file group when no base folder exists.
        /// FolderOptionsMenu_Click calls it again after the options dialog closes.
        /// </summary>
        private void CheckBaseFoldersStatus()
        {
            _isAddingFilesAllowed = MovieFolderDataStore.GetMovieFolders().Any();
            grp_quickaddfile.Enabled = _isAddingFilesAllowed;
        }

        /// <summary>
        /// Empties every result field and resets the result-dependent buttons. The cover cursor
        /// returns to default until CoverPictureBox_LoadCompleted sets the hand again.
        /// </summary>
        private void ClearMovieData()
        {
            txt_title.Clear();
            txt_year.Clear();
            txt_releasedate.Clear();
            cmb_movietype.SelectedIndex = 0;
            txt_overview.Clear();
            txt_runtime.Clear();
            txt_language.Clear();
            txt_country.Clear();
            txt_rated.Clear();
            txt_writers.Clear();
            list_genre.Items.Clear();
            list_cast.Items.Clear();
            list_directors.Items.Clear();
            pictureBox_cover.Image = null;
            pictureBox_cover.Cursor = Cursors.Default;

            // The per-copy choices (watched, dubbed, double language, user rating) are reset only
            // when no file path is set. PerformAutoDetect sets the path and the dubbed flag before
            // it triggers the search that calls this method, so the detected flags survive the
            // search.
            if (string.IsNullOrEmpty(txt_filepath.Text))
            {
                SetWatchedValue(false);
                chk_doubled.Checked = false;
                chk_doublelanguage.Checked = false;
                rater1.CurrentRating = 0;
            }

            // With _model and _movieId cleared, a search that finds nothing leaves no stale
            // result; the later SetButtonsEnabled(true) then re-enables Save because _movieId is
            // null.
            _model = null;
            _movieId = null;
            ResetScores();
            SetLinkButtonEnabled(false);
            SetPhotoAlbumVisibility(false);
            SetImdbButtonVisibility(false);
            SetFileManagerVisibility(false);
            SetAlternativeStatusVisibility(false);
        }

        /// <summary>
        /// Hides the score labels and separator and clears their text. PreviewRatings calls it
        /// first so that scores from a previous title never remain.
        /// </summary>
        private void ResetScores()
        {
            lbl_imdbscore.Visible = false;
            lbl_imdbvoters.Visible = false;
            lbl_metascore.Visible = false;
            lbl_rottentomatoes.Visible = false;
            btn_sep.Visible = false;

            lbl_imdbscore.ResetText();
            lbl_imdbvoters.ResetText();
            lbl_metascore.ResetText();
            lbl_rottentomatoes.ResetText();
        }

        /// <summary>
        /// Save follows the flag only while no stored movie matches. For example, after a search
        /// finds an existing title, the finally block passes true but Save stays disabled because
        /// _movieId has a value. The search group follows the flag directly.
        /// </summary>
        private void SetButtonsEnabled(bool isEnabled)
        {
            btn_save.Enabled = isEnabled && !_movieId.HasValue;
            groupBox1.Enabled = isEnabled;
        }

        private void SetFileManagerVisibility(bool value)
        {
            btn_fileManager.Visible = value;
        }

        /// <summary>
        /// Changes Enabled rather than Visible, so the button stays visible but greyed out.
        /// </summary>
        private void SetPhotoAlbumVisibility(bool value)
        {
            btn_photoalbum.Enabled = value;
        }

        /// <summary>
        /// Also changes Enabled only; ShowMovieData passes whether the result has a valid IMDb id.
        /// </summary>
        private void SetImdbButtonVisibility(bool value)
        {
            btn_imdb.Enabled = value;
        }

        private void SetLinkButtonEnabled(bool value)
        {
            btn_link.Enabled = value;
        }

        /// <summary>
        /// Shows or hides the season and episode labels and counters together; the counter values
        /// are kept while they are hidden.
        /// </summary>
        private void SetSeriesCounterVisibility(bool value)
        {
            lbl_episode.Visible = value;
            lbl_season.Visible = value;
            num_season.Visible = value;
            num_episode.Visible = value;
        }

        /// <summary>
        /// Keeps _isWatched, the button icon and its tooltip consistent, so the field always
        /// matches what the user sees.
        /// </summary>
        private void SetWatchedValue(bool value)
        {
            _isWatched = value;
            btn_watched.Image = _isWatched
            ? Properties.Resources.icons8_eye_24
            : Properties.Resources.icons8_invisible_24;

            string text = _isWatched ? "حذف از مشاهده شده" : "افزودن به مشاهده شده";

            toolTip1.SetToolTip(btn_watched, text);
        }

        private async void SearchButton_Click(object sender, EventArgs e)
        {
            await PerformSearchAsync();
        }

        /// <summary>
        /// Trims the keyword and writes it back, then validates in three steps: an empty keyword, a
        /// malformed IMDb id, and a non-numeric id for the source-id types. Each failure shows a
        /// red status and focuses the box without clearing the current result.
        /// </summary>
        private async Task PerformSearchAsync()
        {
            txt_searchkeyword.Text = txt_searchkeyword.Text.Trim();
            if (string.IsNullOrWhiteSpace(txt_searchkeyword.Text))
            {
                SetStatus("عبارت جستجو وارد نشده است.‏", true);
                txt_searchkeyword.Select();
                return;
            }

            var searchBy = (SearchBy)cmb_searchtype.SelectedValue;

            if (searchBy == SearchBy.ImdbId && !txt_searchkeyword.Text.IsImdbIdValid())
            {
                SetStatus("کد IMDb وارد شده صحیح نیست.", true);
                txt_searchkeyword.Select();
                return;
            }

            // For the id-based types the keyword must parse as an int. "12345" passes; "abc", or a
            // number larger than int.MaxValue, is rejected.
            var searchBySourceIds = new[] { SearchBy.MovieTmdbId, SearchBy.SeriesTmdbId, SearchBy.AnimeId };
            if (searchBySourceIds.Contains(searchBy) && int.TryParse(txt_searchkeyword.Text, out _) == false)
            {
                SetStatus("کد وارد شده صحیح نیست.", true);
                txt_searchkeyword.Select();
                return;
            }

            // Clearing happens before the request, so the old result never appears next to the new
            // status. The buttons are disabled until the finally block.
            ClearMovieData();
            SetStatus("در حال جستجو...");
            SetButtonsEnabled(false);

            // The keyword and year are copied to locals, so edits made while the request is
            // awaited do not change it.
            string searchKeyword = txt_searchkeyword.Text;
            string searchYear = txt_searchyear.Text;

            try
            {
                // Picks the provider call for the search type. An anime name search keeps only the
                // first match, and an empty or null list leaves _model null. Any other type throws
                // NotSupportedException, which the general catch below turns into a status
                // message.
                if (searchBy == SearchBy.MovieName)
                {
                    _model = await _movieSource.GetMovieByNameAsync(searchKeyword, MovieType.Movie, searchYear);
                }
                else if (searchBy == SearchBy.SeriesName)
                {
                    _model = await _movieSource.GetMovieByNameAsync(searchKeyword, MovieType.Series, searchYear);
                }
                else if (searchBy == SearchBy.ImdbId)
                {
                    _model = await _movieSource.GetMovieByImdbIdAsync(searchKeyword);
                }
                else if (searchBy == SearchBy.MovieTmdbId)
                {
                    _model = await _movieSource.GetMovieBySourceIdAsync(searchKeyword, MovieType.Movie);
                }
                else if (searchBy == SearchBy.SeriesTmdbId)
                {
                    _model = await _movieSource.GetMovieBySourceIdAsync(searchKeyword, MovieType.Series);
                }
                else if (searchBy == SearchBy.AnimeName)
                {
                    var animes = await _animeSource.GetAnimesByNameAsync(searchKeyword);
                    _model = animes?.FirstOrDefault();
                }
                else if (searchBy == SearchBy.AnimeId)
                {
                    _model = await _animeSource.GetAnimeByIdAsync(searchKeyword);
                }
                else
                {
                    throw new NotSupportedException();
                }

                // Fallback only for IMDb-id searches with the alternative endpoint setting on. The
                // missing id is reported whether or not the alternative source finds it, and the
                // report is not awaited.
                if (_model == null && searchBy == SearchBy.ImdbId && Program.UserSettings.Current.Application.UseAlternativeEndpoint)
                {
                    SetStatus("درحال جستجو در سرور جایگزین...");
                    _model = await _cacheSource.GetMovieByImdbIdAsync(searchKeyword);
                    TryReportMissingMovie(searchKeyword);
                }

                // A null result ends here; the finally block still re-enables the buttons.
                if (_model == null)
                {
                    SetStatus("جستجوی شما نتیجه‌ای در بر نداشت، لطفاً عبارت جستجو را بررسی کرده و مجدداً تلاش کنید.", true);
                    return;
                }

                // Translations come first so ShowMovieData can use the alternative title and
                // overview. Ratings are requested last, fire-and-forget, and may arrive after this
                // method has returned.
                await GetTranslationsAsync(_model);
                ShowMovieData(_model);
                GetRatings(_model.ImdbId);
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting movie data.");
                SetStatus("خطا در برقراری ارتباط با سرور، لطفاً اتصال خود را به اینترنت بررسی کنید.‏", true);
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message, true);
            }
            finally
            {
                SetButtonsEnabled(true);
            }
        }

        /// <summary>
        /// async void so the search does not wait for the report; failures are only logged and
        /// never reach the user.
        /// </summary>
        private async void TryReportMissingMovie(string imdbId)
        {
            try
            {
                await _cacheService.SetMissingMovieAsync(imdbId);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while reporting missing movie.");
            }
        }

        /// <summary>
        /// Lists several matches for name searches only, using a separate provider with W154
        /// posters for the thumbnails. The current result is not cleared until the user picks an
        /// entry, so closing the picker keeps what is shown.
        /// </summary>
        private async Task PerformSearchMoreAsync()
        {
            if (string.IsNullOrWhiteSpace(txt_searchkeyword.Text))
            {
                SetStatus("عبارت جستجو وارد نشده است.‏", true);
                txt_searchkeyword.Select();
                return;
            }

            var searchBy = (SearchBy)cmb_searchtype.SelectedValue;
            var movieSearchOptions = new[] { SearchBy.MovieName, SearchBy.SeriesName, SearchBy.AnimeName };

            if (movieSearchOptions.Contains(searchBy) == false)
            {
                SetStatus("لطفاً گزینه «بر اساس» را به فیلم و یا سریال تغییر دهید.‏", true);
                return;
            }

            SetStatus("در حال جستجو...");
            SetButtonsEnabled(false);

            string searchKeyword = txt_searchkeyword.Text;
            string searchYear = txt_searchyear.Text;

            try
            {
                var thumbnailProvider = Essentials.GetTheMovieDatabaseProvider(PosterSize.W154);
                List<MovieViewModel> movies = null;
                if (searchBy == SearchBy.MovieName)
                {
                    movies = await thumbnailProvider.GetMoviesByNameAsync(searchKeyword, MovieType.Movie, searchYear);
                }
                else if (searchBy == SearchBy.SeriesName)
                {
                    movies = await thumbnailProvider.GetMoviesByNameAsync(searchKeyword, MovieType.Series, searchYear);
                }
                else if (searchBy == SearchBy.AnimeName)
                {
                    movies = await _animeSource.GetAnimesByNameAsync(searchKeyword);
                }
                else
                {
                    throw new NotSupportedException();
                }

                if (movies == null || movies.Count == 0)
                {
                    SetStatus("جستجوی شما نتیجه‌ای در بر نداشت، لطفاً عبارت جستجو را بررسی کرده و مجدداً تلاش کنید.‏", true);
                    return;
                }

                SetStatus("جستجوی موارد بیشتر با موفقیت انجام شد.");

                // SelectedItem stays null when the dialog closes without a choice, and that path
                // returns without touching the fields.
                using (var moreForm = new SelectMoreForm())
                {
                    var items = movies.Select(movie => new PosterItemViewModel
                    {
                        SourceObject = movie,
                        ImageUrl = movie.PosterUrl,
                        Text = movie.GetDisplayTitle()
                    });

                    moreForm.SetValues(items);
                    moreForm.SetTitle(@"جستجو برای: " + searchKeyword);
                    moreForm.ShowDialog(this);

                    if (moreForm.SelectedItem == null)
                    {
                        return;
                    }

                    var selectedMovie = moreForm.SelectedItem.SourceObject as MovieViewModel;

                    ClearMovieData();

                    // A TheMovieDatabase pick is fetched again by source id and type through the
                    // W500 provider; an anime pick is used exactly as the list returned it.
                    if (selectedMovie.Source == Source.TheMovieDatabase)
                    {
                        SetStatus("درحال دریافت اطلاعات تکمیلی...");
                        _model = await _movieSource.GetMovieBySourceIdAsync(selectedMovie.SourceId, selectedMovie.Type);
                    }
                    else
                    {
                        _model = selectedMovie;
                    }

                    if (_model == null)
                    {
                        SetStatus("جستجوی شما نتیجه‌ای در بر نداشت، لطفاً عبارت جستجو را بررسی کرده و مجدداً تلاش کنید.", true);
                        return;
                    }

                    await GetTranslationsAsync(_model);
                    ShowMovieData(_model);
                    GetRatings(_model.ImdbId);
                }
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting movie data.");
                SetStatus("خطا در برقراری ارتباط با سرور، لطفاً اتصال خود را به اینترنت بررسی کنید.‏", true);
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message, true);
            }
            finally
            {
                SetButtonsEnabled(true);
            }
        }

        /// <summary>
        /// Runs only for TheMovieDatabase results when the source language is not English. The
        /// translation is matched on the enum name as a string, so the enum names must match the
        /// provider's Language values. When nothing matches, AlternativeTitle and
        /// AlternativeOverview become null. Errors are logged and the search continues without a
        /// translation.
        /// </summary>
        private async Task GetTranslationsAsync(MovieViewModel model)
        {
            if (model.Source != Source.TheMovieDatabase ||
                Program.UserSettings.Current.Application.SourceLanguage == SourceLanguage.English)
            {
                return;
            }

            var currentLanguage = Program.UserSettings.Current.Application.SourceLanguage.ToString();

            try
            {
                var translations = await _movieSource.GetTranslationsBySourceIdAsync(model.SourceId, model.Type);
                var selectedTranslation = translations.FirstOrDefault(x => x.Language == currentLanguage);

                model.AlternativeTitle = selectedTranslation?.Title;
                model.AlternativeOverview = selectedTranslation?.Overview;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting translation data.");
            }
        }

        /// <summary>
        /// async void, so it runs on after ShowMovieData. The ratings are written into _model only
        /// if _model still has the same IMDb id, since a newer search may have replaced it in the
        /// meantime. The labels are previewed either way. On failure, the labels keep what
        /// ShowMovieData showed.
        /// </summary>
        private async void GetRatings(string imdbId)
        {
            MovieViewModel omdb = null;
            try
            {
                omdb = await _cacheService.GetMovieRatingAsync(imdbId);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting ratings.");
            }

            if (omdb != null)
            {
                if (_model?.ImdbId == imdbId)
                    _model.SetRatings(omdb);

                PreviewRatings(omdb);
            }
        }

        /// <summary>
        /// Rebuilds the score strip from one model, showing only the values it has.
        /// </summary>
        private void PreviewRatings(MovieViewModel model)
        {
            ResetScores();

            if (model.ImdbRating.HasValue)
            {
                lbl_imdbscore.Visible = true;
                // Format N1 rounds to one decimal with culture separators, for example 7.85 gives
                // "7.9".
                lbl_imdbscore.Text = model.ImdbRating.Value.ToString("N1");
                toolTip1.SetToolTip(lbl_imdbscore, "IMDb");
            }

            if (model.MetaScore.HasValue)
            {
                lbl_metascore.Visible = true;
                lbl_metascore.Text = model.MetaScore.Value.ToString();
                toolTip1.SetToolTip(lbl_metascore, "Metacritic");

            }

            string votesText = model.ImdbVotes;
            if (!string.IsNullOrWhiteSpace(votesText))
            {
                lbl_imdbvoters.Visible = true;
                lbl_imdbvoters.Text = votesText;
                toolTip1.SetToolTip(lbl_imdbvoters, "تعداد رأی دهندگان IMDb");
            }

            if (model.RottenScore.HasValue)
            {
                lbl_rottentomatoes.Visible = true;
                // Shown as a percentage, for example 87 gives "87%".
                lbl_rottentomatoes.Text = $"{model.RottenScore.Value}%";
                toolTip1.SetToolTip(lbl_rottentomatoes, "Rotten Tomatoes");
            }

            // The separator appears when any score label is visible.
            btn_sep.Visible = lbl_imdbscore.Visible || lbl_imdbvoters.Visible ||
                lbl_metascore.Visible || lbl_rottentomatoes.Visible;
        }

        /// <summary>
        /// Copies a result into the editable fields, looks up whether it is already stored, and
        /// sets the buttons and status to match.
        /// </summary>
        private void ShowMovieData(MovieViewModel model)
        {
            if (model == null)
            {
                SetLinkButtonEnabled(false);
                SetPhotoAlbumVisibility(false);
                SetImdbButtonVisibility(false);
                return;
            }

            txt_title.Text = model.GetAlternativeTitleOrDefault();
            txt_year.Text = model.Year;
            txt_releasedate.Text = model.ReleaseDate;
            txt_overview.Text = model.GetAlternativeOverviewOrDefault();
            txt_overview.RightToLeft = Essentials.GetTextDirection(txt_overview.Text);
            // Uses the numeric MovieType value as the combo index, so 0 must mean movie and 1
            // series, matching the two designer items; any other value makes SelectedIndex throw.
            cmb_movietype.SelectedIndex = (int)model.Type;
            txt_runtime.Text = model.Runtime;
            txt_language.Text = GetFirstValue(model.Language);
            txt_country.Text = GetFirstValue(model.Country);
            txt_rated.Text = model.Rated;

            PreviewRatings(model);

            list_genre.Items.Clear();
            if (model.Genres?.Any() == true)
            {
                // Distinct drops repeated names before they are added, and the same is done for
                // cast and directors.
                list_genre.Items.AddRange(model.Genres.Distinct().ToArray());
            }

            list_cast.Items.Clear();
            if (model.Cast?.Any() == true)
            {
                list_cast.Items.AddRange(model.GetCastNames().Distinct().ToArray());
            }

            list_directors.Items.Clear();
            if (model.Directors?.Any() == true)
            {
                list_directors.Items.AddRange(model.Directors.Distinct().ToArray());
            }

            // Writers are set only when present; otherwise the box stays empty from
            // ClearMovieData.
            if (model.Writers?.Any() == true)
            {
                txt_writers.Text = string.Join(", ", model.Writers.Distinct().ToArray());
            }

            // Loading by ImageLocation raises LoadCompleted, which turns the cover cursor into a
            // hand.
            pictureBox_cover.ImageLocation = model.PosterUrl;

            long? movieId = null;
            bool isImdbValid = false;

            // Looks for a stored copy by IMDb id when that id is valid, otherwise by MyAnimeList
            // source id for anime; any other result leaves _movieId null and Save enabled.
            if (model?.ImdbId.IsImdbIdValid() == true)
            {
                isImdbValid = true;
                movieId = MovieDataStore.GetMovieIdByImdbId(model.ImdbId);
            }
            else if (model is { Source: Source.MyAnimeList })
            {
                movieId = MovieDataStore.GetMovieIdBySourceId(MovieSource.MyAnimeList, int.Parse(model.SourceId));
            }

            _movieId = movieId;

            SetSaveButtonStatus(!_movieId.HasValue);
            SetFileManagerVisibility(_movieId.HasValue);

            if (_movieId.HasValue)
            {
                SetStatus("فیلم مورد نظر قبلاً ثبت شده است، در صورتی که فایل جدیدی از فیلم دارید می‌توانید در بخش مدیریت فایل آن را ثبت کنید.‏", true);
            }
            else
            {
                SetStatus("با کلیک بر روی گزینه «ذخیره فیلم» می‌توانید این فیلم را ذخیره کنید.‏");
            }

            // The album and link buttons work only for the two sources they can query; the IMDb
            // button depends only on the id being valid.
            if (model.Source == Source.TheMovieDatabase || model.Source == Source.MyAnimeList)
            {
                SetPhotoAlbumVisibility(true);
                SetLinkButtonEnabled(true);
            }

            SetImdbButtonVisibility(isImdbValid);

            // The collection membership is shown only when the form is not already saving into a
            // chosen collection.
            var collectionName = model.GetCollectionNameOrDefault();
            if (!string.IsNullOrWhiteSpace(collectionName) && _collectionId == null)
            {
                SetAlternativeStatus($@"عضو مجموعه: {collectionName}");
                // The explanation appears while auto-add is allowed and not yet acknowledged. OK
                // marks it acknowledged and saves the settings; Cancel leaves the flag unset, so
                // the message returns on the next matching result.
                if (Program.UserSettings.Current.Search.AllowAutoAddCollection && !Program.UserSettings.Current.Search.IsAutoAddCollectionPromoted)
                {
                    var stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine(@"این فیلم عضو یک مجموعه است. پس از ثبت فیلم، فیلم به صورت خودکار در مجموعه های شما قرار خواهد گرفت.‏");
                    stringBuilder.AppendLine();
                    stringBuilder.AppendLine(@"در صورت تمایل می‌توانید از بخش تنظیمات «ثبت خودکار مجموعه» را غیر فعال کنید.‏");

                    if (MessageBox.Show(stringBuilder.ToString(), "ثبت خودکار مجموعه", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.OK)
                    {
                        Program.UserSettings.Current.Search.IsAutoAddCollectionPromoted = true;
                        Program.UserSettings.Save();
                    }
                }
            }
            else
            {
                SetAlternativeStatusVisibility(false);
            }
        }

        /// <summary>
        /// Returns "-" for blank input and otherwise the text before the first comma, untrimmed;
        /// for example, "English, French" gives "English". The "-" counts as filled text in
        /// IsInputValid.
        /// </summary>
        private static string GetFirstValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return "-";
            }

            return value.Contains(',') ? value.Split(',')[0] : value;
        }

        /// <summary>
        /// Error messages are shown in crimson; normal messages use the system text color.
        /// </summary>
        private void SetStatus(string text, bool isError = false)
        {
            lbl_status.Text = text;
            lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
        }

        private void SetAlternativeStatusVisibility(bool value)
        {
            lbl_sep2.Visible = value;
            lbl_status2.Visible = value;
        }

        /// <summary>
        /// Shows the separator and the second label together with the new text.
        /// </summary>
        private void SetAlternativeStatus(string text, bool isError = false)
        {
            lbl_status2.Text = text;
            SetAlternativeStatusVisibility(true);
            lbl_status2.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
        }

        /// <summary>
        /// Enter starts a search through the button, so a disabled button does nothing.
        /// SuppressKeyPress keeps the key from reaching the text box.
        /// </summary>
        private void SearchKeywordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_search.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Fetches the image set from the result's source and opens the album. At least one poster
        /// is required. A chosen poster's OptionsUrl is loaded into the cover asynchronously,
        /// replacing the current image once it arrives.
        /// </summary>
        private async void PhotoAlbumButton_Click(object sender, EventArgs e)
        {
            if (_model == null)
            {
                SetStatus("برای مشاهده آلبوم تصاویر باید ابتدا یک فیلم را جستجو کنید.‏", true);
                return;
            }

            try
            {
                SetStatus("در حال دریافت اطلاعات...");
                ImagesViewModel model = null;

                if (_model.Source == Source.TheMovieDatabase)
                {
                    model = await _movieSource.GetImagesBySourceIdAsync(_model.SourceId, _model.Type);
                }
                else if (_model.Source == Source.MyAnimeList)
                {
                    model = await _animeSource.GetAnimeImagesByIdAsync(_model.SourceId);
                }
                else
                {
                    throw new NotSupportedException();
                }

                if (model == null || model.Posters?.Any() != true)
                {
                    SetStatus("تصویری برای این فیلم و یا سریال وجود ندارد.‏", true);
                    return;
                }

                SetStatus("دریافت اطلاعات با موفقیت انجام شد.");

                using (var album = new ImagesAlbumForm())
                {
                    album.SetTitle("آلبوم تصاویر: " + _model.Title);
                    album.SetValues(model.Posters);
                    album.ShowDialog(this);

                    if (!string.IsNullOrWhiteSpace(album.SelectedItem?.OptionsUrl))
                    {
                        pictureBox_cover.LoadAsync(album.SelectedItem.OptionsUrl);
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting movie album data.");
                SetStatus("خطا در برقراری ارتباط با سرور، لطفاً اتصال خود را به اینترنت بررسی کنید.‏", true);
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message, true);
            }
        }

        /// <summary>
        /// Writes the cover to a fixed temp file name, replacing any earlier copy, and opens it
        /// with the system's default handler; failures are only logged.
        /// </summary>
        private void CoverPictureBox_Click(object sender, EventArgs e)
        {
            if (IsImageAvailable() == false)
            {
                return;
            }

            string filePath = Path.Combine(Path.GetTempPath(), "cover.jpg");
            try
            {
                pictureBox_cover.Image.Save(filePath);
                ProcessProvider.LaunchFile(filePath);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Opening cover image error.");
            }
        }

        /// <summary>
        /// LoadCompleted also fires when a load fails, so the click handler relies on
        /// IsImageAvailable rather than on the cursor.
        /// </summary>
        private void CoverPictureBox_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            pictureBox_cover.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Collects every problem and shows them in one message box instead of stopping at the
        /// first. The year check only tests length, so a year of 1 to 4 characters such as "99"
        /// passes.
        /// </summary>
        private bool IsInputValid()
        {
            var errors = new List<string>();
            if (txt_title.TextLength == 0)
            {
                errors.Add("نام فیلم وارد نشده است.‏");
            }

            if (txt_title.TextLength > 200)
            {
                errors.Add("نام فیلم نمی‌تواند از 200 کاراکتر بیشتر باشد.‏");
            }

            if (txt_year.TextLength == 0 || txt_year.TextLength > 4)
            {
                errors.Add("سال تولید باید 4 رقمی باشد.‏");
            }

            if (txt_rated.TextLength > 50)
            {
                errors.Add("رده سنی نمی‌تواند از 50 کاراکتر بیشتر باشد.‏");
            }

            if (txt_releasedate.TextLength > 20)
            {
                errors.Add("تاریخ عرضه نمی‌تواند از 20 کاراکتر بیشتر باشد.‏");
            }

            if (txt_runtime.TextLength > 15)
            {
                errors.Add("مدت زمان نمی‌تواند از 15 کاراکتر بیشتر باشد.‏");
            }

            if (txt_language.TextLength == 0)
            {
                errors.Add("زبان فیلم وارد نشده است.‏");
            }

            if (txt_country.TextLength == 0)
            {
                errors.Add("کشور فیلم وارد نشده است.‏");
            }

            if (txt_country.TextLength > 100)
            {
                errors.Add("کشور نمی‌تواند از 100 کاراکتر بیشتر باشد.‏");
            }

            if (cmb_movietype.SelectedIndex == -1)
            {
                errors.Add("نوع فیلم / سریال وارد نشده است.‏");
            }

            // Writers over 200 characters are cut to 197 plus "...", exactly 200; the overview is
            // cut the same way to 500. The shortening happens even when other errors stop the
            // save.
            if (txt_writers.TextLength > 200)
            {
                txt_writers.Text = txt_writers.Text.Substring(0, 197) + "...";
            }

            if (txt_overview.TextLength > 500)
            {
                txt_overview.Text = txt_overview.Text.Substring(0, 497) + "...";
            }

            if (errors.Count > 0)
            {
                MessageBox.Show(string.Join("\n", errors), "خطا در ثبت فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The PictureBox shows its ErrorImage after a failed load, so this reference comparison
        /// treats that placeholder as no image.
        /// </summary>
        private bool IsImageAvailable()
        {
            return pictureBox_cover.Image != null && pictureBox_cover.Image != pictureBox_cover.ErrorImage;
        }

        private void SetSaveButtonStatus(bool enabled)
        {
            btn_save.Enabled = enabled;
        }

        /// <summary>
        /// Runs in order: the license gate, field validation, and an optional confirmation when
        /// there is no cover. The screen is repainted before the database work starts.
        /// </summary>
        private async void SaveButton_Click(object sender, EventArgs e)
        {
            if (!Program.LicenseService.IsAddMovieAllowed)
            {
                ShowLicenseRequiredMessage();
                return;
            }

            if (IsInputValid() == false)
            {
                return;
            }

            if (IsImageAvailable() == false)
            {
                var result = MessageBox.Show(
                    this,
                    @"کاور فیلم دانلود یا انتخاب نشده است. آیا مایل به ادامه هستید؟",
                    "خطا در کاور فیلم",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            SetStatus("در حال ثبت فیلم...");
            SetButtonsEnabled(false);
            // DoEvents lets the new status and the disabled buttons repaint before the awaits
            // start.
            Application.DoEvents();

            // The duplicate check is repeated at save time. Titles with neither a valid IMDb id
            // nor a MyAnimeList id are matched by the typed name and year.
            long? existingId;
            if (_model?.ImdbId.IsImdbIdValid() == true)
            {
                existingId = await MovieDataStore.GetMovieIdByImdbIdAsync(_model.ImdbId);
            }
            else if (_model is { Source: Source.MyAnimeList })
            {
                existingId = await MovieDataStore.GetMovieIdBySourceIdAsync(MovieSource.MyAnimeList, int.Parse(_model.SourceId));
            }
            else
            {
                existingId = await MovieDataStore.GetMovieIdByNameAsync(txt_title.Text, txt_year.Text);
            }

            // A duplicate re-enables the buttons and stops before anything is written.
            if (existingId != null)
            {
                SetStatus("این فیلم قبلاً در نرم افزار ثبت شده است.", true);
                SetButtonsEnabled(true);
                MessageBox.Show("این فیلم قبلاً در نرم افزار ثبت شده است.‏", "خطا در ثبت فیلم",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Name, Plot and the other text fields come from the editable boxes, which may hold
            // translations. OriginalName and OriginalPlot keep the model's own title and overview.
            // IsSeries is true for any combo index other than 0, and UserScore is 0 when the rater
            // is unset.
            var movie = new Movie
            {
                Name = txt_title.Text,
                Year = txt_year.Text,
                Rating = txt_rated.Text,
                ReleaseDate = txt_releasedate.Text,
                Duration = txt_runtime.Text,
                IsSeries = cmb_movietype.SelectedIndex != 0,
                Writers = txt_writers.Text,
                Country = txt_country.Text,
                Language = txt_language.Text,
                ImdbId = _model?.ImdbId ?? string.Empty,
                Plot = txt_overview.Text,
                UserScore = rater1.CurrentRating,
                ImdbScore = _model?.ImdbRating,
                MetaScore = _model?.MetaScore,
                Awards = _model?.Awards,
                IsWatched = _isWatched,
                IsDubbed = chk_doubled.Checked,
                IsDoubleLanguage = chk_doublelanguage.Checked,
                RottenScore = _model?.RottenScore,
                Date = DateTime.Now,
                OriginalName = _model?.Title,
                OriginalPlot = _model?.Overview
            };

            // Only anime results record their source and numeric source id; other results keep the
            // Movie defaults.
            if (_model is { Source: Source.MyAnimeList })
            {
                movie.Source = MovieSource.MyAnimeList;
                movie.SourceId = int.Parse(_model.SourceId);
            }

            string filePath = txt_filepath.Text;
            MovieFolder movieFolder = null;

            // A file is attached only when the path is set and the file exists. If the file lies
            // outside every base folder, the move assistant must succeed; cancelling aborts the
            // whole save before anything is written.
            if (filePath.Length > 0 && File.Exists(filePath))
            {
                movieFolder = FileManagerHelper.GetBaseFolderFromFile(filePath);
                if (movieFolder == null)
                {
                    using (var moveForm = new FileMoveAssistantForm(movie, filePath, num_season.Value, num_episode.Value))
                    {
                        moveForm.SetTitle("تایید انتقال فایل");
                        moveForm.SetCaption("فایل مورد نظر در مسیر فیلم های شما نیست. برای ثبت این فیلم، آن را انتقال دهید و یا «مسیر اصلی» جدیدی را ثبت کنید.‏");
                        moveForm.ShowDialog(this);

                        if (moveForm.DialogResult != DialogResult.OK)
                        {
                            SetStatus("انتقال فایل و ثبت فیلم لغو شد.", true);
                            SetButtonsEnabled(true);
                            return;
                        }

                        filePath = moveForm.DestinationPath;
                    }

                    // The base folder is resolved again from the destination path after the move.
                    movieFolder = FileManagerHelper.GetBaseFolderFromFile(filePath);
                }
            }

            // The movie row is written first because the actor, genre, director and file rows all
            // need its id.
            long movieId = await MovieDataStore.AddNewMovieAsync(movie);

            await ActorDataStore.AddActorsToMovieAsync(movieId, list_cast.Items.Cast<string>().ToArray());
            await GenreDataStore.AddGenresToMovieAsync(movieId, list_genre.Items.Cast<string>().ToArray());
            await DirectorDataStore.AddDirectorsToMovieAsync(movieId, list_directors.Items.Cast<string>().ToArray());

            if (movieFolder != null)
            {
                // The file is stored relative to its base folder and linked to the movie together
                // with the subtitle flag, series flag, season and episode. Quality is written only
                // when the setting asks for it.
                string fileRelativePath = FileManagerHelper.GetRelativePath(filePath, movieFolder.Path);

                await MovieDataStore.SetMovieBaseFolderAsync(movieId, movieFolder.Id);
                await MovieFileDataStore.AddNewFileAsync(fileRelativePath, string.Empty,
                    chk_subtitle.Checked, movieId, movie.IsSeries,
                    num_season.Value, num_episode.Value);

                if (Program.UserSettings.Current.Application.SetMovieQualityOnAdd)
                {
                    string quality = QualityProvider.GetMovieQualityAsString(filePath);
                    await MovieDataStore.SetMovieQualityAsync(movieId, quality);
                }
            }

            try
            {
                // The poster is saved after the database writes. The directory is created first in
                // case it does not exist, and a failure is shown but the saved movie remains.
                if (IsImageAvailable())
                {
                    Directory.CreateDirectory(Program.MoviesPosterDirectory);
                    string path = MoviesHelper.GetMoviePosterFilePath(movieId);
                    pictureBox_cover.Image.Save(path);
                    Log.Debug("Saved image to: " + path);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در ذخیره کاور فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            try
            {
                string collectionName = _model.GetCollectionNameOrDefault();

                // An explicit collection takes precedence; otherwise auto-add needs a non-blank
                // collection name and the setting enabled. Failures are shown without undoing the
                // saved movie.
                if (_collectionId != null)
                {
                    await MovieDataStore.AddMovieToCollectionAsync(movieId, _collectionId.Value);
                }
                else if (!string.IsNullOrWhiteSpace(collectionName) && Program.UserSettings.Current.Search.AllowAutoAddCollection)
                {
                    long collectionId = await CollectionDataStore.GetOrAddNewCollectionAsync(collectionName);
                    await MovieDataStore.AddMovieToCollectionAsync(movieId, collectionId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در ذخیره فیلم در مجموعه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            // The count is raised once per saved movie, even when the poster or collection step
            // failed.
            Program.LicenseService.IncrementMovieCount();

            if (! _closeRightAfterSave)
            {
                PerformAfterSaveActions(movieId);
                return;
            }

            Close();
        }

        /// <summary>
        /// When the setting is on, this form is hidden and closed and the file manager opens
        /// modally for the new movie; after it returns, a fresh search form may follow. When the
        /// setting is off, a fresh search form opens at once.
        /// </summary>
        private void PerformAfterSaveActions(long movieId)
        {
            if (Program.UserSettings.Current.Search.OpenFileManagerAfterSearch)
            {
                using (var fileManager = new FileManagerForm(movieId, true))
                {
                    Hide();
                    Close();
                    fileManager.ShowDialog(this);
                }

                if (Program.UserSettings.Current.Application.OpenSearchOnCloseFileManager)
                {
                    using (var searchForm = new SearchAndSaveForm())
                    {
                        Hide();
                        Close();
                        searchForm.ShowDialog(this);
                    }
                }
            }
            else
            {
                using (var searchForm = new SearchAndSaveForm())
                {
                    Hide();
                    Close();
                    searchForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Acts only when a stored movie matched the current result; the owner is hidden while the
        /// file manager is open.
        /// </summary>
        private void FileManagerButton_Click(object sender, EventArgs e)
        {
            if (_movieId.HasValue == false)
            {
                return;
            }

            using (var form = new FileManagerForm(_movieId.Value, false))
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// A right click clears the rating; Rater_CurrentRatingChanged ignores 0, so the watched
        /// state stays as it was.
        /// </summary>
        private void Rater_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                rater1.CurrentRating = 0;
            }
        }

        /// <summary>
        /// Enter in the year box also starts a search; unlike the keyword box, the key is not
        /// suppressed.
        /// </summary>
        private void SearchYearTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_search.PerformClick();
            }
        }

        /// <summary>
        /// Typed characters are limited to digits and control keys such as Backspace.
        /// </summary>
        private void SearchYearTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        private async void AdvancedSearchButton_Click(object sender, EventArgs e)
        {
            await PerformSearchMoreAsync();
        }

        /// <summary>
        /// More results and Google search are enabled only for name searches. The year box is
        /// enabled for movie and series names only, since the anime calls take no year.
        /// </summary>
        private void SearchTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var searchBy = (SearchBy)cmb_searchtype.SelectedValue;
            var nameSearches = new[] { SearchBy.MovieName, SearchBy.SeriesName, SearchBy.AnimeName };
            bool isNameSearch = nameSearches.Contains(searchBy);

            btn_searchadvanced.Enabled = isNameSearch;
            btn_google.Enabled = isNameSearch;
            txt_searchyear.Enabled = isNameSearch && searchBy != SearchBy.AnimeName;
        }

        /// <summary>
        /// Only file drops get the Copy effect, so any other data shows the no-drop cursor.
        /// </summary>
        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Only the first dropped path is used; any other files are ignored.
        /// </summary>
        private void Form_DragDrop(object sender, DragEventArgs e)
        {
            var paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            PerformAutoDetect(paths[0]);
        }

        /// <summary>
        /// Files with unsupported extensions are ignored silently. An IMDb id found in the name is
        /// searched before the title, and a year is kept only when it has exactly four characters,
        /// otherwise the year box is cleared.
        /// </summary>
        private void PerformAutoDetect(string filename)
        {
            if (FileTypes.IsMovieTypeSupported(Path.GetExtension(filename)) == false)
            {
                return;
            }

            var movieInfo = _detector.GetInfo(filename);

            if (movieInfo.ImdbId.IsImdbIdValid())
            {
                txt_searchkeyword.Text = movieInfo.ImdbId;
                cmb_searchtype.SelectedValue = SearchBy.ImdbId;
            }
            else
            {
                txt_searchkeyword.Text = movieInfo.Title;
                cmb_searchtype.SelectedValue = movieInfo.IsSeries ? SearchBy.SeriesName : SearchBy.MovieName;

                if (!string.IsNullOrWhiteSpace(movieInfo.Year) && movieInfo.Year.Length == 4)
                {
                    txt_searchyear.Text = movieInfo.Year;
                }
                else
                {
                    txt_searchyear.Clear();
                }
            }

            // File details are filled only when base folders exist. Missing season or episode
            // numbers default to 1, and the subtitle box becomes usable with values guessed from
            // the file name.
            if (_isAddingFilesAllowed)
            {
                SetSeriesCounterVisibility(movieInfo.IsSeries);

                if (movieInfo.IsSeries)
                {
                    num_season.Value = movieInfo.Season ?? 1;
                    num_episode.Value = movieInfo.Episode ?? 1;
                }

                txt_filepath.Text = filename;

                chk_subtitle.Enabled = true;
                chk_subtitle.Checked = SubtitleProvider.IsFileHaveSubtitle(filename);
                chk_doubled.Checked = SubtitleProvider.IsFileDubbed(filename);
            }

            // PerformClick starts the async search handler, which returns at its first await, so
            // Save is focused while the search is still running.
            btn_search.PerformClick();
            btn_save.Select();
        }

        /// <summary>
        /// Opens the actor editor on a copy of the list. The list is replaced only when the editor
        /// confirms and returns items, so a cancelled edit keeps the current names.
        /// </summary>
        private void CastListBox_DoubleClick(object sender, EventArgs e)
        {
            using (var editForm = new EditItemsForm(ListEditorSource.Actors, list_cast.Items.Cast<string>().ToList()))
            {
                editForm.ShowDialog(this);

                if (editForm.IsConfirmed && editForm.ListItems != null)
                {
                    list_cast.Items.Clear();

                    foreach (var item in editForm.ListItems)
                    {
                        list_cast.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the cast editor, for genres.
        /// </summary>
        private void GenreListBox_DoubleClick(object sender, EventArgs e)
        {
            using (var editForm = new EditItemsForm(ListEditorSource.Genres, list_genre.Items.Cast<string>().ToList()))
            {
                editForm.ShowDialog(this);

                if (editForm.IsConfirmed && editForm.ListItems != null)
                {
                    list_genre.Items.Clear();

                    foreach (var item in editForm.ListItems)
                    {
                        list_genre.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the cast editor, for directors.
        /// </summary>
        private void DirectorsListBox_DoubleClick(object sender, EventArgs e)
        {
            using (var editForm = new EditItemsForm(ListEditorSource.Directors, list_directors.Items.Cast<string>().ToList()))
            {
                editForm.ShowDialog(this);

                if (editForm.IsConfirmed && editForm.ListItems != null)
                {
                    list_directors.Items.Clear();

                    foreach (var item in editForm.ListItems)
                    {
                        list_directors.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// The folder list may change in the dialog, so the quick-add group is checked again
        /// afterwards.
        /// </summary>
        private void FolderOptionsMenu_Click(object sender, EventArgs e)
        {
            using (var form = new OptionsForm())
            {
                form.SetCurrentTab(OptionsTab.Folders);
                form.ShowDialog(this);
            }

            CheckBaseFoldersStatus();
        }

        /// <summary>
        /// The cover is replaced only when the download form reports Downloaded and returned an
        /// image.
        /// </summary>
        private void DownloadFromUrlMenu_Click(object sender, EventArgs e)
        {
            using (var form = new DownloadImageForm())
            {
                form.ShowDialog(this);

                if (form.FormStatus == DownloadImageForm.Status.Downloaded && form.Image != null)
                {
                    pictureBox_cover.Image = form.Image;
                }
            }
        }

        private void PasteMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.GetImage returns null when the clipboard holds no image, which leaves
                // the cover empty.
                pictureBox_cover.Image = Clipboard.GetImage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در دریافت عکس از کلیپ بورد", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A local dialog with an image filter is created and disposed in finally; the chosen path
        /// is loaded through ImageLocation, which raises LoadCompleted.
        /// </summary>
        private void BrowseImageMenu_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = null;
            try
            {
                openFileDialog = new OpenFileDialog
                {
                    Filter = "Image File (*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp"
                };

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    pictureBox_cover.ImageLocation = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در خواندن عکس", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                openFileDialog?.Dispose();
            }
        }

        /// <summary>
        /// Reuses the designer dialog with the movie extension filter, and passes the chosen file
        /// to the same detection used for drops.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = @"یک فایل فیلم انتخاب کنید.‏";
            openFileDialog1.Filter = Essentials.MovieFileExtensionsForFilter;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                PerformAutoDetect(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls: Esc closes, Ctrl+Enter saves and
        /// Ctrl+O browses. PerformClick does nothing on a disabled button.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter && e.Control)
            {
                btn_save.PerformClick();
            }
            else if (e.KeyCode == Keys.O && e.Control)
            {
                btn_browse.PerformClick();
            }
        }

        /// <summary>
        /// Runs only for a valid IMDb id; a failure to open the page shows a status without the
        /// error color.
        /// </summary>
        private void ImdbButton_Click(object sender, EventArgs e)
        {
            if (_model == null || _model.ImdbId.IsImdbIdValid() == false)
            {
                return;
            }

            try
            {
                ProcessProvider.LaunchUrl("https://imdb.com/title/" + _model.ImdbId);
            }
            catch (Exception)
            {
                SetStatus("خطایی در هنگام بازکردن لینک رخ داده است.‏");
            }
        }

        /// <summary>
        /// TheMovieDatabase pages use "tv" or "movie" depending on IsSeries; other sources open
        /// nothing.
        /// </summary>
        private void LinkButton_Click(object sender, EventArgs e)
        {
            if (_model == null)
            {
                return;
            }

            if (_model.Source == Source.TheMovieDatabase)
            {
                string type = _model.IsSeries ? "tv" : "movie";
                ProcessProvider.LaunchUrl("https://www.themoviedb.org/" + type + "/" + _model.SourceId);
            }
            else if (_model.Source == Source.MyAnimeList)
            {
                ProcessProvider.LaunchUrl("https://myanimelist.net/anime/" + _model.SourceId);
            }
        }

        private void WatchedButton_Click(object sender, EventArgs e)
        {
            SetWatchedValue(!_isWatched);
        }

        /// <summary>
        /// Rating above zero marks the copy as watched; clearing the rating never unmarks it.
        /// </summary>
        private void Rater_CurrentRatingChanged(object sender, EventArgs e)
        {
            if (rater1.CurrentRating > 0)
            {
                SetWatchedValue(true);
            }
        }

        /// <summary>
        /// Keyword and year are joined, trimmed and URL-encoded, with spaces encoded as "+". For
        /// example, "Heat" and "1995" give "Heat+1995", and an empty year gives just "Heat".
        /// </summary>
        private void GoogleButton_Click(object sender, EventArgs e)
        {
            if (txt_searchkeyword.TextLength == 0)
            {
                SetStatus("عبارت جستجو وارد نشده است.‏", true);
                return;
            }

            try
            {
                string encodedKeyword = HttpUtility.UrlEncode((txt_searchkeyword.Text + " " + txt_searchyear.Text).Trim());
                ProcessProvider.LaunchUrl("https://www.google.com/search?q=" + encodedKeyword);
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message, true);
            }
        }

        /// <summary>
        /// Pasting or typing an IMDb id switches the search type automatically. Writing back the
        /// trimmed text raises TextChanged once more, but that pass sets the same text and so ends
        /// the chain.
        /// </summary>
        private void SearchKeywordTextBox_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox textBox)
            {
                string text = textBox.Text.Trim();
                if (text.IsImdbIdValid())
                {
                    textBox.Text = text;
                    cmb_searchtype.SelectedValue = SearchBy.ImdbId;
                }
            }
        }

        /// <summary>
        /// Opens the file rename tool modally; nothing on this form changes afterwards.
        /// </summary>
        private void RenameToolMenu_Click(object sender, EventArgs e)
        {
            using (var form = new FileRenameForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shares this form's W500 provider with the discover window, and hides this form while
        /// that window is open.
        /// </summary>
        private void DiscoverMenu_Click(object sender, EventArgs e)
        {
            using (var form = new DiscoverForm(_movieSource))
            {
                form.ShowDialogAndHideOwner(this);
            }
        }
    }
}
