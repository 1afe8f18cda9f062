using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Forms;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Services;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The copy window copies its queue to the destination and shows each file as finished.</summary>
    public class CopyMovieTests
    {
        public CopyMovieTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task CopiesTheQueueAndRefusesAMissingDestination()
        {
            var source = Path.Combine(Program.MainDataPath, "CopySource");
            var destination = Path.Combine(Program.MainDataPath, "CopyDestination");
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(destination);
            // The final check opens a new TransferService on the same file, so the Finished
            // statuses must be saved there, not only held in memory.
            var queue = new TransferService(Path.Combine(Program.MainDataPath, "transfer.json"));
            foreach (var name in new[] { "One.2001.mkv", "Two.2002.mkv" })
            {
                File.WriteAllText(Path.Combine(source, name), name);
                // The file holds its own name as text, so its size equals the name's length, for
                // example "One.2001.mkv" is 12 bytes.
                queue.Add(new FileTransferItem { Name = name, Path = Path.Combine(source, name), FileSize = name.Length });
            }

            CopyMovieForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new CopyMovieForm();
                form.Show();
            });
            // No destination is set yet, so this click is refused with a message box. ClickLater
            // lets the test wait for that box.
            TestEnvironment.ClickLater(form, "btn_copy");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            var refusal = TestEnvironment.ConfirmMessageBoxes();

            TestEnvironment.OnUiThread(() =>
            {
                Get<TextBox>(form, "txt_destination").Text = destination;
                TestEnvironment.Click(form, "btn_copy");
            });
            // The copy button is enabled again once the queue has been copied.
            await WaitUntilAsync(() => Get<Button>(form, "btn_copy").Enabled);
            TestEnvironment.OnUiThread(form.Close);

            Assert.Contains(refusal, x => x.Contains("مسیر مقصد انتخاب نشده است"));
            Assert.Equal("Two.2002.mkv", File.ReadAllText(Path.Combine(destination, "Two.2002.mkv")));
            Assert.All(new TransferService(Path.Combine(Program.MainDataPath, "transfer.json")).Items, x => Assert.Equal(FileTransferStatus.Finished, x.Status));
        }
    }
}
