/*
 * Checks the license service and the windows that depend on it. A fresh service that gets no
 * license silently falls back to a local, count-limited one; its permissions are then checked on
 * both sides of LicenseService.FreeMaximumCount. Two windows are then shown to refuse, under the
 * free license, with a purchase message while storing nothing. The shared Program.LicenseService
 * count is reset in a finally block so later tests can add movies.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Models.Enums;
using MovieCollection.Services;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>
    /// Ensures the database for each test.
    /// </summary>
    public class LicenseTests
    {
        public LicenseTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task RefusedLicenseLeavesFreeCountLimitedLicense()
        {
            // A separate service instance on the program's HttpClient, so its count does not
            // affect Program.LicenseService.
            var service = new LicenseService(Program.HttpClient);

            var message = await service.GetLicenseSilentAsync();

            Assert.NotNull(message);
            Assert.True(service.CurrentLicense.IsLocal);
            Assert.True(service.CurrentLicense.IsCountLimited);
            Assert.False(service.CurrentLicense.IsBanned || service.CurrentLicense.IsExpired);

            // Worked through: at FreeMaximumCount - 1 a single add is allowed and no refresh is
            // due. One increment reaches FreeMaximumCount, which exceeds the limit, blocks adding
            // and asks for a refresh. Auto add stays refused at both counts.
            service.SetMovieCount(LicenseService.FreeMaximumCount - 1);
            Assert.True(service.IsAddMovieAllowed);
            Assert.False(service.IsAutoAddMoviesAllowed);
            Assert.False(service.ShouldRefreshStatus);

            service.IncrementMovieCount();
            Assert.True(service.IsLimitExceeded);
            Assert.False(service.IsAddMovieAllowed);
            Assert.False(service.IsAutoAddMoviesAllowed);
            Assert.True(service.ShouldRefreshStatus);
        }

        [Fact]
        public async Task AutoAddButtonRefusesUnderTheFreeLicenseAndStoresNothing()
        {
            // A base folder is registered before the auto-add window opens.
            MovieFolderDataStore.AddNewBaseFolder("Refused", "/refused-folder/");
            // The movie count is read before and after, and must not change.
            var count = await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString);
            AutoAddMoviesForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new AutoAddMoviesForm();
                form.Show();
            });

            TestEnvironment.ClickLater(form, "btn_perform");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            // The purchase box is answered Cancel.
            var refusal = TestEnvironment.ConfirmMessageBoxes("Cancel");
            TestEnvironment.OnUiThread(form.Close);

            Assert.Contains(refusal, x => x.Contains("برای ثبت خودکار فیلم‌ها لازم است لایسنس نرم افزار را خریداری نمایید"));
            Assert.Equal(count, await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString));
        }

        [Fact]
        public async Task AddWindowSaveAtTheLimitShowsThePurchaseMessageAndStoresNothing()
        {
            Program.UserSettings.Current.Search.IsAutoAddCollectionPromoted = true;
            var form = await SearchAsync("tt0234215", SearchBy.ImdbId);
            // Waiting for the cover ensures the search result has loaded before saving.
            await WaitUntilAsync(() => Get<PictureBox>(form, "pictureBox_cover").Image != null);
            // The shared service is put exactly at the limit, so the save is refused.
            Program.LicenseService.SetMovieCount(LicenseService.FreeMaximumCount);
            try
            {
                TestEnvironment.ClickLater(form, "btn_save");
                await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
                var refusal = TestEnvironment.ConfirmMessageBoxes("Cancel");
                TestEnvironment.OnUiThread(form.Close);

                Assert.Contains(refusal, x => x.Contains("برای ثبت فیلم جدید لازم است لایسنس نرم افزار را خریداری نمایید"));
                Assert.Null(MovieDataStore.GetMovieIdByImdbId("tt0234215"));
            }
            finally
            {
                // The shared count is reset even when an assert fails.
                Program.LicenseService.SetMovieCount(0);
            }
        }
    }
}
