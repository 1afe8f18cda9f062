/*
 * Plain data holders that the movie providers fill for actors, genres, collections, seasons,
 * episodes, images, videos and translations. Most of them carry a Source that names the provider
 * and a SourceObject that holds that provider's own result. List properties start as empty lists,
 * so callers can add to them without null checks.
 */
using System.Collections.Generic;

namespace MovieCollection.MovieLibrary.Models
{
    public class ActorViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public Source Source { get; set; }
        /// <summary>
        /// Typed as object, so a caller has to cast it to the type that goes with Source.
        /// </summary>
        public object SourceObject { get; set; }
    }

    public class GenreViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class CollectionViewModel
    {
        public string Title { get; set; }
        public List<MovieViewModel> Movies { get; set; } = new List<MovieViewModel>();
        public Source Source { get; set; }
        public object SourceObject { get; set; }
    }

    public class SeasonViewModel
    {
        /// <summary>
        /// The season number is fixed at construction. Season has no setter, so a different season
        /// needs a new instance.
        /// </summary>
        public SeasonViewModel(int season)
        {
            Season = season;
        }

        public int Season { get; }
        public string Title { get; set; }
        public List<EpisodeViewModel> Episodes { get; set; } = new List<EpisodeViewModel>();
        public Source Source { get; set; }
        public object SourceObject { get; set; }
    }

    public class EpisodeViewModel
    {
        public string Title { get; set; }
        public string Overview { get; set; }
        public int SeasonNumber { get; set; }
        public int EpisodeNumber { get; set; }
        public Source Source { get; set; }
        public object SourceObject { get; set; }
    }

    public class ImageViewModel
    {
        public string OriginalUrl { get; set; }
        public string ThumbnailUrl { get; set; }
        public string OptionsUrl { get; set; }
        public Source Source { get; set; }
        public object SourceObject { get; set; }
    }

    public class ImagesViewModel
    {
        public List<ImageViewModel> Posters { get; set; } = new List<ImageViewModel>();
    }

    public class VideoViewModel
    {
        public string Title { get; set; }
        public string Key { get; set; }
        public string Site { get; set; }
        public string Type { get; set; }
        public string Link { get; set; }
        public Source Source { get; set; }
        public object SourceObject { get; set; }
    }

    public class VideosViewModel
    {
        public List<VideoViewModel> Videos { get; set; } = new List<VideoViewModel>();
    }

    /// <summary>
    /// TheMovieDatabaseProvider fills Title from the translation's Title, or from its Name when
    /// that is blank, and fills Language with the English name of the language.
    /// </summary>
    public class TranslationViewModel
    {
        public string Language { get; set; }
        public string Title { get; set; }
        public string Overview { get; set; }
    }
}
