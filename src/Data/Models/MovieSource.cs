/*
 * Movie data sources; the only member has the explicit value 2, so 0 names no member.
 */
namespace MovieCollection.Data.Models
{
    public enum MovieSource
    {
        MyAnimeList = 2
    }
}
