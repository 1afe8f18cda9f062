/*
 * Describes one export column: a heading, the data column it reads, its alignment and, for boolean
 * columns, the text shown for true and for false. The constructor and all setters are private, so
 * instances come only from the two static factories and are fixed once built.
 */
using MovieCollection.Models.Enums;

namespace MovieCollection.Models
{
    public class ExportField
    {
        private ExportField() { }

        public string Title { get; private set; }
        public string ColumnName { get; private set; }
        public ExportAlignment Alignment { get; private set; }
        public string TrueValue { get; private set; }
        public string FalseValue { get; private set; }

        /// <summary>
        /// Fields made here leave TrueValue and FalseValue null, which marks them as non-boolean.
        /// </summary>
        public static ExportField Create(string title, string columnName, ExportAlignment alignment = ExportAlignment.Center)
        {
            return CreateCore(title, columnName, alignment, trueValue: null, falseValue: null);
        }

        public static ExportField CreateBoolean(string title, string columnName, string trueValue, string falseValue)
        {
            return CreateCore(title, columnName, ExportAlignment.Center, trueValue, falseValue);
        }

        /// <summary>
        /// Both factories pass through here, and boolean fields always get centered alignment.
        /// </summary>
        private static ExportField CreateCore(string title, string columnName, ExportAlignment alignment, string trueValue, string falseValue)
        {
            return new()
            {
                Title = title,
                ColumnName = columnName,
                Alignment = alignment,
                TrueValue = trueValue,
                FalseValue = falseValue
            };
        }
    }
}
