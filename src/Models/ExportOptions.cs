/*
 * Collects the settings shared by every export: body and title fonts, page orientation, the list
 * of columns and the target file path.
 */
using MovieCollection.Models.Enums;
using System.Collections.ObjectModel;
using System.Drawing;

namespace MovieCollection.Models
{
    class ExportOptions
    {
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public ExportPageOrientation Orientation { get; set; }
        public ReadOnlyCollection<ExportField> Fields { get; set; }
        public string FilePath { get; set; }
    }
}
