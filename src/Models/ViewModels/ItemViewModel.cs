/*
 * Holds only a single Name string and nothing else.
 */
namespace MovieCollection.Models.ViewModels
{
    public class ItemViewModel
    {
        public string Name { get; set; }
    }
}
