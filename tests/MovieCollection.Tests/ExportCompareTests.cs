/*
 * Exports the collection with ExportForm.Export and reads each file back: the .xlsx and .docx with
 * the Open XML SDK, and the JSON with Newtonsoft. The compare window is then fed an edited JSON
 * through its drop handler. AddExportedMovieAsync seeds one known movie only when it is absent and
 * returns the export folder path; each test creates that folder itself. The spreadsheet and
 * document checks compare a header row and the seeded movie's row cell by cell.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Models;
using MovieCollection.Models.ViewModels;
using Newtonsoft.Json;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>Export and compare: the collection to .xlsx, .docx and JSON, and a friend's JSON in the three views.</summary>
    public class ExportCompareTests
    {
        /// <summary>
        /// Ensures the database before seeding.
        /// </summary>
        public ExportCompareTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        /// <summary>
        /// Seeds the movie, its quality and its director only when no movie with that name and year
        /// exists, so repeated calls do not duplicate it. The folder is not created here.
        /// </summary>
        private static async Task<string> AddExportedMovieAsync()
        {
            if (await MovieDataStore.GetMovieIdByNameAsync("Exported", "2001") == null)
            {
                var id = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Exported", Year = "2001", ImdbId = "tt9000001" });
                await MovieDataStore.SetMovieQualityAsync(id, "720p");
                await DirectorDataStore.AddDirectorsToMovieAsync(id, new[] { "Export Director" });
            }
            return Path.Combine(Program.MainDataPath, "Export");
        }

        [Fact]
        public async Task ExcelAndWordHoldTheChosenColumnsInOrder()
        {
            var folder = await AddExportedMovieAsync();
            Directory.CreateDirectory(folder);
            // Directors are included and both scores are excluded, so the header should have six
            // cells: the row number, then five data columns.
            var settings = new ExportSettings { IsDirectorsChecked = true, IsImdbScoreChecked = false, IsMetaScoreChecked = false, MainFont = new System.Drawing.Font("Tahoma", 9), TitleFont = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold) };
            // The same call writes both formats; only the path's extension differs.
            ExportForm.Export(Path.Combine(folder, "a.xlsx"), settings);
            ExportForm.Export(Path.Combine(folder, "a.docx"), settings);

            using (var excel = SpreadsheetDocument.Open(Path.Combine(folder, "a.xlsx"), false))
            {
                // Each worksheet row becomes a list of its cells' inner texts, in document order.
                var rows = excel.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                    .Select(r => r.Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText).ToList()).ToList();
                Assert.Equal(new[] { "#", "نام", "سال", "نوع", "کیفیت", "کارگردانان" }, rows[0]);
                // Skip(1) drops the row number cell, whose value depends on where the movie sorts.
                Assert.Contains(rows, r => r.Skip(1).SequenceEqual(new[] { "Exported", "2001", "فیلم", "720p", "Export Director" }));
            }
            using (var word = WordprocessingDocument.Open(Path.Combine(folder, "a.docx"), false))
            {
                // Validation errors are turned into strings with their XPath and description, so a
                // failure shows where the document is invalid; an empty result means it validates.
                Assert.Empty(new DocumentFormat.OpenXml.Validation.OpenXmlValidator().Validate(word).Select(x => $"{x.Path?.XPath}: {x.Description}"));
                var cells = word.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.TableRow>()
                    .Select(r => r.Descendants<DocumentFormat.OpenXml.Wordprocessing.TableCell>().Select(c => c.InnerText).ToList()).ToList();
                Assert.Equal(new[] { "#", "نام", "سال", "نوع", "کیفیت", "کارگردانان" }, cells[0]);
                Assert.Contains(cells, r => r.Skip(1).SequenceEqual(new[] { "Exported", "2001", "فیلم", "720p", "Export Director" }));
            }
        }

        [Fact]
        public async Task FriendsJsonShowsMissingSharedAndLackingMovies()
        {
            var folder = await AddExportedMovieAsync();
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "friend.json");
            // With default settings, the JSON export is read back as a list of
            // MovieCompareViewModel.
            ExportForm.Export(file, new ExportSettings());
            var friend = JsonConvert.DeserializeObject<List<MovieCompareViewModel>>(File.ReadAllText(file));
            // mine is the full count of the user's own movies before the list is edited into the
            // friend's.
            var mine = friend.Count;
            // The friend keeps only the seeded movie, with a different quality, and gains one
            // movie the user lacks.
            friend.RemoveAll(x => x.ImdbId != "tt9000001");
            friend[0].Quality = "1080p";
            friend.Add(new MovieCompareViewModel { Name = "Only Theirs", Year = "1990", ImdbId = "tt9000002" });
            File.WriteAllText(file, JsonConvert.SerializeObject(friend));

            CompareForm form = null;
            var counts = new List<int>();
            var shared = new List<MovieCompareViewModel>();
            TestEnvironment.OnUiThread(() =>
            {
                form = new CompareForm();
                form.Show();
                var data = new DataObject(DataFormats.FileDrop, new[] { file });
                // The private Form_DragDrop is invoked with a FileDrop DataObject holding the file
                // path, as a drop of the file would be.
                typeof(CompareForm).GetMethod("Form_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                foreach (var radio in new[] { "rdo_missing", "rdo_duplicates", "rdo_theirs" })
                {
                    // Checking each radio rebinds the grid, which is read at once within the same
                    // UI callback.
                    Get<RadioButton>(form, radio).Checked = true;
                    var items = ((IEnumerable<MovieCompareViewModel>)Get<DataGridView>(form, "dataGridViewCompare").DataSource).ToList();
                    counts.Add(items.Count);
                    if (radio == "rdo_duplicates")
                        shared.AddRange(items);
                }
                form.Close();
            });

            // Worked through: with mine = 10, the expected counts are [1, 1, 9]. The 9 is every
            // own movie except the shared one.
            Assert.Equal(new[] { 1, 1, mine - 1 }, counts);
            // The shared row carries the user's 720p against the friend's 1080p, with a status of
            // -1.
            Assert.Equal(("720p", -1), (shared[0].UserQuality, shared[0].UserQualityStatus));
        }
    }
}
