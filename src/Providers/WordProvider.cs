/*
 * Writes a list of objects to a new Word file as one bordered table, with one row per item and one
 * column per export field, plus a leading row-number column and a header row. Export first has
 * AddTable build the whole grid of empty, pre-formatted cells. It then fills each cell's text and
 * justification through SetTableCellValue, addressing cells by row and column index. Cell text
 * comes from ExportProvider, and booleans are formatted per field. The table and an A4 section
 * setting for the chosen orientation go into the body before the package is saved.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;

namespace MovieCollection.Providers
{
    internal class WordProvider
    {
        /// <summary>
        /// Throws ArgumentNullException for null items or options; options.Fields, Font, TitleFont
        /// and FilePath are used without further checks.
        /// </summary>
        public static void Export<T>(IList<T> items, ExportOptions options)
        {
            if (items == null)
            {
                throw new ArgumentNullException(nameof(items));
            }

            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            using (WordprocessingDocument wordprocessingDocument = WordprocessingDocument.Create(options.FilePath, WordprocessingDocumentType.Document))
            {
                MainDocumentPart mainDocumentPart = wordprocessingDocument.AddMainDocumentPart();

                mainDocumentPart.Document = new DocumentFormat.OpenXml.Wordprocessing.Document();

                Body body = mainDocumentPart.Document.AppendChild(new Body());

                PageSize pageSize = GetA4PageSize(options.Orientation);

                // One extra row for the header and one extra column for "#". For example, 3 items
                // and 2 fields give a 4 × 3 grid, and every cell already exists before any text is
                // set.
                Table table = AddTable(items.Count + 1, options.Fields.Count + 1, options.Font, options.TitleFont);

                SetTableCellValue(table, 0, 0, "#", ExportAlignment.Center);

                for (int j = 0; j < options.Fields.Count; j++)
                {
                    ExportField exportField = options.Fields[j];
                    SetTableCellValue(table, 0, j + 1, exportField.Title, ExportAlignment.Center);
                }

                for (int i = 0; i < items.Count; i++)
                {
                    T item = items[i];

                    // Row numbers are 1-based and match the table row index, so the first item is
                    // shown as "1" in row 1.
                    SetTableCellValue(table, i + 1, 0, (i + 1).ToString(), ExportAlignment.Center);

                    for (int j = 0; j < options.Fields.Count; j++)
                    {
                        ExportField exportField = options.Fields[j];

                        string value;
                        // Values are looked up by the field's ColumnName. Booleans are passed
                        // together with their field, so each field can choose its own true/false
                        // text; every other value goes through GetDisplayValue.
                        object valueObject = ExportProvider.GetPropertyValueObject(item, exportField.ColumnName);

                        if (valueObject is bool valueBoolean)
                        {
                            value = ExportProvider.GetDisplayBoolean(exportField, valueBoolean);
                        }
                        else
                        {
                            value = ExportProvider.GetDisplayValue(valueObject);
                        }

                        SetTableCellValue(table, i + 1, j + 1, value, exportField.Alignment);
                    }
                }

                // The section properties are appended after the table so they end up as the body's
                // last child, which is where WordprocessingML expects the section settings.
                body.AppendChild(table);
                body.Append(new SectionProperties(pageSize));

                wordprocessingDocument.Save();
            }
        }

        private static PageSize GetA4PageSize(ExportPageOrientation orientation)
        {
            // A4 measured in twentieths of a point: 11906 / 1440 ≈ 8.27 in wide and 16838 / 1440 ≈
            // 11.69 in high.
            var a4Width = (uint)11906;
            var a4Height = (uint)16838;

            if (orientation == ExportPageOrientation.Portrait)
            {
                return new PageSize
                {
                    Width = a4Width,
                    Height = a4Height,
                    Orient = PageOrientationValues.Portrait
                };
            }
            else
            {
                // Landscape swaps width and height as well as setting Orient, so the page really
                // turns sideways.
                return new PageSize
                {
                    Width = a4Height,
                    Height = a4Width,
                    Orient = PageOrientationValues.Landscape
                };
            }
        }

        /// <summary>
        /// Each cell gets exactly one paragraph holding one run with an empty Text.
        /// SetTableCellValue depends on that shape, because it takes the first of each.
        /// </summary>
        private static Table AddTable(int rowCount, int columnCount, Font font, Font titleFont)
        {
            var table = new Table();

            var tableProperties = new TableProperties();

            var tableStyle = new TableStyle { Val = "TableGrid" };
            // A Pct width is in fiftieths of a percent, so 5000 makes the table span 100% of the
            // text width.
            var tableWidth = new TableWidth { Width = "5000", Type = TableWidthUnitValues.Pct };
            var tableJustification = new TableJustification() { Val = TableRowAlignmentValues.Center };

            tableProperties.Append(tableStyle, tableWidth, tableJustification, GetTableBorders());

            table.AppendChild(tableProperties);
            // One GridColumn per column with no width set, which leaves the column sizes to the
            // auto-width cells.
            table.AppendChild(new TableGrid(Enumerable.Range(0, columnCount).Select(x => new GridColumn())));

            for (int i = 0; i < rowCount; i++)
            {
                var tableRow = new TableRow();

                for (int j = 0; j < columnCount; j++)
                {
                    var tableCell = new TableCell();

                    var tableCellWidth = new TableCellWidth { Width = "0", Type = TableWidthUnitValues.Auto };
                    // Margins are in twentieths of a point, so 100 gives 5 pt of padding on each
                    // side of the text.
                    var leftMargin = new LeftMargin() { Width = "100" };
                    var rightMargin = new RightMargin() { Width = "100" };

                    var cellMargin = new TableCellMargin(leftMargin, rightMargin);

                    var tableCellProperties = new TableCellProperties(tableCellWidth, cellMargin);

                    // Only the header row gets the light fill and vertical centring.
                    if (i == 0)
                    {
                        var stringColor = GetStringColor(Color.AliceBlue);
                        tableCellProperties.Shading = new Shading { Color = "auto", Fill = stringColor, Val = ShadingPatternValues.Clear };
                        tableCellProperties.Append(new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center });
                    }

                    tableCell.Append(tableCellProperties);

                    var paragraph = new Paragraph();

                    var paragraphProperties = new ParagraphProperties();
                    paragraphProperties.SpacingBetweenLines = new SpacingBetweenLines() { Line = "240", After = "0" };

                    var run = new Run();

                    var runProperties = new RunProperties();

                    // The header row (i == 0) uses titleFont; all data rows use font.
                    SetRunFont(runProperties, i != 0 ? font : titleFont);

                    run.Append(runProperties, new DocumentFormat.OpenXml.Wordprocessing.Text());

                    paragraph.Append(paragraphProperties, run);
                    tableCell.Append(paragraph);

                    tableRow.Append(tableCell);
                }

                table.Append(tableRow);
            }

            return table;
        }

        /// <summary>
        /// Each call walks the rows and cells from the start with ElementAt, so an index past the
        /// grid built by AddTable throws. The new text replaces the empty Text, and the
        /// Justification is added to the paragraph's existing properties.
        /// </summary>
        private static void SetTableCellValue(Table table, int rowIndex, int cellIndex, string value, ExportAlignment alignment = ExportAlignment.Center)
        {
            Paragraph paragraph = table.Elements<TableRow>().ElementAt(rowIndex).Elements<TableCell>().ElementAt(cellIndex).Elements<Paragraph>().First();

            var paragraphProperties = paragraph.Elements<ParagraphProperties>().First();

            paragraph.Elements<Run>().First().Elements<Text>().First().Text = value;

            var justification = new Justification() { Val = GetAlignment(alignment) };
            paragraphProperties.Append(justification);
        }

        private static void SetRunFont(RunProperties runProperties, Font font)
        {
            string fontName = font.Name;
            // Word sizes are in half-points, so Size is treated as points and doubled. For
            // example, 10.5 becomes "21".
            string fontSize = ((int)Math.Round(font.Size * 2)).ToString();

            var runFonts = new RunFonts
            {
                Ascii = fontName,
                HighAnsi = fontName,
                EastAsia = fontName,
                ComplexScript = fontName
            };

            runProperties.FontSize = new FontSize { Val = fontSize };
            runProperties.FontSizeComplexScript = new FontSizeComplexScript { Val = fontSize };

            // Style elements are only added when the flag is set; leaving them out means the run
            // is not bold, italic, underlined or struck.
            if (font.Bold)
            {
                runProperties.Bold = new Bold();
            }

            if (font.Italic)
            {
                runProperties.Italic = new Italic();
            }

            if (font.Underline)
            {
                runProperties.Underline = new Underline { Val = UnderlineValues.Single };
            }

            if (font.Strikeout)
            {
                runProperties.Strike = new Strike();
            }

            // The same name is used for all four script slots, so Latin, East Asian and
            // complex-script text all render in one font.
            runProperties.RunFonts = runFonts;
        }

        /// <summary>
        /// All six borders are identical single black lines of size 4. Border sizes are in eighths
        /// of a point, so each line is half a point thick.
        /// </summary>
        private static TableBorders GetTableBorders()
        {
            var tableBorders = new TableBorders();

            var topBorder = new TopBorder
            {
                Color = "000000",
                Size = 4U,
                Space = 0U,
                Val = BorderValues.Single,
                ThemeColor = ThemeColorValues.Text1
            };

            var leftBorder = new LeftBorder
            {
                Color = "000000",
                Size = 4U,
                Space = 0U,
                Val = BorderValues.Single,
                ThemeColor = ThemeColorValues.Text1
            };

            var bottomBorder = new BottomBorder
            {
                Color = "000000",
                Size = 4U,
                Space = 0U,
                Val = BorderValues.Single,
                ThemeColor = ThemeColorValues.Text1
            };

            var rightBorder = new RightBorder
            {
                Color = "000000",
                Size = 4U,
                Space = 0U,
                Val = BorderValues.Single,
                ThemeColor = ThemeColorValues.Text1
            };

            var insideHorizontalBorder = new InsideHorizontalBorder
            {
                Color = "000000",
                Size = 4U,
                Space = 0U,
                Val = BorderValues.Single,
                ThemeColor = ThemeColorValues.Text1
            };

            var insideVerticalBorder = new InsideVerticalBorder
            {
                Color = "000000",
                Size = 4U,
                Space = 0U,
                Val = BorderValues.Single,
                ThemeColor = ThemeColorValues.Text1
            };

            tableBorders.Append(topBorder);
            tableBorders.Append(leftBorder);
            tableBorders.Append(bottomBorder);
            tableBorders.Append(rightBorder);
            tableBorders.Append(insideHorizontalBorder);
            tableBorders.Append(insideVerticalBorder);

            return tableBorders;
        }

        /// <summary>
        /// Rebuilding the colour with FromArgb drops its known-colour name, so ToHtml returns a hex
        /// string such as "#F0F8FF" for AliceBlue rather than a name. Removing "#" leaves the six
        /// hex digits that Shading.Fill expects; the alpha channel is not kept.
        /// </summary>
        private static string GetStringColor(Color color) => System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B)).Replace("#", "");

        /// <summary>
        /// Center and any unlisted value both map to centred text.
        /// </summary>
        private static JustificationValues GetAlignment(ExportAlignment alignment)
        {
            switch (alignment)
            {
                case ExportAlignment.Left:
                    return JustificationValues.Left;
                case ExportAlignment.Right:
                    return JustificationValues.Right;
                case ExportAlignment.Center:
                default:
                    return JustificationValues.Center;
            }
        }
    }
}
