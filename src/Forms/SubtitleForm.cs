/*
 * Finds subtitles on SubSource for a movie file and extracts one beside it. Browse fills in the
 * file path and a search term taken from MovieDetector's title. Search lists matching films, and
 * picking a film loads its subtitles. Download fetches the chosen subtitle as a zip, extracts the
 * first supported subtitle entry and names it after the movie. Network and file errors are logged
 * and shown through SetStatus instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieFileLibrary;
using Serilog;
using SubSource;
using SubSource.Models;

namespace MovieCollection.Forms
{
    /// <summary>Finds a subtitle for a movie file on SubSource and saves it beside the file.</summary>
    public partial class SubtitleForm : BaseForm
    {
        /// <summary>
        /// The API address is built by Essentials.GetServiceUrl from the default URL and a path,
        /// and the service reuses the shared Program.HttpClient.
        /// </summary>
        private readonly SubSourceService _service = new SubSourceService(Program.HttpClient,
            Essentials.GetServiceUrl(SubSourceService.DefaultApiUrl, "/subsource/api"));

        public SubtitleForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = Essentials.MovieFileExtensionsForFilter })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                txt_file.Text = dialog.FileName;
                txt_search.Text = new MovieDetector().GetInfo(dialog.FileName).Title;
            }
        }

        private async void SearchButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_search.Text))
            {
                SetStatus("عبارت جستجو وارد نشده است.‏", true);
                return;
            }

            try
            {
                SetStatus("در حال جستجو...", false);
                var movies = await _service.SearchMovieAsync(txt_search.Text.Trim());
                // With zero results, both lists end up empty.
                list_subtitles.DataSource = null;
                SetStatus(movies.Count == 0 ? "زیرنویسی برای این جستجو یافت نشد.‏" : "یک فیلم را انتخاب کنید.‏", movies.Count == 0);
                // Binding selects the first film and starts loading its subtitles, which must not be cleared after.
                list_movies.DisplayMember = "Key";
                // Each item pairs the display title, shown through DisplayMember "Key", with its
                // Movie, which MoviesListBox_SelectedIndexChanged reads back from SelectedItem.
                list_movies.DataSource = movies.Select(x => new KeyValuePair<string, Movie>(x.GetDisplayTitle(), x)).ToList();
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while searching subtitles.");
                SetStatus("خطا در برقراری ارتباط با سرور.‏", true);
            }
        }

        private async void MoviesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern also skips a null selection, as when the list is empty or unbound.
            if (!(list_movies.SelectedItem is KeyValuePair<string, Movie> item))
                return;

            try
            {
                var subtitles = await _service.GetSubtitlesAsync(item.Value);
                // If another film was picked while this request ran, this result is dropped so a
                // slower reply cannot overwrite the newer list. KeyValuePair equality compares
                // both the key and the Movie.
                if (!Equals(list_movies.SelectedItem, item))
                    return;
                list_subtitles.DisplayMember = "Key";
                list_subtitles.DataSource = subtitles.Select(x => new KeyValuePair<string, Subtitle>($"{x.Language} - {x.ReleaseName}", x)).ToList();
                SetStatus($"{subtitles.Count} زیرنویس", false);
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting subtitles.");
                SetStatus("خطا در برقراری ارتباط با سرور.‏", true);
            }
        }

        private async void DownloadButton_Click(object sender, EventArgs e)
        {
            // An empty or stale path fails here before any download starts, since the path later
            // supplies the target folder and name.
            if (!File.Exists(txt_file.Text))
            {
                SetStatus("فایل فیلم انتخاب نشده است.‏", true);
                return;
            }
            if (!(list_subtitles.SelectedItem is KeyValuePair<string, Subtitle> item))
            {
                SetStatus("زیرنویسی انتخاب نشده است.‏", true);
                return;
            }

            try
            {
                var subtitle = item.Value;
                var bytes = await _service.DownloadAsync(subtitle);
                using (var archive = new ZipArchive(new MemoryStream(bytes)))
                {
                    // First throws InvalidOperationException when no entry has a supported
                    // extension, and the catch below reports it.
                    var entry = archive.Entries.First(x => FileTypes.IsSubtitleTypeSupported(Path.GetExtension(x.Name)));
                    // Example: for C:\Films\Heat.mkv, language code fa and entry heat.srt, the
                    // path becomes C:\Films\Heat.fa.srt. Without the setting or a code, it is
                    // Heat.srt.
                    var language = Program.UserSettings.Current.Subtitle.UseLanguageCode && !string.IsNullOrEmpty(subtitle.LanguageCode) ? "." + subtitle.LanguageCode : string.Empty;
                    var path = Path.Combine(Path.GetDirectoryName(txt_file.Text), Path.GetFileNameWithoutExtension(txt_file.Text) + language + Path.GetExtension(entry.Name));
                    // Overwrite is on, so an existing file with the same name is replaced.
                    entry.ExtractToFile(path, true);
                    SetStatus("زیرنویس ذخیره شد: " + Path.GetFileName(path), false);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is InvalidDataException || ex is InvalidOperationException || ex is IOException)
            {
                // The filter covers network failure, a corrupt zip (InvalidDataException), an
                // archive without a supported entry (InvalidOperationException from First) and
                // disk write errors.
                Log.Error(ex, "Error while downloading the subtitle.");
                SetStatus("خطا در دریافت زیرنویس.‏", true);
            }
        }

        private void SetStatus(string text, bool isError)
        {
            lbl_status.Text = text;
            // Non-error messages reset the colour, so a later success does not stay crimson from
            // an earlier error.
            lbl_status.ForeColor = isError ? System.Drawing.Color.Crimson : System.Drawing.SystemColors.ControlText;
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
