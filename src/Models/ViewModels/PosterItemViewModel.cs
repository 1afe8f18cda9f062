/*
 * Holds poster text, an image URL and an untyped source object.
 */
namespace MovieCollection.Models.ViewModels
{
    public class PosterItemViewModel
    {
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public object SourceObject { get; set; }
    }
}
