/*
 * Shows a movie's images as numbered thumbnails in the shared selection form and returns the
 * chosen ImageViewModel.
 */
using System.Collections.Generic;
using System.Linq;
using MovieCollection.Models.ViewModels;
using MovieCollection.MovieLibrary.Models;

namespace MovieCollection.Forms
{
    /// <summary>The photo album of a movie: its posters, of which the user picks one.</summary>
    public class ImagesAlbumForm : SelectMoreForm
    {
        public ImagesAlbumForm()
        {
            Text = "Photo Album";
        }

        /// <summary>
        /// Unwraps the chosen item's SourceObject. This is null when nothing is selected or the
        /// source is not an ImageViewModel.
        /// </summary>
        public new ImageViewModel SelectedItem => base.SelectedItem?.SourceObject as ImageViewModel;

        public void SetValues(IEnumerable<ImageViewModel> images)
        {
            // Labels are 1-based positions, so the third image shows "3". The image itself rides
            // along as SourceObject.
            SetValues(images.Select((image, index) => new PosterItemViewModel
            {
                Text = (index + 1).ToString(),
                ImageUrl = image.ThumbnailUrl,
                SourceObject = image
            }));
        }
    }
}
