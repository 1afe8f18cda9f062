using System.Threading.Tasks;
using MovieCollection.Services;
using Xunit;

namespace MovieCollection.Tests
{
    public class LicenseTests
    {
        public LicenseTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task RefusedLicenseLeavesFreeCountLimitedLicense()
        {
            var service = new LicenseService(Program.HttpClient);

            var message = await service.GetLicenseSilentAsync();

            Assert.NotNull(message);
            Assert.True(service.CurrentLicense.IsLocal);
            Assert.True(service.CurrentLicense.IsCountLimited);
            Assert.False(service.CurrentLicense.IsBanned || service.CurrentLicense.IsExpired);

            service.SetMovieCount(LicenseService.FreeMaximumCount - 1);
            Assert.True(service.IsAddMovieAllowed);
            Assert.True(service.IsAutoAddMoviesAllowed);
            Assert.False(service.ShouldRefreshStatus);

            service.IncrementMovieCount();
            Assert.True(service.IsLimitExceeded);
            Assert.False(service.IsAddMovieAllowed);
            Assert.False(service.IsAutoAddMoviesAllowed);
            Assert.True(service.ShouldRefreshStatus);
        }
    }
}
