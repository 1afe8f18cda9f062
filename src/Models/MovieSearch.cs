/*
 * Pairs a name with a SearchBy value; Create sets both in one step.
 */
using MovieCollection.Models.Enums;

namespace MovieCollection.Models
{
    public class MovieSearch
    {
        public string Name { get; set; }
        public SearchBy Value { get; set; }

        public static MovieSearch Create(string name, SearchBy value)
        {
            return new()
            {
                Name = name,
                Value = value
            };
        }
    }
}
