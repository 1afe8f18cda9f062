using MovieCollection.Models;

namespace MovieCollection.Providers
{
    /// <summary>The cell texts of an export: a field's value read from an item by its column name.</summary>
    internal static class ExportProvider
    {
        public static object GetPropertyValueObject<T>(T item, string columnName)
        {
            // Only public instance properties of the static type T are found. An unknown column
            // name gives null, which prints as an empty cell.
            return typeof(T).GetProperty(columnName)?.GetValue(item);
        }

        public static string GetDisplayBoolean(ExportField field, bool value)
        {
            return value ? field.TrueValue : field.FalseValue;
        }

        public static string GetDisplayValue(object value)
        {
            // Null becomes an empty string, so a cell is never left without text.
            return value?.ToString() ?? string.Empty;
        }
    }
}
