/*
 * Pairs a numeric long Id with a Name string.
 */
namespace MovieCollection.Models.ViewModels
{
    class EntityViewModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
