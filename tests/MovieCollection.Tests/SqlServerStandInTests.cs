/*
 * Runs the program's data stores against the database the environment created: consecutive
 * identity ids, the base folder lookup, duplicate and placeholder director names, the actor limit,
 * relative file paths and deletion; then database creation under a path with a single quote, and
 * server settings read back.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MovieCollection.Data;
using Xunit;

namespace MovieCollection.Tests
{
    /// <summary>The program's own T-SQL, run by its data stores through the SQL Server stand-in.</summary>
    public class SqlServerStandInTests
    {
        public SqlServerStandInTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task DataStoresRunTopScopeIdentityViewsAndCascades()
        {
            MovieFolderDataStore.AddNewBaseFolder("Movies", "/films/");
            // Last() takes the folder just added, relying on GetMovieFolders listing it last.
            var folderId = MovieFolderDataStore.GetMovieFolders().Last().Id;
            var first = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "اولین", Year = "2010", ImdbScore = 7.5m, Date = DateTime.Now });
            await MovieDataStore.SetMovieBaseFolderAsync(first, folderId);
            var second = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Second", Year = "2011", IsSeries = true });

            // Ids are expected to be consecutive, for example 12 for the first movie and 13 for
            // the second.
            Assert.Equal(first + 1, second);
            // No folder was set for the second movie, yet it is expected to report the one set for
            // the first.
            Assert.Equal(folderId, await MovieDataStore.GetMovieBaseFolderAsync(second));
            Assert.Equal(second, await MovieDataStore.GetMovieIdByNameAsync("Second", "2011"));
            var stored = await MovieDataStore.GetMovieByIdAsync(first);
            Assert.Equal(7.5m, stored.ImdbScore);
            Assert.False(stored.IsSeries);

            // Only one director is expected from these three names: the duplicate collapses and
            // "N/A" is dropped.
            await DirectorDataStore.AddDirectorsToMovieAsync(first, new[] { "Nolan", "Nolan", "N/A" });
            await ActorDataStore.AddActorsToMovieAsync(first, Enumerable.Range(1, 9).Select(i => $"Actor {i}").ToArray());
            Assert.Equal(new[] { "Nolan" }, (await MovieDataStore.GetMovieDirectorsAsync(first)).Select(d => d.Name));
            // All nine actors are stored, as the lookup of Actor 9 shows, but the top list is
            // expected to hold seven.
            Assert.Equal(7, (await MovieDataStore.GetTopMovieActorsAsync(first)).Count);
            Assert.NotNull(await ActorDataStore.GetActorIdByNameAsync("Actor 9"));

            await MovieFileDataStore.AddNewFileAsync("a/first.mkv", "first", false, first, false);
            // The full path is the base folder's "/films/" followed by the relative "a/first.mkv".
            Assert.True(MovieFileDataStore.IsFileExistsWithFullPath("/films/a/first.mkv"));
            Assert.True(await MovieFileDataStore.IsMovieHasFilesAsync(first));

            // Deleting the movie is expected to remove its files and its director links as well.
            MovieDataStore.DeleteMovie(first);
            Assert.False(MovieFileDataStore.IsFileExists("a/first.mkv"));
            Assert.Empty(await MovieDataStore.GetMovieDirectorsAsync(first));
        }

        [Fact]
        public void DatabaseIsCreatedInAFolderWithAnApostrophe()
        {
            // The folder name holds a single quote, the T-SQL string delimiter, so both files
            // appear only if the path reaches the server intact.
            var file = Path.Combine(Program.MainDataPath, "O'Brien", "MovieDB.mdf");

            DbOperations.CreateDatabase(file, Path.ChangeExtension(file, ".ldf"));

            Assert.True(File.Exists(file));
            Assert.True(File.Exists(Path.ChangeExtension(file, ".ldf")));
        }

        [Fact]
        public async Task ServerSettingsAreKeptByTheStandIn()
        {
            Assert.False(string.IsNullOrEmpty(await DbOperations.GetServerVersionAsync()));

            await DbOperations.SetServerAutoShutdownAsync(5);
            Assert.Equal(5, await DbOperations.GetServerAutoShutdownAsync());
        }
    }
}
