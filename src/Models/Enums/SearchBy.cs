/*
 * Seven search keys by name or ID; MovieName is default zero.
 */
namespace MovieCollection.Models.Enums;

public enum SearchBy
{
    MovieName,
    SeriesName,
    ImdbId,
    MovieTmdbId,
    SeriesTmdbId,
    AnimeName,
    AnimeId
}
