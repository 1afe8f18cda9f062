/*
 * Reads and writes movie records in tbl_movies and their links to collections, genres, actors and
 * directors, using SQL Server. Every method opens its own short-lived connection, taken from
 * DbOptions.ConnectionString in all but GetMoviesCountAsync, which uses a caller-supplied string.
 * Reads go through Dapper, whose column aliases map onto the properties of Models.Movie, Actor,
 * Genre and Director. Most writes build a SqlCommand with AddWithValue, turn missing values into
 * DBNull and cap free text with TruncateOrEmpty. The only ordering the code enforces is in
 * DeleteMovie and DeleteMoviesByFolderIdAsync, which delete tbl_collection_movies links before the
 * movie rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Threading.Tasks;
using Dapper;

namespace MovieCollection.Data
{
    /// <summary>
    /// Holds no fields; all state lives in the database, and each member builds its own connection
    /// and command per call.
    /// </summary>
    public static class MovieDataStore
    {
        /// <summary>
        /// Dapper copies each aliased column onto the Movie property of the same name, so m_type
        /// fills IsSeries and m_doublage fills IsDubbed; QueryFirstOrDefault yields null when no
        /// row has this id. GetMovieByIdAsync repeats the same column list, so a new column must be
        /// added to both.
        /// </summary>
        public static Models.Movie GetMovieById(long movieId)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            {
                return connection.QueryFirstOrDefault<Models.Movie>("SELECT m_id Id, m_name Name, m_year Year, m_rating Rating, m_releasedate ReleaseDate, m_duration Duration, m_type IsSeries, m_writer Writers, m_country Country, m_language Language, m_imdbID ImdbId, m_plot Plot, m_imdbscore ImdbScore, m_metascore MetaScore, m_myscore UserScore, m_awards Awards, m_watched IsWatched, f_id FolderId, m_date Date, m_quality Quality, m_doublage IsDubbed, m_doublelang IsDoubleLanguage, m_rottenscore RottenScore, m_isfavorite IsFavorite, m_isschedule IsSchedule, m_originalname OriginalName, m_originalplot OriginalPlot, m_source Source, m_sourceid SourceId, m_notes Notes FROM tbl_movies WHERE m_id = @MovieId", new { MovieId = movieId });
            }
        }

        /// <summary>
        /// Async twin of GetMovieById with the identical select list; returns null when the id is
        /// not found.
        /// </summary>
        public static async Task<Models.Movie> GetMovieByIdAsync(long movieId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            return await connection.QueryFirstOrDefaultAsync<Models.Movie>("SELECT m_id Id, m_name Name, m_year Year, m_rating Rating, m_releasedate ReleaseDate, m_duration Duration, m_type IsSeries, m_writer Writers, m_country Country, m_language Language, m_imdbID ImdbId, m_plot Plot, m_imdbscore ImdbScore, m_metascore MetaScore, m_myscore UserScore, m_awards Awards, m_watched IsWatched, f_id FolderId, m_date Date, m_quality Quality, m_doublage IsDubbed, m_doublelang IsDoubleLanguage, m_rottenscore RottenScore, m_isfavorite IsFavorite, m_isschedule IsSchedule, m_originalname OriginalName, m_originalplot OriginalPlot, m_source Source, m_sourceid SourceId, m_notes Notes FROM tbl_movies WHERE m_id = @MovieId", new { MovieId = movieId });
        }

        /// <summary>
        /// Fills only Id, ImdbId and FolderId, leaving the other Movie properties at their
        /// defaults, and returns null when no row carries this IMDb id.
        /// </summary>
        public static async Task<Models.Movie> GetMovieByImdbIdAsync(string imdbId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            return await connection.QueryFirstOrDefaultAsync<Models.Movie>("SELECT m_id Id, m_imdbID ImdbId, f_id FolderId FROM tbl_movies WHERE m_imdbID = @ImdbId", new { ImdbId = imdbId });
        }

        /// <summary>
        /// Joins the actor table through tbl_movie_actors and keeps the seven link rows with the
        /// lowest ma_id. A movie with three linked actors yields three, and one with none yields an
        /// empty list rather than null.
        /// </summary>
        public static async Task<List<Models.Actor>> GetTopMovieActorsAsync(long movieId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            return (await connection.QueryAsync<Models.Actor>("SELECT TOP 7 tbl_actors.a_id Id, tbl_actors.a_name Name FROM tbl_actors INNER JOIN tbl_movie_actors ON tbl_actors.a_id = tbl_movie_actors.a_id WHERE m_id = @MovieId ORDER BY tbl_movie_actors.ma_id", new { MovieId = movieId })).AsList();
        }

        /// <summary>
        /// Reads from the vw_genres view filtered by movie id, sorted alphabetically by genre name.
        /// </summary>
        public static async Task<List<Models.Genre>> GetMovieGenresAsync(long movieId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            return (await connection.QueryAsync<Models.Genre>("SELECT g_id Id, g_name Name FROM vw_genres WHERE m_id = @MovieId ORDER BY g_name", new { MovieId = movieId })).AsList();
        }

        /// <summary>
        /// Same shape as GetMovieGenresAsync but over vw_directors and without ORDER BY, so the
        /// list order is whatever the server returns.
        /// </summary>
        public static async Task<List<Models.Director>> GetMovieDirectorsAsync(long movieId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            return (await connection.QueryAsync<Models.Director>("SELECT d_id Id, d_name Name FROM vw_directors WHERE m_id = @MovieId", new { MovieId = movieId })).AsList();
        }

        /// <summary>
        /// Returns one partial Movie per row in tbl_movies, with only Id and ImdbId populated.
        /// </summary>
        public static async Task<List<Models.Movie>> GetMovieImdbIdsAsync()
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            return (await connection.QueryAsync<Models.Movie>("SELECT m_id Id, m_imdbid ImdbId FROM tbl_movies")).AsList();
        }

        /// <summary>
        /// Dapper opens the closed connection for the query and, because Query buffers by default,
        /// reads every distinct country before returning. If any row has a NULL m_country, it comes
        /// back as a null entry sorted first.
        /// </summary>
        public static IEnumerable<string> GetAllCountries()
        {
            return new SqlConnection(DbOptions.ConnectionString).Query<string>("SELECT DISTINCT m_country FROM tbl_movies ORDER By m_country");
        }

        /// <summary>
        /// Same pattern as GetAllCountries, over m_language.
        /// </summary>
        public static IEnumerable<string> GetAllLanguages()
        {
            return new SqlConnection(DbOptions.ConnectionString).Query<string>("SELECT DISTINCT m_language FROM tbl_movies ORDER By m_language");
        }

        /// <summary>
        /// ExecuteScalarAsync returns null when no row matches and DBNull when the row's f_id is
        /// NULL, and both become a null result. The cast unboxes the object, so it relies on f_id
        /// being read back as a long.
        /// </summary>
        public static async Task<long?> GetMovieBaseFolderAsync(long movieId)
        {
            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand("SELECT TOP 1 f_id FROM tbl_movies WHERE m_id = @movieId", con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("movieId", movieId);
            await con.OpenAsync();
            var result = await cmd.ExecuteScalarAsync();
            con.Close();

            return result != null && result != DBNull.Value ? (long?)result : null;
        }

        /// <summary>
        /// Both name and year must match exactly, with the year compared as a string. If several
        /// rows share them, the query does not fix which id TOP 1 picks. Returns null when nothing
        /// matches.
        /// </summary>
        public static async Task<long?> GetMovieIdByNameAsync(string name, string year)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            var id = await connection.ExecuteScalarAsync<long?>("SELECT TOP 1 m_id FROM tbl_movies WHERE m_name = @Name AND m_year = @Year", new { Name = name, Year = year });
            return id;
        }

        /// <summary>
        /// Synchronous twin of GetMovieIdByImdbIdAsync; returns null when no movie has the IMDb id.
        /// </summary>
        public static long? GetMovieIdByImdbId(string imdbId)
        {
            using var c = new SqlConnection(DbOptions.ConnectionString);
            var id = c.ExecuteScalar<long?>("SELECT TOP 1 m_id FROM tbl_movies WHERE m_imdbID = @ImdbId", new { ImdbId = imdbId });
            return id;
        }

        public static async Task<long?> GetMovieIdByImdbIdAsync(string imdbId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            var id = await connection.ExecuteScalarAsync<long?>("SELECT TOP 1 m_id FROM tbl_movies WHERE m_imdbID = @ImdbId", new { ImdbId = imdbId });
            return id;
        }

        /// <summary>
        /// Dapper sends the enum as its underlying integer, which matches the (int) value
        /// AddNewMovieAsync stores in m_source. A match needs both the source and its id.
        /// </summary>
        public static long? GetMovieIdBySourceId(Models.MovieSource source, int sourceId)
        {
            using var c = new SqlConnection(DbOptions.ConnectionString);
            var id = c.ExecuteScalar<long?>("SELECT TOP 1 m_id FROM tbl_movies WHERE m_source = @Source AND m_sourceid = @SourceId", new { Source = source, SourceId = sourceId });
            return id;
        }

        /// <summary>
        /// Async twin of GetMovieIdBySourceId with the same source-plus-id match and a null result
        /// when nothing matches.
        /// </summary>
        public static async Task<long?> GetMovieIdBySourceIdAsync(Models.MovieSource source, int sourceId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            var id = await connection.ExecuteScalarAsync<long?>("SELECT TOP 1 m_id FROM tbl_movies WHERE m_source = @Source AND m_sourceid = @SourceId", new { Source = source, SourceId = sourceId });
            return id;
        }

        /// <summary>
        /// Inserts one movie row and returns the new m_id; m_isfavorite, m_isschedule and m_quality
        /// are not in the column list, so they keep whatever the table gives new rows.
        /// </summary>
        public static async Task<long> AddNewMovieAsync(Models.Movie movie)
        {
            // The f_id subquery copies the folder of the row with the highest m_id, so a new movie
            // lands in the most recently inserted movie's folder, or NULL on an empty table.
            // SetMovieBaseFolderAsync can move it afterwards. The trailing SELECT returns the
            // identity created by this INSERT.
            const string query =
                "INSERT INTO tbl_movies " +
                "(m_name,m_year,m_rating,m_releasedate,m_duration,m_type,m_writer,m_country,m_language,m_imdbID,m_plot," +
                "m_imdbscore,m_myscore,m_metascore,m_awards,m_watched,m_date,m_doublage, m_doublelang, m_rottenscore, m_originalname, m_originalplot, m_source, m_sourceid, m_notes, f_id) " +
                "VALUES (@m_name,@m_year,@m_rating,@m_releasedate,@m_duration,@m_type,@m_writer,@m_country,@m_language,@m_imdbID,@m_plot," +
                "@m_imdbscore,@m_myscore,@m_metascore,@m_awards,@m_watched,@m_date,@m_doublage, @m_doublelang,@m_rottenscore, @m_originalname, @m_originalplot, @m_source, @m_sourceid, @m_notes, (SELECT TOP 1 f_id FROM tbl_movies ORDER BY m_id DESC)); " +
                "SELECT CAST(SCOPE_IDENTITY() as bigint)";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = query;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_name", movie.Name);
            cmd.Parameters.AddWithValue("m_year", movie.Year);
            // Free-text fields pass through TruncateOrEmpty with per-column caps: rating 50,
            // release date 20, duration 15, country and language 100, writers, awards and original
            // name 200, plot and original plot 500. Name and year are sent uncapped.
            cmd.Parameters.AddWithValue("m_rating", movie.Rating.TruncateOrEmpty(50));
            cmd.Parameters.AddWithValue("m_releasedate", movie.ReleaseDate.TruncateOrEmpty(20));
            cmd.Parameters.AddWithValue("m_duration", movie.Duration.TruncateOrEmpty(15));
            cmd.Parameters.AddWithValue("m_country", movie.Country.TruncateOrEmpty(100));
            cmd.Parameters.AddWithValue("m_language", movie.Language.TruncateOrEmpty(100));
            // AddWithValue with a null reference leaves the parameter without a value, and SQL
            // Server then reports it as not supplied, so a missing IMDb id is sent as DBNull.
            cmd.Parameters.AddWithValue("m_imdbID", movie.ImdbId ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("m_myscore", movie.UserScore);
            cmd.Parameters.AddWithValue("m_watched", movie.IsWatched);
            cmd.Parameters.AddWithValue("m_date", movie.Date);
            cmd.Parameters.AddWithValue("m_doublage", movie.IsDubbed);
            cmd.Parameters.AddWithValue("m_doublelang", movie.IsDoubleLanguage);
            cmd.Parameters.AddWithValue("m_type", movie.IsSeries);
            cmd.Parameters.AddWithValue("m_writer", movie.Writers.TruncateOrEmpty(200));
            cmd.Parameters.AddWithValue("m_plot", movie.Plot.TruncateOrEmpty(500));
            cmd.Parameters.AddWithValue("m_awards", movie.Awards.TruncateOrEmpty(200));
            cmd.Parameters.AddWithValue("m_originalname", movie.OriginalName.TruncateOrEmpty(200));
            cmd.Parameters.AddWithValue("m_originalplot", movie.OriginalPlot.TruncateOrEmpty(500));

            // Each nullable score is sent as its value or as DBNull. For example, ImdbScore null
            // with MetaScore 74 stores m_imdbscore NULL and m_metascore 74.
            if (movie.ImdbScore.HasValue)
            {
                cmd.Parameters.AddWithValue("m_imdbscore", movie.ImdbScore.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_imdbscore", DBNull.Value);
            }

            if (movie.MetaScore.HasValue)
            {
                cmd.Parameters.AddWithValue("m_metascore", movie.MetaScore.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_metascore", DBNull.Value);
            }

            if (movie.RottenScore.HasValue)
            {
                cmd.Parameters.AddWithValue("m_rottenscore", movie.RottenScore.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_rottenscore", DBNull.Value);
            }

            // The enum is stored as its integer value, which is what the source-id lookups match
            // against later.
            if (movie.Source.HasValue)
            {
                cmd.Parameters.AddWithValue("m_source", (int)movie.Source.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_source", DBNull.Value);
            }

            if (movie.SourceId.HasValue)
            {
                cmd.Parameters.AddWithValue("m_sourceid", movie.SourceId.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_sourceid", DBNull.Value);
            }

            // Empty or whitespace-only notes are stored as NULL; other notes are stored in full,
            // without a length cap.
            if (!string.IsNullOrWhiteSpace(movie.Notes))
            {
                cmd.Parameters.AddWithValue("m_notes", movie.Notes);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_notes", DBNull.Value);
            }

            await con.OpenAsync();
            // SCOPE_IDENTITY alone returns numeric, which arrives as decimal and would fail the
            // unboxing cast; the CAST to bigint in the query makes the boxed value a long.
            var id = (long)(await cmd.ExecuteScalarAsync());
            con.Close();

            return id;
        }

        /// <summary>
        /// Overwrites twelve descriptive columns, including awards and notes, on the row with
        /// movieId. Ids, scores, watched and favorite flags, quality and folder stay as they were.
        /// </summary>
        public static async Task UpdateMovieAsync(long movieId, string name, string year, string rating, string releaseDate, string duration, bool isSeries, string writer, string country, string language, string plot, string awards, string notes)
        {
            const string query =
                "UPDATE tbl_movies SET " +
                "m_name=@m_name, m_year=@m_year, m_rating=@m_rating, m_releasedate=@m_releasedate, m_duration=@m_duration, m_type=@m_type, " +
                "m_writer=@m_writer, m_country=@m_country, m_language=@m_language, m_plot=@m_plot, m_awards=@m_awards, m_notes=@m_notes " +
                "WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_name", name);
            cmd.Parameters.AddWithValue("m_year", year);
            cmd.Parameters.AddWithValue("m_rating", rating.TruncateOrEmpty(50));
            cmd.Parameters.AddWithValue("m_releasedate", releaseDate.TruncateOrEmpty(20));
            cmd.Parameters.AddWithValue("m_duration", duration.TruncateOrEmpty(15));
            cmd.Parameters.AddWithValue("m_type", isSeries);
            cmd.Parameters.AddWithValue("m_writer", writer.TruncateOrEmpty(200));
            cmd.Parameters.AddWithValue("m_country", country.TruncateOrEmpty(100));
            cmd.Parameters.AddWithValue("m_language", language.TruncateOrEmpty(100));
            cmd.Parameters.AddWithValue("m_plot", plot.TruncateOrEmpty(500));
            cmd.Parameters.AddWithValue("m_awards", awards.TruncateOrEmpty(200));
            // Notes here always go through TruncateOrEmpty with a cap of 500, rather than the
            // blank-to-NULL rule AddNewMovieAsync applies.
            cmd.Parameters.AddWithValue("m_notes", notes.TruncateOrEmpty(500));

            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// The row is chosen by the movieId argument, not by movie.Id. This overload writes
        /// original name and plot but leaves awards and notes untouched, which is the reverse of
        /// the string overload.
        /// </summary>
        public static async Task UpdateMovieAsync(long movieId, Models.Movie movie)
        {
            const string query =
                "UPDATE tbl_movies SET " +
                "m_name=@m_name, m_year=@m_year, m_rating=@m_rating, m_releasedate=@m_releasedate, m_duration=@m_duration, m_type=@m_type, " +
                "m_writer=@m_writer, m_country=@m_country, m_language=@m_language, m_plot=@m_plot, m_originalname=@m_originalname, m_originalplot=@m_originalplot " +
                "WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_name", movie.Name);
            cmd.Parameters.AddWithValue("m_year", movie.Year);
            cmd.Parameters.AddWithValue("m_rating", movie.Rating.TruncateOrEmpty(50));
            cmd.Parameters.AddWithValue("m_releasedate", movie.ReleaseDate.TruncateOrEmpty(20));
            cmd.Parameters.AddWithValue("m_duration", movie.Duration.TruncateOrEmpty(15));
            cmd.Parameters.AddWithValue("m_type", movie.IsSeries);
            cmd.Parameters.AddWithValue("m_writer", movie.Writers.TruncateOrEmpty(200));
            cmd.Parameters.AddWithValue("m_country", movie.Country.TruncateOrEmpty(100));
            cmd.Parameters.AddWithValue("m_language", movie.Language.TruncateOrEmpty(100));
            cmd.Parameters.AddWithValue("m_plot", movie.Plot.TruncateOrEmpty(500));
            cmd.Parameters.AddWithValue("m_originalname", movie.OriginalName.TruncateOrEmpty(200));
            cmd.Parameters.AddWithValue("m_originalplot", movie.OriginalPlot.TruncateOrEmpty(500));

            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// Adds one link row pairing the collection with the movie; neither the movie nor the
        /// collection row is checked here.
        /// </summary>
        public static async Task AddMovieToCollectionAsync(long movieId, long collectionId)
        {
            const string query = "INSERT INTO tbl_collection_movies (c_id,m_id) VALUES (@c_id,@m_id)";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("c_id", collectionId);
            cmd.Parameters.AddWithValue("m_id", movieId);

            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// Removes the movie's collection links first, so no tbl_collection_movies row is left
        /// holding the m_id of a deleted movie; the movie row goes last.
        /// </summary>
        public static void DeleteMovie(long movieId)
        {
            if (IsMovieBelongsToAnyCollection(movieId))
            {
                DeleteMovieFromAllCollections(movieId);
            }

            const string query = "DELETE FROM tbl_movies WHERE m_id=@m_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            c.Open();
            cmd.ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// COUNT returns int, so the direct unbox matches. Any count above zero gives true, so two
        /// links return true and none return false.
        /// </summary>
        public static bool IsMovieBelongsToAnyCollection(long movieId)
        {
            const string query = "(SELECT Count(m_id) FROM tbl_collection_movies WHERE m_id = @m_id)";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            c.Open();
            var result = (int)cmd.ExecuteScalar();
            c.Close();

            return result != 0;
        }

        /// <summary>
        /// Removes only the pairing row for this movie and genre; the genre itself stays in place
        /// for other movies.
        /// </summary>
        public static void DeleteGenreFromMovie(long movieId, long genreId)
        {
            const string query = "DELETE FROM tbl_movie_genres WHERE m_id=@m_id AND g_id=@g_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("g_id", genreId);
            c.Open();
            cmd.ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// Removes only the movie–actor pairing; the actor row is not deleted.
        /// </summary>
        public static void DeleteActorFromMovie(long movieId, long actorId)
        {
            const string query = "DELETE FROM tbl_movie_actors WHERE m_id=@m_id AND a_id=@a_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("a_id", actorId);
            c.Open();
            cmd.ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// Removes only the movie–director pairing; the director row is not deleted.
        /// </summary>
        public static void DeleteDirectorFromMovie(long movieId, long directorId)
        {
            const string query = "DELETE FROM tbl_movie_directors WHERE m_id=@m_id AND d_id=@d_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("d_id", directorId);
            c.Open();
            cmd.ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// Deletes every collection link for the movie in one statement; ExecuteScalar runs it and
        /// its return value is discarded.
        /// </summary>
        public static void DeleteMovieFromAllCollections(long movieId)
        {
            const string query = "DELETE FROM tbl_collection_movies WHERE m_id = @m_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            c.Open();
            cmd.ExecuteScalar();
            c.Close();
        }

        /// <summary>
        /// Returns the folderId it was given, whether or not any row matched movieId.
        /// </summary>
        public static async Task<long> SetMovieBaseFolderAsync(long movieId, long folderId)
        {
            const string query = "UPDATE tbl_movies SET f_id=@f_id WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("f_id", folderId);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();

            return folderId;
        }

        /// <summary>
        /// The flag is stored as 1 or 0, and the method echoes the requested value, not a value
        /// read back from the database.
        /// </summary>
        public static async Task<bool> SetMovieWatchedAsync(long movieId, bool value)
        {
            const string query = "UPDATE tbl_movies SET m_watched=@m_watched WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_watched", value ? 1 : 0);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();

            return value;
        }

        /// <summary>
        /// Same pattern as SetMovieWatchedAsync, for the m_isfavorite column.
        /// </summary>
        public static async Task<bool> SetMovieFavoriteAsync(long movieId, bool value)
        {
            const string query = "UPDATE tbl_movies SET m_isfavorite=@m_isfavorite WHERE m_id=@m_id";
            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_isfavorite", value ? 1 : 0);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();

            return value;
        }

        /// <summary>
        /// Rows set to 1 here are the ones GetScheduleMovies later returns.
        /// </summary>
        public static async Task<bool> SetMovieScheduleAsync(long movieId, bool value)
        {
            const string query = "UPDATE tbl_movies SET m_isschedule=@m_isschedule WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_isschedule", value ? 1 : 0);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();

            return value;
        }

        /// <summary>
        /// Returns partial movies with only Id, Name and ImdbId, for every row whose schedule flag
        /// is 1; the list is empty when none are flagged.
        /// </summary>
        public static List<Models.Movie> GetScheduleMovies()
        {
            const string query = "SELECT m_id Id, m_name Name, m_imdbid ImdbId FROM tbl_movies WHERE m_isschedule = 1";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            return c.Query<Models.Movie>(query).AsList();
        }

        /// <summary>
        /// Writes the score as given, with no range check in this method.
        /// </summary>
        public static async Task SetMovieUserScoreAsync(long movieId, int score)
        {
            const string query = "UPDATE tbl_movies SET m_myscore=@m_myscore WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_myscore", score);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// All three scores are overwritten on every call, and a null argument clears its column to
        /// NULL. For example, (7.5, null, 88) stores m_imdbscore 7.5, m_metascore NULL and
        /// m_rottenscore 88.
        /// </summary>
        public static async Task SetMovieRatingsAsync(long movieId, decimal? imdbScore, int? metaScore, int? rottenScore)
        {
            const string query = "UPDATE tbl_movies SET m_metascore=@m_metascore, m_imdbscore=@m_imdbscore, m_rottenscore=@m_rottenscore WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            if (imdbScore.HasValue)
            {
                cmd.Parameters.AddWithValue("m_imdbscore", imdbScore.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_imdbscore", DBNull.Value);
            }

            if (metaScore.HasValue)
            {
                cmd.Parameters.AddWithValue("m_metascore", metaScore.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_metascore", DBNull.Value);
            }

            if (rottenScore.HasValue)
            {
                cmd.Parameters.AddWithValue("m_rottenscore", rottenScore.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("m_rottenscore", DBNull.Value);
            }

            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        public static async Task SetMovieQualityAsync(long movieId, string quality)
        {
            const string query = "UPDATE tbl_movies SET m_quality=@m_quality WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            // Null, empty or whitespace quality is stored as "-", so "  " becomes "-" and "1080p"
            // is kept as is.
            if (string.IsNullOrWhiteSpace(quality))
            {
                cmd.Parameters.AddWithValue("m_quality", "-");
            }
            else
            {
                cmd.Parameters.AddWithValue("m_quality", quality);
            }

            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// The bool goes straight to the parameter instead of the 1/0 integer the watched, favorite
        /// and schedule setters use.
        /// </summary>
        public static async Task SetMovieDubbedAsync(long movieId, bool value)
        {
            const string query = "UPDATE tbl_movies SET m_doublage=@m_doublage WHERE m_id=@m_id";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_doublage", value);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// Synchronous setter for m_doublelang, shaped like SetMovieDubbedAsync.
        /// </summary>
        public static void SetMovieDoubleLanguage(long movieId, bool value)
        {
            const string query = "UPDATE tbl_movies SET m_doublelang=@m_doublelang WHERE m_id=@m_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_doublelang", value);
            c.Open();
            cmd.ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// Stores awards in full, without the 200-character cap that the insert and update paths
        /// apply.
        /// </summary>
        public static void UpdateMovieAwards(long movieId, string awards)
        {
            const string query = "UPDATE tbl_movies SET m_awards=@m_awards WHERE m_id=@m_id";

            using var c = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, c);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("m_id", movieId);
            cmd.Parameters.AddWithValue("m_awards", awards);
            c.Open();
            cmd.ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// Opens a connection from the caller's string instead of DbOptions.ConnectionString, so it
        /// counts tbl_movies in whichever database that string names.
        /// </summary>
        public static async Task<int> GetMoviesCountAsync(string attachConnectionString)
        {
            const string query = "SELECT count(m_id) FROM tbl_movies";

            using var con = new SqlConnection(attachConnectionString);
            using var cmd = new SqlCommand(query, con);
            await con.OpenAsync();
            var result = await cmd.ExecuteScalarAsync();
            con.Close();

            // COUNT returns int, so the boxed scalar unboxes directly to the result.
            return (int)result;
        }

        /// <summary>
        /// First deletes collection links for every movie in the folder, then the movies
        /// themselves, on one connection that Dapper opens and closes around each statement.
        /// </summary>
        public static async Task<int> DeleteMoviesByFolderIdAsync(long folderId)
        {
            using var connection = new SqlConnection(DbOptions.ConnectionString);
            await connection.ExecuteAsync("DELETE FROM tbl_collection_movies WHERE m_id IN (SELECT m_id FROM tbl_movies WHERE f_id = @FolderId)", new { FolderId = folderId });
            // Returns the number of movie rows deleted, not counting the collection links removed
            // just before; a folder with no movies gives 0.
            return await connection.ExecuteAsync("DELETE FROM tbl_movies WHERE f_id = @FolderId", new { FolderId = folderId });
        }

        /// <summary>
        /// Empties every collection link without a filter; DeleteAllMoviesAsync clears the movie
        /// table the same way.
        /// </summary>
        public static async Task DeleteAllMovieCollectionsAsync()
        {
            const string query = "DELETE FROM tbl_collection_movies";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }

        /// <summary>
        /// Deletes every movie row. Calling DeleteAllMovieCollectionsAsync first follows the
        /// links-before-movies order that DeleteMovie uses.
        /// </summary>
        public static async Task DeleteAllMoviesAsync()
        {
            const string query = "DELETE FROM tbl_movies";

            using var con = new SqlConnection(DbOptions.ConnectionString);
            using var cmd = new SqlCommand(query, con);
            await con.OpenAsync();
            await cmd.ExecuteNonQueryAsync();
            con.Close();
        }
    }
}
