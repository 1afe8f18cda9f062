/*
 * Defines the saved user preferences as a tree in which UserSettings creates one instance of each
 * section, so a fresh object has no null sections. Each section's constructor assigns its
 * non-default starting values; every other property keeps the type default, which is false, zero,
 * null or the zero enum value. Newtonsoft builds each object through that constructor before
 * applying stored values, so keys missing from the JSON keep these defaults. Several properties
 * carry JsonProperty names that differ from the property name.
 */
using MovieCollection.Models.Enums;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;

namespace MovieCollection.Models
{
    /// <summary>
    /// Holds application-wide behavior and appearance choices. SourceLanguage, IsDarkModeEnabled
    /// and the other flags that are not set in the constructor start at their type defaults.
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// Only the values set here start as non-default; for example, movies get
        /// YearFolderWithNameAndYear folders while series get NameOnly.
        /// </summary>
        public ApplicationSettings()
        {
            MinimizeOnPlayback = true;
            SetMovieQualityOnAdd = true;
            UseAlternativeEndpoint = true;
            SetFileWatchedStateOnPlayback = false;
            ShowSeriesInMovies = true;
            AccentColor = Color.FromArgb(204, 41, 69);
            BackgroundImageLayout = ImageLayout.Stretch;
            CreateSeriesFolderOption = CreateFolderOption.NameOnly;
            CreateMovieFolderOption = CreateFolderOption.YearFolderWithNameAndYear;
        }

        public Color AccentColor { get; set; }
        public bool UseAlternativeEndpoint { get; set; }
        public SourceLanguage SourceLanguage { get; set; }
        public bool IsDarkModeEnabled { get; set; }
        public bool IsMainButtonsHidden { get; set; }

        /// <summary>
        /// Stored under a JSON key that differs from the property name; the property can be renamed
        /// freely, but changing the key string would stop existing saved values from loading.
        /// </summary>
        [JsonProperty("MinimizeAfterMoviePlayback")]
        public bool MinimizeOnPlayback { get; set; }

        /// <summary>
        /// Also stored under its own JSON key rather than the property name.
        /// </summary>
        [JsonProperty("RestoreAfterMoviePlayback")]
        public bool RestoreOnPlayback { get; set; }
        public bool SetFileWatchedStateOnPlayback { get; set; }
        public bool SaveFileOnBrowseInFileManager { get; set; }
        public bool OpenSearchOnCloseFileManager { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public bool IsMigratedFromLegacySettings { get; set; }
        public CreateFolderOption CreateMovieFolderOption { get; set; }
        public CreateFolderOption CreateSeriesFolderOption { get; set; }
        public bool ShowAllQualities { get; set; }
        public bool SetMovieQualityOnAdd { get; set; }
        public bool BrowseOnAddToCopyFile { get; set; }
        public bool ShowSeriesInMovies { get; set; }
        public string BackupDirectory { get; set; }

        /// <summary>
        /// Picks the series or movie folder option; with the constructor defaults, true returns
        /// NameOnly and false returns YearFolderWithNameAndYear.
        /// </summary>
        public CreateFolderOption GetCreateFolderOption(bool isSeries)
        {
            if (isSeries)
                return CreateSeriesFolderOption;

            return CreateMovieFolderOption;
        }
    }

    /// <summary>
    /// Holds export choices: which columns are included, the fonts, the sort order and the page
    /// orientation.
    /// </summary>
    public class ExportSettings
    {
        /// <summary>
        /// Both fonts start null. Quality, movie type, IMDb score, MetaScore and the Excel table
        /// option start true, and every other column flag starts false. Sorting starts at index 1,
        /// descending, on a portrait page.
        /// </summary>
        public ExportSettings()
        {
            MainFont = null;
            TitleFont = null;
            IsQualityChecked = true;
            IsMovieTypeChecked = true;
            IsImdbScoreChecked = true;
            IsMetaScoreChecked = true;
            IsExportExcelAsTableChecked = true;
            SortIndex = 1;
            SortDirection = ExportSortDirection.Descending;
            PageOrientation = ExportPageOrientation.Portrait;
        }

        public bool IsImdbIdChecked { get; set; }
        public bool IsRatedChecked { get; set; }
        public bool IsDubbedChecked { get; set; }
        public bool IsMyScoreChecked { get; set; }
        public bool IsQualityChecked { get; set; }
        public bool IsSubtitleChecked { get; set; }
        public bool IsMovieTypeChecked { get; set; }
        public bool IsCountryChecked { get; set; }
        public bool IsLanguageChecked { get; set; }
        public bool IsImdbScoreChecked { get; set; }

