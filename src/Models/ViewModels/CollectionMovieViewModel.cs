/*
 * Represents a movie row with an optional id, scores kept as text, and local and watched flags.
 */
namespace MovieCollection.Models.ViewModels
{
    public class CollectionMovieViewModel
    {
        public long? Id { get; set; }
        public string Title { get; set; }
        public string Year { get; set; }
        public string ImdbId { get; set; }
        public bool IsLocal { get; set; }
        public bool IsWatched { get; set; }
        public string MetaScore { get; set; }
        public string UserScore { get; set; }
        public string ImdbScore { get; set; }
        /// <summary>
        /// Recomputed on every read: IsLocal wins first, then a present Id, otherwise the third
        /// text is used; for example, Id 5 with IsLocal false yields the second text.
        /// </summary>
        public string ActionText => GetDisplayAction();

        private string GetDisplayAction()
        {
            if (IsLocal)
                return "حذف از لیست";

            if (Id.HasValue)
                return "افزودن به مجموعه";

            return "ثبت فیلم";
        }
    }
}
