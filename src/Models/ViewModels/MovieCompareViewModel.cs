/*
 * Adds a user quality text and an integer quality status to export rows.
 */
namespace MovieCollection.Models.ViewModels
{
    public class MovieCompareViewModel : MovieExportViewModel
    {
        public string UserQuality { get; set; }
        public int UserQualityStatus { get; set; }
    }
}
