/*
 * Drives the subtitle window through two searches. The first has no match, and its status message
 * is awaited. The second has a movie file set; its first result is downloaded and saved beside
 * that file under the file's name with a ".fa.srt" ending, and the saved text is then checked.
 */
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The subtitle window (F7): a subtitle is found, downloaded and saved beside the movie file.</summary>
    public class SubtitleTests
    {
        public SubtitleTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task SavesTheSubtitleBesideTheFileAndSaysWhenNothingMatches()
        {
            var folder = Path.Combine(Program.MainDataPath, "Subtitles");
            Directory.CreateDirectory(folder);
            var movie = Path.Combine(folder, "Inception.2010.mkv");
            File.WriteAllText(movie, "movie");

            SubtitleForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new SubtitleForm();
                form.Show();
                Get<TextBox>(form, "txt_search").Text = "no such film";
                TestEnvironment.Click(form, "btn_search");
            });
            // This first search runs before any movie file is chosen.
            await WaitUntilAsync(() => Get<Label>(form, "lbl_status").Text.StartsWith("زیرنویسی برای این جستجو یافت نشد"));

            TestEnvironment.OnUiThread(() =>
            {
                Get<TextBox>(form, "txt_file").Text = movie;
                Get<TextBox>(form, "txt_search").Text = "inception";
                TestEnvironment.Click(form, "btn_search");
            });
            // The status is expected to begin with the number of results, here two.
            await WaitUntilAsync(() => Get<Label>(form, "lbl_status").Text.StartsWith("2 "));
            TestEnvironment.OnUiThread(() =>
            {
                Get<ListBox>(form, "list_subtitles").SelectedIndex = 0;
                TestEnvironment.Click(form, "btn_download");
            });
            // An error status also ends the wait, so a failed download fails on the assertion
            // below with its message instead of timing out.
            await WaitUntilAsync(() => Get<Label>(form, "lbl_status").Text.StartsWith("زیرنویس ذخیره شد") || Get<Label>(form, "lbl_status").Text.StartsWith("خطا"));
            var status = "";
            TestEnvironment.OnUiThread(() => status = Get<Label>(form, "lbl_status").Text);
            TestEnvironment.OnUiThread(form.Close);

            // The saved name keeps the movie file's name without ".mkv" and adds ".fa.srt".
            Assert.Equal("زیرنویس ذخیره شد: Inception.2010.fa.srt", status);
            var subtitle = Path.Combine(folder, "Inception.2010.fa.srt");

            Assert.Contains("رویا درون رویا", File.ReadAllText(subtitle));
        }
    }
}
