/*
 * Adds a sheet name, a table name and a table toggle to export options.
 */
namespace MovieCollection.Models
{
    class ExcelOptions : ExportOptions
    {
        public string SheetName { get; set; }
        public string TableName { get; set; }
        public bool ExportAsTable { get; set; }
    }
}