        /// <summary>
        /// The JSON key differs from the property name only in the letter case of "score".
        /// Newtonsoft matches keys without regard to case when reading by default, but it writes
        /// this exact spelling.
        /// </summary>
        [JsonProperty("IsMetascoreChecked")]
        public bool IsMetaScoreChecked { get; set; }
        public bool IsRottenScoreChecked { get; set; }
        public bool IsDoubleLanguageChecked { get; set; }
        public bool IsShowSeriesAtTopChecked { get; set; }
        public bool IsSeasonAndEpisodeChecked { get; set; }
        public bool IsDurationChecked { get; set; }
        public bool IsWritersChecked { get; set; }
        public bool IsActorsChecked { get; set; }
        public bool IsDirectorsChecked { get; set; }
        public bool IsGenresChecked { get; set; }
        public bool IsExportExcelAsTableChecked { get; set; }
        public Font TitleFont { get; set; }
        public Font MainFont { get; set; }
        public int SortIndex { get; set; }
        public ExportSortDirection SortDirection { get; set; }
        public ExportPageOrientation PageOrientation { get; set; }
    }

    public class MoveAssistSettings
    {
        /// <summary>
        /// Season folders and remembering the season and episode start enabled; episode folders
        /// start disabled.
        /// </summary>
        public MoveAssistSettings()
        {
            RememberSeasonAndEpisode = true;
            CreateSeasonDirectory = true;
        }

        public bool RememberSeasonAndEpisode { get; set; }
        public bool CreateSeasonDirectory { get; set; }
        public bool CreateEpisodeDirectory { get; set; }
    }

    public class MovieListSettings
    {
        /// <summary>
        /// The poster size starts at 100 percent, series rows are colored Lavender and the
        /// double-click action is OpenViewMovie. Show flags not set here start false, and Layout
        /// starts at its zero enum value.
        /// </summary>
        public MovieListSettings()
        {
            ShowImdbColumn = true;
            ShowMetaColumn = true;
            ShowMovieCover = true;
            ShowWatchedColumn = true;
            SeriesColorEnabled = true;
            PosterSizePercentage = 100;
            SeriesColor = Color.Lavender;
            DoubleClickOnMovieAction = MovieListAction.OpenViewMovie;
        }

        public MovieListLayout Layout { get; set; }
        public int PosterSizePercentage { get; set; }
        public bool ShowQualityColumn { get; set; }
        public bool ShowSubtitleColumn { get; set; }
        public bool ShowWatchedColumn { get; set; }
        public bool ShowDoublageColumn { get; set; }
        public bool ShowDoubleLanguageColumn { get; set; }
        public bool ShowRatingColumn { get; set; }
        public bool ShowImdbColumn { get; set; }
        public bool ShowUserRateColumn { get; set; }
        public bool ShowMetaColumn { get; set; }
        public bool ShowRottenColumn { get; set; }
        public bool ShowMovieCover { get; set; }
        public bool SeriesColorEnabled { get; set; }
        public Color SeriesColor { get; set; }
        public bool ShowSeriesAtTop { get; set; }
        public MovieListAction DoubleClickOnMovieAction { get; set; }
    }

    /// <summary>
    /// Has no constructor, so both flags start false.
    /// </summary>
    public class RenameToolSettings
    {
        public bool OnlineSearchAfterSelectItem { get; set; }
        public bool AllowEpisodeTitle { get; set; }
    }

    public class SearchSettings
    {
        /// <summary>
        /// Three flags start true; IsAutoAddCollectionPromoted starts false.
        /// </summary>
        public SearchSettings()
        {
            AllowAutoAddCollection = true;
            IsAddFileOnDropAllowed = true;
            OpenFileManagerAfterSearch = true;
        }

        public bool AllowAutoAddCollection { get; set; }
        public bool OpenFileManagerAfterSearch { get; set; }
        public bool IsAutoAddCollectionPromoted { get; set; }
        public bool IsAddFileOnDropAllowed { get; set; }
    }

    public class SubtitleSettings
    {
        /// <summary>
        /// UseLanguageCode starts true.
        /// </summary>
        public SubtitleSettings()
        {
            UseLanguageCode = true;
        }

        public bool UseLanguageCode { get; set; }
    }

    public class UserSettings
    {
        /// <summary>
        /// Creating every section here means code can read a fresh instance without null checks. A
        /// JSON value of null for a section would still replace that section with null.
        /// </summary>
        public UserSettings()
        {
            Search = new SearchSettings();
            MovieList = new MovieListSettings();
            RenameTool = new RenameToolSettings();
            MoveAssist = new MoveAssistSettings();
            Export = new ExportSettings();
            Application = new ApplicationSettings();
            Subtitle = new SubtitleSettings();
        }

        public MovieListSettings MovieList { get; set; }
        public RenameToolSettings RenameTool { get; set; }
        public SearchSettings Search { get; set; }
        public MoveAssistSettings MoveAssist { get; set; }

        /// <summary>
        /// Export and Application are stored under the keys ExportSettings and ApplicationSettings,
        /// while the other sections use their property names.
        /// </summary>
        [JsonProperty("ExportSettings")]
        public ExportSettings Export { get; set; }

        [JsonProperty("ApplicationSettings")]
        public ApplicationSettings Application { get; set; }

        public SubtitleSettings Subtitle { get; set; }
    }
}
