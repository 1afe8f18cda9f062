/*
 * Builds a stored movie from a fetched view model, merges fetched scores into a view model, and
 * turns a stored movie into a new user-movie record.
 */
using System;
using MovieCollection.Data.Models;
using MovieCollection.Models;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;

namespace MovieCollection
{
	public static partial class MovieExtensions
	{
		public static Movie GetLocalMovie(this MovieViewModel model)
		{
			// Name and Plot come from the model's alternative-or-default helpers, while the
			// fetched Title and Overview are kept as OriginalName and OriginalPlot.
			var movie = new Movie
			{
				Name = model.GetAlternativeTitleOrDefault(),
				Year = model.Year,
				Rating = model.Rated,
				ReleaseDate = model.ReleaseDate,
				Duration = model.Runtime,
				IsSeries = model.IsSeries,
				Writers = string.Join(", ", model.Writers),
				Country = model.Country,
				Language = model.Language,
				ImdbId = model.ImdbId,
				Plot = model.GetAlternativeOverviewOrDefault(),
				ImdbScore = model.ImdbRating,
				MetaScore = model.MetaScore,
				UserScore = 0,
				Awards = model.Awards,
				Date = DateTime.Now,
				RottenScore = model.RottenScore,
				OriginalName = model.Title,
				OriginalPlot = model.Overview
			};
			if (model.Source == Source.MyAnimeList)
			{
				movie.Source = MovieSource.MyAnimeList;
				// int.Parse throws if a MyAnimeList SourceId is not an integer; other sources
				// leave Source and SourceId unset.
				movie.SourceId = int.Parse(model.SourceId);
			}

			return movie;
		}

		/// <summary>Takes the fetched scores, keeping the model's own where none was fetched.</summary>
		public static void SetRatings(this MovieViewModel model, MovieViewModel ratings)
		{
			model.ImdbRating = ratings.ImdbRating ?? model.ImdbRating;
			model.ImdbVotes = ratings.ImdbVotes ?? model.ImdbVotes;
			model.MetaScore = ratings.MetaScore ?? model.MetaScore;
			model.RottenScore = ratings.RottenScore ?? model.RottenScore;
		}

		public static NewUserMovie GetNewUserMovie(this Movie movie)
		{
			var newMovie = new NewUserMovie
			{
				Score = movie.UserScore,
				IsWatched = movie.IsWatched,
				IsFavorite = movie.IsFavorite,
				IsSchedule = movie.IsSchedule,
				IsSeries = movie.IsSeries,
			};
			// Date is converted to UTC; a missing date falls back to the current UTC time.
			if (movie.Date != null)
				newMovie.ChangedAt = movie.Date.Value.ToUniversalTime();
			else
				newMovie.ChangedAt = DateTimeOffset.UtcNow;
			// An explicit source and id pair takes priority; otherwise a valid IMDb id is used
			// with source 0.
			if (movie.Source != null && movie.SourceId != null)
			{
				newMovie.Source = (int)movie.Source.Value;
				newMovie.SourceId = movie.SourceId.Value;
			}
			else if (movie.ImdbId.IsImdbIdValid())
			{
				// The first two characters are dropped and the rest parsed, so "tt1234567" gives
				// 1234567; if parsing fails, no source is set.
				if (int.TryParse(movie.ImdbId?.Remove(0, 2), out int imdbId))
				{
					newMovie.Source = 0;
					newMovie.SourceId = imdbId;
				}
			}
			return newMovie;
		}
	}
}
