/*
 * Names a quality level together with its type and its alternative names.
 */
using MovieCollection.Models.Enums;
using System.Collections.ObjectModel;

namespace MovieCollection.Models
{
    class MovieQuality
    {
        public string Name { get; set; }
        public QualityType Type { get; set; }
        public ReadOnlyCollection<string> Alias { get; set; }

        /// <summary>
        /// The params array is wrapped rather than copied, so later changes to a passed-in array
        /// show through Alias.
        /// </summary>
        public static MovieQuality Create(string name, QualityType type, params string[] alias)
        {
            return new()
            {
                Name = name,
                Type = type,
                Alias = new ReadOnlyCollection<string>(alias),
            };
        }
    }
}
