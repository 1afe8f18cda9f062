/*
 * Exports the movie collection to an Excel workbook, a Word document or a JSON file, and lets the
 * user pick fields, sort order, fonts and page orientation. Each UI choice is copied into the
 * shared export settings by SaveSettings and saved before an export or when the form closes.
 * GetMovies reads the movies and their related rows from SQL Server, fills in the derived columns
 * and sorts the list. Export uses the same settings to build the column list and picks a writer
 * from the file extension, so it can also be called without the form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.Providers;
using Newtonsoft.Json;

namespace MovieCollection.Forms
{
    /// <summary>Exports the collection to Excel, Word or JSON (the file CompareForm reads) and opens CompareForm.</summary>
    public partial class ExportForm : BaseForm
    {
        /// <summary>
        /// Each entry links an export column to the setting that records whether it is checked,
        /// through a getter and a setter. The array order sets both the order of the checkboxes and
        /// the order of the optional columns in the output, after Name and Year.
        /// </summary>
        private static readonly (ExportField Field, Func<ExportSettings, bool> IsChecked, Action<ExportSettings, bool> SetChecked)[] Fields =
        {
            (ExportField.CreateBoolean("نوع", "IsSeries", "سریال", "فیلم"), s => s.IsMovieTypeChecked, (s, v) => s.IsMovieTypeChecked = v),
            (ExportField.Create("IMDb ID", "ImdbId"), s => s.IsImdbIdChecked, (s, v) => s.IsImdbIdChecked = v),
            (ExportField.Create("رده سنی", "Rating"), s => s.IsRatedChecked, (s, v) => s.IsRatedChecked = v),
            (ExportField.CreateBoolean("دوبله", "IsDubbed", "دارد", "ندارد"), s => s.IsDubbedChecked, (s, v) => s.IsDubbedChecked = v),
            (ExportField.CreateBoolean("دوزبانه", "IsDoubleLanguage", "دارد", "ندارد"), s => s.IsDoubleLanguageChecked, (s, v) => s.IsDoubleLanguageChecked = v),
            (ExportField.CreateBoolean("زیرنویس", "HasSubtitle", "دارد", "ندارد"), s => s.IsSubtitleChecked, (s, v) => s.IsSubtitleChecked = v),
            (ExportField.Create("کیفیت", "Quality"), s => s.IsQualityChecked, (s, v) => s.IsQualityChecked = v),
            (ExportField.Create("امتیاز IMDb", "ImdbScore"), s => s.IsImdbScoreChecked, (s, v) => s.IsImdbScoreChecked = v),
            (ExportField.Create("متاکریتیک", "MetaScore"), s => s.IsMetaScoreChecked, (s, v) => s.IsMetaScoreChecked = v),
            (ExportField.Create("راتن تومیتوز", "RottenScore"), s => s.IsRottenScoreChecked, (s, v) => s.IsRottenScoreChecked = v),
            (ExportField.Create("امتیاز من", "UserScore"), s => s.IsMyScoreChecked, (s, v) => s.IsMyScoreChecked = v),
            (ExportField.Create("آخرین قسمت", "LastEpisode"), s => s.IsSeasonAndEpisodeChecked, (s, v) => s.IsSeasonAndEpisodeChecked = v),
            (ExportField.Create("مدت", "Duration"), s => s.IsDurationChecked, (s, v) => s.IsDurationChecked = v),
            (ExportField.Create("کشور", "Country", ExportAlignment.Right), s => s.IsCountryChecked, (s, v) => s.IsCountryChecked = v),
            (ExportField.Create("زبان", "Language", ExportAlignment.Right), s => s.IsLanguageChecked, (s, v) => s.IsLanguageChecked = v),
            (ExportField.Create("ژانرها", "Genres", ExportAlignment.Right), s => s.IsGenresChecked, (s, v) => s.IsGenresChecked = v),
            (ExportField.Create("کارگردانان", "Directors", ExportAlignment.Right), s => s.IsDirectorsChecked, (s, v) => s.IsDirectorsChecked = v),
            (ExportField.Create("نویسندگان", "Writers", ExportAlignment.Right), s => s.IsWritersChecked, (s, v) => s.IsWritersChecked = v),
            (ExportField.Create("بازیگران", "Actors", ExportAlignment.Right), s => s.IsActorsChecked, (s, v) => s.IsActorsChecked = v),
        };

        /// <summary>
        /// Indexed by the sort combo's SelectedIndex, so the combo items must be in this same
        /// order: index 2 sorts by Year.
        /// </summary>
        private static readonly string[] SortColumns = { "Name", "ImdbScore", "Year", "Date" };

        /// <summary>
        /// The form reads and writes this settings object, and Program.UserSettings.Save persists
        /// it.
        /// </summary>
        private readonly ExportSettings _settings = Program.UserSettings.Current.Export;

        public ExportForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            foreach (var item in Fields)
            {
                // The Tag holds the ExportField instance, and SaveSettings finds each checkbox
                // again by comparing Tag to that same instance.
                flow_fields.Controls.Add(new CheckBox { Text = item.Field.Title, Checked = item.IsChecked(_settings), AutoSize = true, Tag = item.Field });
            }

            // Both fonts need a value before ShowFonts reads their Name and Size, so a missing
            // font falls back to Tahoma 9, with the title font in bold.
            _settings.MainFont ??= new Font("Tahoma", 9);
            _settings.TitleFont ??= new Font("Tahoma", 9, FontStyle.Bold);
            combo_sort.SelectedIndex = _settings.SortIndex;
            // The enum values are used directly as combo indexes, so the combo items must follow
            // the enum order.
            combo_direction.SelectedIndex = (int)_settings.SortDirection;
            combo_orientation.SelectedIndex = (int)_settings.PageOrientation;
            chk_seriesAtTop.Checked = _settings.IsShowSeriesAtTopChecked;
            chk_excelTable.Checked = _settings.IsExportExcelAsTableChecked;
            ShowFonts();
        }

        private void ShowFonts()
        {
            lbl_fonts.Text = $"{_settings.MainFont.Name} {_settings.MainFont.Size} / {_settings.TitleFont.Name} {_settings.TitleFont.Size}";
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
            // Both font buttons share this handler, and the sender decides which font the dialog
            // edits.
            var isTitle = sender == btn_titleFont;
            using (var dialog = new FontDialog { Font = isTitle ? _settings.TitleFont : _settings.MainFont })
            {
                // On Cancel the fonts stay as they were and the label is not refreshed.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                if (isTitle)
                    _settings.TitleFont = dialog.Font;
                else
                    _settings.MainFont = dialog.Font;
            }
            ShowFonts();
        }

        private void SaveSettings()
        {
            foreach (var item in Fields)
            {
                // Finds the checkbox whose Tag is this field instance and copies its state into
                // the setting. First throws if no checkbox was created for a field.
                item.SetChecked(_settings, flow_fields.Controls.OfType<CheckBox>().First(x => x.Tag == item.Field).Checked);
            }
            _settings.SortIndex = combo_sort.SelectedIndex;
            _settings.SortDirection = (ExportSortDirection)combo_direction.SelectedIndex;
            _settings.PageOrientation = (ExportPageOrientation)combo_orientation.SelectedIndex;
            _settings.IsShowSeriesAtTopChecked = chk_seriesAtTop.Checked;
            _settings.IsExportExcelAsTableChecked = chk_excelTable.Checked;
            Program.UserSettings.Save();
        }

        /// <summary>
        /// Loads every movie with its subtitle flag, last episode and joined actors, directors and
        /// genres, then sorts the list by the settings. Related rows are read in bulk into lookups
        /// keyed by movie id, not queried once per movie, and the connection is disposed before the
        /// method returns.
        /// </summary>
        internal static List<MovieExportViewModel> GetMovies(ExportSettings settings)
        {
            const string sql = "SELECT m_id Id, m_name Name, m_year Year, m_type IsSeries, m_imdbID ImdbId, m_imdbscore ImdbScore, m_rating Rating, m_quality Quality, m_myscore UserScore, m_metascore MetaScore, m_doublage IsDubbed, m_doublelang IsDoubleLanguage, m_rottenscore RottenScore, m_duration Duration, m_writer Writers, m_country Country, m_language Language, m_date Date FROM tbl_movies";
            using (var connection = new SqlConnection(Program.ConnectionString))
            {
                var movies = connection.Query<MovieExportViewModel>(sql).ToList();
                // A file row can set the subtitle flag and the last episode for its movie.
                var files = connection.Query<(long MovieId, bool HasSubtitle, int? Season, int? Episode)>("SELECT m_id, file_havesub, file_se, file_ep FROM tbl_files").ToLookup(x => x.MovieId);
                var actors = GetNames(connection, "SELECT tbl_movie_actors.m_id, tbl_actors.a_name FROM tbl_movie_actors INNER JOIN tbl_actors ON tbl_actors.a_id = tbl_movie_actors.a_id");
                var directors = GetNames(connection, "SELECT m_id, d_name FROM vw_directors");
                var genres = GetNames(connection, "SELECT m_id, g_name FROM vw_genres");

                foreach (var movie in movies)
                {
                    // A lookup gives an empty sequence for a movie with no rows, so such a movie
                    // gets false here and empty strings for the joined names.
                    movie.HasSubtitle = files[movie.Id].Any(x => x.HasSubtitle);
                    // Files without a season are dropped, and the rest are ordered by season, then
                    // episode. With no such files LastOrDefault returns a default tuple whose
                    // Season is null, which the next line tests.
                    var last = files[movie.Id].Where(x => x.Season.HasValue).OrderBy(x => x.Season).ThenBy(x => x.Episode).LastOrDefault();
                    // Season 2 with episode 7 becomes "S02E07", and a missing episode prints as
                    // 00. Movies always get null.
                    movie.LastEpisode = movie.IsSeries && last.Season.HasValue ? $"S{last.Season:00}E{last.Episode ?? 0:00}" : null;
                    movie.Actors = string.Join(", ", actors[movie.Id]);
                    movie.Directors = string.Join(", ", directors[movie.Id]);
                    movie.Genres = string.Join(", ", genres[movie.Id]);
                }

                var column = SortColumns[settings.SortIndex];
                // OrderBy with a constant key keeps the input order, which gives the ThenBy below
                // a primary key to follow. With the option set, series (true) sort before movies.
                var sorted = settings.IsShowSeriesAtTopChecked ? movies.OrderByDescending(x => x.IsSeries) : movies.OrderBy(x => 0);
                // The chosen column is read through ExportProvider by property name, and the
                // direction applies only to that column, not to the series-first grouping.
                return (settings.SortDirection == ExportSortDirection.Ascending
                    ? sorted.ThenBy(x => ExportProvider.GetPropertyValueObject(x, column))
                    : sorted.ThenByDescending(x => ExportProvider.GetPropertyValueObject(x, column))).ToList();
            }
        }

        private static ILookup<long, string> GetNames(SqlConnection connection, string sql)
        {
            // Each query must return the movie id as its first column and the name as its second,
            // to fit the tuple.
            return connection.Query<(long MovieId, string Name)>(sql).ToLookup(x => x.MovieId, x => x.Name);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Saving first lets Export see the current checkboxes and combos through _settings.
            SaveSettings();
            // The sender decides the extension, and Export then picks the writer from the
            // extension of the chosen path.
            var extension = sender == btn_excel ? "xlsx" : sender == btn_word ? "docx" : "json";
            using (var dialog = new SaveFileDialog { Filter = $"{extension.ToUpperInvariant()} (*.{extension})|*.{extension}", FileName = $"MovieCollection.{extension}" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Only IO and access errors are shown in the status label. Any other exception
                    // leaves this handler.
                    Export(dialog.FileName, _settings);
                    SetStatus($"فایل ذخیره شد: {dialog.FileName}", false);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    SetStatus(ex.Message, true);
                }
            }
        }

        /// <summary>
        /// Name and Year are always the first two columns, followed by the checked fields in the
        /// Fields order.
        /// </summary>
        internal static void Export(string filePath, ExportSettings settings)
        {
            var movies = GetMovies(settings);
            var fields = new[] { ExportField.Create("نام", "Name", ExportAlignment.Left), ExportField.Create("سال", "Year") }
                .Concat(Fields.Where(x => x.IsChecked(settings)).Select(x => x.Field)).ToList().AsReadOnly();

            switch (Path.GetExtension(filePath).ToLowerInvariant())
            {
                case ".xlsx":
                    // Only the Excel writer gets the table option and the sheet and table names.
                    ExcelProvider.Export(movies, new ExcelOptions { FilePath = filePath, Fields = fields, Font = settings.MainFont, TitleFont = settings.TitleFont, Orientation = settings.PageOrientation, SheetName = "Movies", TableName = "Movies", ExportAsTable = settings.IsExportExcelAsTableChecked });
                    break;
                case ".docx":
                    WordProvider.Export(movies, new ExportOptions { FilePath = filePath, Fields = fields, Font = settings.MainFont, TitleFont = settings.TitleFont, Orientation = settings.PageOrientation });
                    break;
                default:
                    // Any path that is not .xlsx or .docx is written as indented JSON of the whole
                    // movie list, with every property and not only the checked fields.
                    File.WriteAllText(filePath, JsonConvert.SerializeObject(movies, Formatting.Indented));
                    break;
            }
        }

        private void CompareButton_Click(object sender, EventArgs e)
        {
            using (var form = new CompareForm())
            {
                form.ShowDialog(this);
            }
        }

        private void SetStatus(string text, bool isError)
        {
            lbl_status.Text = text;
            lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing keeps the UI state even when nothing was exported.
            SaveSettings();
        }
    }
}
