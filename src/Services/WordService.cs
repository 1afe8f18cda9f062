/*
 * Writes the first table of a DataSet to a new Word document as one bordered table on an A4 page.
 * Export builds the whole grid up front with AddTable, so every cell already has an empty
 * paragraph, run and text element. SetTableCellValue then fills those elements in place. The fonts
 * and page orientation are fixed when the service is constructed. Each selected field becomes a
 * column, and a leading "#" column numbers the rows from 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using DrawingColor = System.Drawing.Color;
using DrawingFont = System.Drawing.Font;
using PageOrientation = DocumentFormat.OpenXml.Wordprocessing.PageOrientationValues;
using Table = DocumentFormat.OpenXml.Wordprocessing.Table;
using Text = DocumentFormat.OpenXml.Wordprocessing.Text;

namespace MovieCollection.Services
{
    public class WordService
    {
        /// <summary>
        /// The font is used for content rows and the title font for the header row.
        /// </summary>
        private readonly DrawingFont _font;
        private readonly DrawingFont _titleFont;
        private readonly ExportPageOrientation _orientation;

        /// <summary>
        /// Null fonts are rejected here, so AddTable and SetRunFont can read them without checks.
        /// </summary>
        public WordService(DrawingFont font, DrawingFont titleFont, ExportPageOrientation orientation)
        {
            _font = font ?? throw new ArgumentNullException(nameof(font));
            _titleFont = titleFont ?? throw new ArgumentNullException(nameof(titleFont));
            _orientation = orientation;
        }

        /// <summary>
        /// Needs at least one table in dataSet, and every field's ColumnName must exist in it. Each
        /// row's cells follow the order of fields.
        /// </summary>
        public void Export(DataSet dataSet, List<ExportField> fields, string filePath)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException(nameof(dataSet));
            }

            if (fields == null)
            {
                throw new ArgumentNullException(nameof(fields));
            }

            // Create replaces any existing file at filePath, and the using block disposes the
            // package even if filling the table throws.
            using (var wordDocument = WordprocessingDocument.Create(filePath, WordprocessingDocumentType.Document))
            {
                var mainDocumentPart = wordDocument.AddMainDocumentPart();
                mainDocumentPart.Document = new Document();

                var body = mainDocumentPart.Document.AppendChild(new Body());
                var pageSize = GetA4PageSize(_orientation);

                // One extra row holds the headers and one extra column holds row numbers. For
                // example, 3 data rows and 2 fields give a 4 by 3 grid.
                var table = AddTable(dataSet.Tables[0].Rows.Count + 1, fields.Count + 1, _font, _titleFont);

                SetTableCellValue(table, 0, 0, "#", ExportAlignment.Center);
                for (var i = 0; i < fields.Count; i++)
                {
                    var field = fields[i];
                    SetTableCellValue(table, 0, i + 1, field.Title, ExportAlignment.Center);
                }

                // Data row r goes to table row r + 1 because row 0 is the header.
                for (var r = 0; r < dataSet.Tables[0].Rows.Count; r++)
                {
                    var row = dataSet.Tables[0].Rows[r];
                    SetTableCellValue(table, r + 1, 0, (r + 1).ToString(), ExportAlignment.Center);

                    for (var i = 0; i < fields.Count; i++)
                    {
                        var field = fields[i];
                        string value;
                        // Boolean field types cast the value straight to bool, so those columns
                        // must hold non-null bool values.
                        var dataValue = row[field.ColumnName];
                        if (field.ColumnType == ExportFieldType.SymbolBoolean)
                        {
                            value = GetSymbolFromBoolean((bool)dataValue);
                        }
                        else if (field.ColumnType == ExportFieldType.CustomBoolean)
                        {
                            value = field.GetCustomBooleanValue((bool)dataValue);
                        }
                        else
                        {
                            value = GetDisplayValue(dataValue);
                        }

                        SetTableCellValue(table, r + 1, i + 1, value, field.Alignment);
                    }
                }

                body.AppendChild(table);
                // The section properties are appended after the table so they end up as the body's
                // last child, where Word reads page settings for the final section.
                body.Append(new SectionProperties(pageSize));
                wordDocument.Save();
            }
        }

        /// <summary>
        /// Sizes are in twentieths of a point. 11906 by 16838 is A4 portrait, and landscape swaps
        /// width and height.
        /// </summary>
        private static PageSize GetA4PageSize(ExportPageOrientation orientation)
        {
            uint width = 11906;
            uint height = 16838;

            if (orientation == ExportPageOrientation.Portrait)
            {
                return new PageSize
                {
                    Width = width,
                    Height = height,
                    Orient = PageOrientation.Portrait
                };
            }

            return new PageSize
            {
                Width = height,
                Height = width,
                Orient = PageOrientation.Landscape
            };
        }

        /// <summary>
        /// Every cell gets the same inner structure: properties, then one paragraph holding its
        /// properties and a single run with an empty Text. SetTableCellValue depends on exactly
        /// this shape. Row 0 is styled as the header.
        /// </summary>
        private static Table AddTable(int rowCount, int columnCount, DrawingFont font, DrawingFont titleFont)
        {
            var table = new Table();
            var tableProperties = new TableProperties();

            var tableStyle = new TableStyle { Val = "TableGrid" };
            // Percentage widths are in fiftieths of a percent, so 5000 makes the table span the
            // full text width.
            var tableWidth = new TableWidth { Width = "5000", Type = TableWidthUnitValues.Pct };
            var tableJustification = new TableJustification { Val = TableRowAlignmentValues.Center };


            tableProperties.Append(tableStyle, tableWidth, tableJustification, GetTableBorders());
            table.AppendChild(tableProperties);
            // The grid declares one GridColumn per column without widths, leaving column sizing to
            // the auto cell widths below.
            table.AppendChild(new TableGrid(Enumerable.Range(0, columnCount).Select(x => new GridColumn())));

            for (var r = 0; r < rowCount; r++)
            {
                var row = new TableRow();
                for (var c = 0; c < columnCount; c++)
                {
                    var cell = new TableCell();
                    // Width 0 with type Auto lets Word size each column to its content.
                    var cellWidth = new TableCellWidth { Width = "0", Type = TableWidthUnitValues.Auto };
                    TableCellProperties cellProperties;
                    if (r != 0)
                    {  // Only content rows
                        cellProperties = new TableCellProperties(cellWidth, new TableCellMargin(new LeftMargin { Width = "100" }, new RightMargin { Width = "100" }));
                    }
                    else
                    {   // Only header row
                        // Header cells use the same 100-twip side margins as content cells but add
                        // a light fill and vertical centering.
                        cellProperties = new TableCellProperties(cellWidth, new TableCellMargin(new LeftMargin { Width = "100" }, new RightMargin { Width = "100" }));
                        var headerColor = GetStringColor(DrawingColor.AliceBlue);

                        cellProperties.Shading = new Shading { Color = "auto", Fill = headerColor, Val = ShadingPatternValues.Clear };
                        cellProperties.Append(new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center });
                    }

                    cell.Append(cellProperties);

                    var paragraph = new Paragraph();
                    var paragraphProperties = new ParagraphProperties
                    {
                        SpacingBetweenLines = new SpacingBetweenLines { Line = "240", After = "0" }
                    };

                    var run = new Run();
                    var runProperties = new RunProperties();
                    // Header runs get the title font and all other rows the content font, matching
                    // the r != 0 test used for the cell properties.
                    SetRunFont(runProperties, r != 0 ? font : titleFont);

                    // The Text starts empty and is filled later, so cells that are never set stay
                    // blank.
                    run.Append(runProperties, new Text());

                    paragraph.Append(paragraphProperties, run);
                    cell.Append(paragraph);

                    row.Append(cell);
                }

                table.Append(row);
            }

            return table;
        }

        /// <summary>
        /// Indexes are zero-based over the grid built by AddTable. Each call appends a new
        /// Justification to the cell's paragraph properties.
        /// </summary>
        private static void SetTableCellValue(Table table, int rowIndex, int cellIndex, string value, ExportAlignment alignment = ExportAlignment.Center)
        {
            // Retrieve the first paragraph in the cell
            var paragraph = table.Elements<TableRow>().ElementAt(rowIndex).Elements<TableCell>().ElementAt(cellIndex).Elements<Paragraph>().First();

            // Retrieve the paragraph properties
            var paragraphProperties = paragraph.Elements<ParagraphProperties>().First();

            // Retrieve the run in the paragraph
            var run = paragraph.Elements<Run>().First();

            // Retrieve the text element in the run
            var text = run.Elements<Text>().First();

            // Set the text value and alignment
            text.Text = value;
            paragraphProperties.Append(new Justification { Val = GetAlignment(alignment) });
        }

        private static void SetRunFont(RunProperties runProperties, DrawingFont font)
        {
            var fontName = font.Name;
            // Word stores sizes in half-points. For example, an 11 pt font becomes "22", and 10.5
            // pt becomes "21".
            var fontSize = ((int)Math.Round(font.Size * 2)).ToString(); // In Word, the font size is twice the size in points
            var fonts = new RunFonts { Ascii = fontName, HighAnsi = fontName, EastAsia = fontName, ComplexScript = fontName };
            var size = new FontSize { Val = fontSize };
            var sizeComplexScript = new FontSizeComplexScript { Val = fontSize };
            runProperties.Append(fonts, size, sizeComplexScript);
        }

        /// <summary>
        /// Creates a TableBorders object.
        /// </summary>
        /// <returns>A TableBorders object with default border styles.</returns>
        private static TableBorders GetTableBorders()
        {
            var tableBorders = new TableBorders();

            // Size is in eighths of a point, so 4 gives half-point single lines. The same style is
            // used on all four outer edges and on the inside grid lines.
            var topBorder = new TopBorder { Color = "000000", Size = 4, Space = 0, Val = BorderValues.Single, ThemeColor = ThemeColorValues.Text1 };
            var leftBorder = new LeftBorder { Color = "000000", Size = 4, Space = 0, Val = BorderValues.Single, ThemeColor = ThemeColorValues.Text1 };
            var bottomBorder = new BottomBorder { Color = "000000", Size = 4, Space = 0, Val = BorderValues.Single, ThemeColor = ThemeColorValues.Text1 };
            var rightBorder = new RightBorder { Color = "000000", Size = 4, Space = 0, Val = BorderValues.Single, ThemeColor = ThemeColorValues.Text1 };
            var insideHorizontalBorder = new InsideHorizontalBorder { Color = "000000", Size = 4, Space = 0, Val = BorderValues.Single, ThemeColor = ThemeColorValues.Text1 };
            var insideVerticalBorder = new InsideVerticalBorder { Color = "000000", Size = 4, Space = 0, Val = BorderValues.Single, ThemeColor = ThemeColorValues.Text1 };

            tableBorders.Append(topBorder);
            tableBorders.Append(leftBorder);
            tableBorders.Append(bottomBorder);
            tableBorders.Append(rightBorder);
            tableBorders.Append(insideHorizontalBorder);
            tableBorders.Append(insideVerticalBorder);

            return tableBorders;
        }

        private static string GetSymbolFromBoolean(bool value)
        {
            // The trailing U+FE0F variation selector asks for the emoji rendering of the check or
            // cross mark.
            return value ? "✔\uFE0F" : "✖\uFE0F";
        }

        private static string GetDisplayValue(object value)
        {
            // Null and DBNull both end up as "-", because DBNull's ToString returns an empty
            // string. Whitespace-only text is shown as "-" too.
            var stringValue = value?.ToString();
            return string.IsNullOrWhiteSpace(stringValue) ? "-" : stringValue;
        }

        private static string GetStringColor(DrawingColor color)
        {
            // Rebuilding the color from its components drops its known-color identity, so ToHtml
            // returns "#F0F8FF" for AliceBlue instead of the name "AliceBlue". Stripping "#" gives
            // the hex form the Shading fill expects. Alpha is ignored.
            return System.Drawing.ColorTranslator.ToHtml(DrawingColor.FromArgb(color.A, color.R, color.G, color.B)).Replace("#", "");
        }

        private static JustificationValues GetAlignment(ExportAlignment alignment)
        {
            switch (alignment)
            {
                case ExportAlignment.Left:
                    return JustificationValues.Left;
                case ExportAlignment.Right:
                    return JustificationValues.Right;
                // Center is also the fallback for any alignment value not listed.
                case ExportAlignment.Center:
                default:
                    return JustificationValues.Center;
            }
        }
    }
}
