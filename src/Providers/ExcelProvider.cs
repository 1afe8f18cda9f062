/*
 * Writes a list of objects to a new spreadsheet file with a single worksheet, using the Open XML
 * SDK. Export builds the workbook, stylesheet and worksheet parts, then appends the sheet
 * dimension, views, column definitions, generated rows, page setup and, optionally, a table
 * definition, in the element order SpreadsheetML requires. The stylesheet and the rows share fixed
 * indices: fonts 0 to 2 and cell formats 0 to 4 built in GetStylesheet are the StyleIndex values
 * that GetSheetData assigns. Column widths are computed after the rows exist, from the longest
 * cell text per column and a digit width measured from the data font.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using Color = DocumentFormat.OpenXml.Spreadsheet.Color;
using Font = DocumentFormat.OpenXml.Spreadsheet.Font;

namespace MovieCollection.Providers
{
    internal static class ExcelProvider
    {
        /// <summary>
        /// Produces a file with a header row followed by one row per item, and one column for the
        /// row number plus one per field. The package is disposed at the end of the using block,
        /// which writes it to options.FilePath.
        /// </summary>
        public static void Export<T>(IList<T> items, ExcelOptions options)
        {
            if (items == null)
            {
                throw new ArgumentNullException(nameof(items));
            }
            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            using (SpreadsheetDocument package = SpreadsheetDocument.Create(
                options.FilePath,
                SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = package.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();

                // The stylesheet must be in place before cells reference style indices 1 to 4,
                // otherwise those indices point at nothing.
                WorkbookStylesPart styles = workbookPart.AddNewPart<WorkbookStylesPart>();
                styles.Stylesheet = GetStylesheet(options);
                styles.Stylesheet.Save();

                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet();

                // Set views.
                BookViews bookViews = new BookViews();
                WorkbookView workbookView1 = new WorkbookView();
                bookViews.Append(workbookView1);
                workbookPart.Workbook.Append(bookViews);

                // Create the Sheets object.
                Sheets sheets = workbookPart.Workbook.
                    AppendChild(new Sheets());

                // Add a Sheet to the Sheets object.
                Sheet sheet1 = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    Name = options.SheetName,
                    SheetId = 1
                };
                sheets.Append(sheet1);

                // Get the sheetData cell table.
                int lastColumn = options.Fields.Count + 1;
                // Column A always holds the row number, so the used range is one column wider than
                // the field list and one row taller than the item list.
                int lastRow = items.Count + 1;
                string lastColumnName = GetColumnName(lastColumn);
                // With 3 fields and 10 items, lastColumn is 4, which becomes "D", and the
                // reference is "A1:D11". The table and its filter reuse the same range.
                string reference = string.Format("A1:{0}{1}", lastColumnName, lastRow);
                SheetDimension sheetDimension = new SheetDimension()
                {
                    Reference = reference
                };
                SheetViews sheetViews = new SheetViews(
                    new SheetView()
                    {
                        TabSelected = true,
                        WorkbookViewId = 0
                    });
                Columns columns = new Columns();
                // Defines one Column per output column with Min and Max both set to its 1-based
                // index. Widths are left unset here and filled in by SetColumnsWidth once the data
                // exists.
                for (int i = 0; i < options.Fields.Count + 1; i++)
                {
                    uint number = Convert.ToUInt32(i + 1);
                    Column col1 = new Column()
                    {
                        Min = number,
                        Max = number,
                        BestFit = true,
                        CustomWidth = true
                    };
                    columns.Append(col1);
                }

                Worksheet worksheet = worksheetPart.Worksheet;
                worksheet.Append(sheetDimension);
                worksheet.Append(sheetViews);
                // The worksheet children are appended in schema order: dimension, views, columns,
                // then sheet data, page setup and table parts. If that order changes, the file may
                // be rejected as invalid when it is opened.
                worksheet.Append(columns);

                // Add data.
                SheetData sheetData = GetSheetData(items, options.Fields);
                // The Columns element is already attached to the worksheet, so widths set on it
                // later still end up in the saved sheet.
                worksheet.AppendChild(sheetData);

                // Max values of each column.
                int[] lengths = GetColumnsMaxTextLengths(sheetData, lastColumn);
                // The width calculation uses the regular data font even for the header row, which
                // is drawn with the title font.
                int digitWidth = GetDigitWidth(options.Font);
                SetColumnsWidth(columns, lengths, digitWidth);

                // Add last part of sheet.
                worksheet.Append(new PageSetup()
                {
                    Orientation = GetOrientation(options.Orientation),
                    PaperSize = 9
                });

                // Table.
                if (options.ExportAsTable)
                {
                    // The relationship id given here must equal the TablePart Id below. That link
                    // is how the worksheet finds its table definition.
                    TableDefinitionPart tableDefinitionPart = worksheetPart.AddNewPart<TableDefinitionPart>("rId1");
                    // The table columns are named from the same field titles written to the header
                    // cells, so the table header matches row 1.
                    Table table = GetTable(options.TableName, options.Fields, reference);
                    tableDefinitionPart.Table = table;
                    tableDefinitionPart.Table.Save();

                    TableParts tableParts = new TableParts()
                    {
                        Count = 1
                    };

                    TablePart tablePart = new TablePart()
                    {
                        Id = "rId1"
                    };

                    tableParts.Append(tablePart);
                    worksheet.Append(tableParts);
                }

                // Saves only the workbook element. The stylesheet and table parts were saved
                // explicitly above.
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>
        /// Adds data to sheet.
        /// </summary>
        /// <typeparam name="T">Type of object to display in rows.</typeparam>
        /// <param name="items">Items displayed in the rows.</param>
        /// <param name="fields">Column definitions.</param>
        /// <returns>Sheet data filled with data.</returns>
        private static SheetData GetSheetData<T>(IList<T> items, IList<ExportField> fields)
        {
            // Row 1 is the header: "#" in A1 and the field titles from B1 onward, all using style
            // 1 (title font, centred).
            SheetData sheetData = new SheetData();
            Row firstRow = new Row()
            {
                RowIndex = 1
            };
            sheetData.Append(firstRow);
            firstRow.Append(new Cell()
            {
                CellReference = "A1",
                CellValue = new CellValue("#"),
                DataType = new EnumValue<CellValues>(CellValues.String),
                StyleIndex = 1
            });
            for (int i = 0; i < fields.Count; i++)
            {
                firstRow.Append(new Cell()
                {
                    CellReference = GetColumnName(i + 2) + "1",
                    CellValue = new CellValue(fields[i].Title),
                    DataType = new EnumValue<CellValues>(CellValues.String),
                    StyleIndex = 1
                });
            }

            // Data starts on row 2. Column A shows rowNumber - 1, the 1-based position of the
            // item, so the third item lands on row 4 with A4 = 3.
            uint rowNumber = 2;
            foreach (T item in items)
            {
                Row row = new Row()
                {
                    RowIndex = rowNumber
                };
                row.Append(new Cell()
                {
                    CellReference = string.Format("A{0}", rowNumber),
                    CellValue = new CellValue((rowNumber - 1).ToString()),
                    DataType = new EnumValue<CellValues>(CellValues.Number),
                    StyleIndex = 2
                });

                // Field values start in column B because column A is taken by the row number.
                int columnNumber = 2;
                foreach (ExportField field in fields)
                {
                    // Reads the property named by field.ColumnName from the item; the raw object
                    // decides both the cell type and how it is formatted.
                    object value = ExportProvider.GetPropertyValueObject(item, field.ColumnName);
                    // Style 2 is the regular font centred. Left alignment switches to style 3 and
                    // right alignment to style 4; any other alignment keeps centred.
                    Cell cell = new Cell()
                    {
                        CellReference = GetColumnName(columnNumber) + rowNumber,
                        StyleIndex = 2
                    };
                    if (field.Alignment == ExportAlignment.Left)
                    {
                        cell.StyleIndex = 3;
                    }
                    else
                    {
                        if (field.Alignment == ExportAlignment.Right)
                        {
                            cell.StyleIndex = 4;
                        }
                    }

                    // Only int and decimal values are stored as numbers. Every other type,
                    // including long, double, dates and null, is written as a string cell.
                    if (value is int || value is decimal)
                    {
                        cell.DataType = new EnumValue<CellValues>(CellValues.Number);
                    }
                    else
                    {
                        cell.DataType = new EnumValue<CellValues>(CellValues.String);
                    }

                    // Booleans are turned into text through the field, so each field can control
                    // how true and false are displayed.
                    if (value is bool b)
                    {
                        string displayValue = ExportProvider.GetDisplayBoolean(field, b);
                        cell.CellValue = new CellValue(displayValue);
                    }
                    else
                    {
                        string displayValue = ExportProvider.GetDisplayValue(value);
                        cell.CellValue = new CellValue(displayValue);
                    }

                    row.Append(cell);
                    columnNumber++;
                }

                sheetData.Append(row);
                rowNumber++;
            }

            return sheetData;
        }

        /// <summary>
        /// Sets width property of each column, based on max length of text of 
        /// each column.
        /// </summary>
        /// <param name="columns">Columns properties.</param>
        /// <param name="values">Max text length of each column.</param>
        /// <param name="digitWidth">Width of digit based on font.</param>
        private static void SetColumnsWidth(Columns columns, int[] values, int digitWidth)
        {
            // Columns and values are paired by position. values has lastColumn entries, one for
            // each Column created in Export, and each width gets 4.25 characters of extra padding.
            int index = 0;
            foreach (Column col in columns.Elements<Column>())
            {
                col.Width = GetColumnWidth(values[index], digitWidth) + 4.25;
                index++;
            }
        }

        /// <summary>
        /// Finds the longest text length in each column, counting both the header and the data
        /// rows.
        /// </summary>
        private static int[] GetColumnsMaxTextLengths(SheetData sheetData, int lastColumn)
        {
            int[] lengths = new int[lastColumn];
            // Cells are matched to columns by their position in the row, not by CellReference.
            // This holds because every row is built with exactly lastColumn cells in order; a row
            // with more cells would index past the array.
            foreach (Row row in sheetData.Elements<Row>())
            {
                int index = 0;
                foreach (Cell cell in row.Elements<Cell>())
                {
                    // A cell with no value counts as length 0, so empty cells never widen a
                    // column.
                    int length = cell?.CellValue?.Text?.Length ?? 0;
                    if (length > lengths[index])
                    {
                        lengths[index] = length;
                    }

                    index++;
                }
            }

            return lengths;
        }

        /// <summary>
        /// Builds a table over the used range with an AutoFilter on the same range, which gives the
        /// header row its filter buttons. Table Id 1 is the only table in the workbook. Name and
        /// DisplayName are both tableName.
        /// </summary>
        private static Table GetTable(string tableName, IList<ExportField> fields, string reference)
        {
            // Table related values.
            Table table = new Table()
            {
                Id = 1,
                Name = tableName,
                DisplayName = tableName,
                Reference = reference,
                TotalsRowShown = false
            };

            AutoFilter autoFilter = new AutoFilter()
            {
                Reference = reference
            };
            // There is one table column for "#" plus one per field, with ids 1, 2, 3 and so on in
            // sheet order. Their names must match the header cell texts written in GetSheetData.
            TableColumns tableColumns = new TableColumns()
            {
                Count = (uint)(fields.Count + 1)
            };
            TableColumn tc1 = new TableColumn()
            {
                Id = 1,
                Name = "#"
            };
            tableColumns.Append(tc1);
            for (int i = 0; i < fields.Count; i++)
            {
                TableColumn tableColumn = new TableColumn()
                {
                    Id = Convert.ToUInt32(i + 2),
                    Name = fields[i].Title
                };
                tableColumns.Append(tableColumn);
            }

            // Uses the built-in TableStyleMedium2 with banded rows only.
            TableStyleInfo tableStyleInfo = new TableStyleInfo()
            {
                Name = "TableStyleMedium2",
                ShowFirstColumn = false,
                ShowLastColumn = false,
                ShowRowStripes = true,
                ShowColumnStripes = false
            };

            table.Append(autoFilter);
            table.Append(tableColumns);
            table.Append(tableStyleInfo);
            return table;
        }

        /// <summary>
        /// Builds a stylesheet whose indices the cells rely on. Fonts are 0 = default, 1 =
        /// options.TitleFont and 2 = options.Font. Cell formats are 0 = default, 1 = title centred,
        /// 2 = regular centred, 3 = regular left and 4 = regular right.
        /// </summary>
        private static Stylesheet GetStylesheet(ExcelOptions options)
        {
            Stylesheet stylesheet = new Stylesheet();
            // Count must match the three fonts appended below; the append order decides which
            // FontId each font gets.
            Fonts fonts = new Fonts()
            {
                Count = 3,
                KnownFonts = true
            };
            Font defaultFont = GetDefaultFont();
            Font titleFont = GetFont(options.TitleFont);
            Font regularFont = GetFont(options.Font);

            fonts.Append(defaultFont);
            fonts.Append(titleFont);
            fonts.Append(regularFont);

            Fills fills = GetFills();
            Borders borders = GetBorders();

            // Important and required to set.
            CellStyleFormats cellStyleFormats = new CellStyleFormats()
            {
                Count = 1U
            };

            // This is the single base cell style that every cell format below refers to through
            // FormatId 0.
            cellStyleFormats.Append(new CellFormat()
            {
                NumberFormatId = 0U,
                FontId = 0U,
                FillId = 0U,
                BorderId = 0U
            });

            // The order of these five formats is the StyleIndex mapping used in GetSheetData, so
            // inserting or reordering entries changes how every cell looks.
            CellFormats cellFormats = new CellFormats()
            {
                Count = 5U
            };

            cellFormats.Append(new CellFormat()
            {
                NumberFormatId = 0U,
                FontId = 0U,
                FillId = 0U,
                BorderId = 0U,
                FormatId = 0U
            });

            cellFormats.Append(new CellFormat()
            {
                NumberFormatId = 0U,
                FontId = 1U,
                FillId = 0U,
                BorderId = 0U,
                FormatId = 0U,
                ApplyFont = true,
                ApplyAlignment = true,
                Alignment = new Alignment()
                {
                    Horizontal = HorizontalAlignmentValues.Center
                }
            });

            cellFormats.Append(new CellFormat()
            {
                NumberFormatId = 0U,
                FontId = 2U,
                FillId = 0U,
                BorderId = 0U,
                FormatId = 0U,
                ApplyFont = true,
                ApplyAlignment = true,
                Alignment = new Alignment()
                {
                    Horizontal = HorizontalAlignmentValues.Center
                }
            });

            cellFormats.Append(new CellFormat()
            {
                NumberFormatId = 0U,
                FontId = 2U,
                FillId = 0U,
                BorderId = 0U,
                FormatId = 0U,
                ApplyFont = true,
                ApplyAlignment = true,
                Alignment = new Alignment()
                {
                    Horizontal = HorizontalAlignmentValues.Left
                }
            });

            cellFormats.Append(new CellFormat()
            {
                NumberFormatId = 0U,
                FontId = 2U,
                FillId = 0U,
                BorderId = 0U,
                FormatId = 0U,
                ApplyFont = true,
                ApplyAlignment = true,
                Alignment = new Alignment()
                {
                    Horizontal = HorizontalAlignmentValues.Right
                }
            });

            CellStyles cellStyles = new CellStyles()
            {
                Count = 1U
            };

            // The "Normal" style ties the base format at index 0 to the built-in normal style.
            cellStyles.Append(new CellStyle()
            {
                Name = "Normal",
                FormatId = 0U,
                BuiltinId = 0U
            });

            DifferentialFormats differentialFormats = new DifferentialFormats()
            {
                Count = 0U
            };

            // No custom table styles are defined; the defaults only name built-in styles.
            TableStyles tableStyles = new TableStyles()
            {
                Count = 0,
                DefaultTableStyle = "TableStyleMedium2",
                DefaultPivotStyle = "PivotStyleLight16"
            };

            // Append all.
            stylesheet.Append(fonts);
            // Stylesheet children are appended in the order the schema lays them out; reordering
            // them can make the file invalid.
            stylesheet.Append(fills);
            stylesheet.Append(borders);
            stylesheet.Append(cellStyleFormats);
            stylesheet.Append(cellFormats);
            stylesheet.Append(cellStyles);
            stylesheet.Append(differentialFormats);
            stylesheet.Append(tableStyles);
            return stylesheet;
        }

        /// <summary>
        /// Creates the two fills spreadsheet applications expect at indices 0 and 1, an empty one
        /// and the gray125 pattern. All cell formats use fill 0.
        /// </summary>
        private static Fills GetFills()
        {
            Fills fills = new Fills()
            {
                Count = 2U
            };
            Fill fill0 = new Fill()
            {
                PatternFill = new PatternFill()
                {
                    PatternType = PatternValues.None
                }
            };
            Fill fill1 = new Fill()
            {
                PatternFill = new PatternFill()
                {
                    PatternType = PatternValues.Gray125
                }
            };
            fills.Append(fill0);
            fills.Append(fill1);
            return fills;
        }

        /// <summary>
        /// A single border entry with every side empty. All cell formats use border 0, so no cell
        /// has borders.
        /// </summary>
        private static Borders GetBorders()
        {
            Borders borders = new Borders()
            {
                Count = 1U
            };
            Border border0 = new Border()
            {
                TopBorder = new TopBorder(),
                LeftBorder = new LeftBorder(),
                RightBorder = new RightBorder(),
                BottomBorder = new BottomBorder(),
                DiagonalBorder = new DiagonalBorder()
            };
            borders.Append(border0);
            return borders;
        }

        /// <summary>
        /// Font 0, used by the default cell format and the Normal style, is 11-point Calibri with
        /// theme colour 1 and the minor font scheme.
        /// </summary>
        private static Font GetDefaultFont()
        {
            Font defaultFont = new Font();
            Color color1 = new Color()
            {
                Theme = 1
            };
            defaultFont.Color = color1;
            defaultFont.FontSize = new FontSize() { Val = 11 };
            defaultFont.FontName = new FontName() { Val = "Calibri" };
            defaultFont.FontFamilyNumbering = new FontFamilyNumbering() { Val = 2 };
            defaultFont.FontScheme = new FontScheme() { Val = FontSchemeValues.Minor };
            return defaultFont;
        }

        /// <summary>
        /// Copies size, name and style flags from a System.Drawing font into a spreadsheet font.
        /// Bold, italic, underline and strikeout elements are added only when the flag is set,
        /// because their presence alone turns the effect on.
        /// </summary>
        private static Font GetFont(System.Drawing.Font font)
        {
            Font excelFont = new Font();
            Color color1 = new Color()
            {
                Theme = 1
            };
            excelFont.Color = color1;
            excelFont.FontSize = new FontSize() { Val = font.Size };
            excelFont.FontName = new FontName() { Val = font.Name };
            excelFont.FontFamilyNumbering = new FontFamilyNumbering() { Val = 2 };

            if (font.Bold)
            {
                excelFont.Bold = new Bold();
            }

            if (font.Italic)
            {
                excelFont.Italic = new Italic();
            }

            if (font.Underline)
            {
                excelFont.Underline = new Underline();
            }

            if (font.Strikeout)
            {
                excelFont.Strike = new Strike();
            }

            return excelFont;
        }

        /// <summary>
        /// Turns a 1-based column number into letters using base 26 with no zero digit. 1 gives "A"
        /// and 26 gives "Z". 28 gives remainder 1 ("B") and then number 1 ("A"), so the result is
        /// "AB". Zero or a negative number gives an empty string.
        /// </summary>
        private static string GetColumnName(int number)
        {
            string column = string.Empty;
            while (number > 0)
            {
                int remainder = (number - 1) % 26;
                column = Convert.ToChar(65 + remainder) + column;
                number = (number - remainder) / 26;
            }

            return column;
        }

        private static double GetColumnWidth(int length, int digitWidth)
        {
            // Converts a character count into a width in character units: add 5 pixels of padding,
            // divide by the digit width, then truncate to a multiple of 1/256. With length 10 and
            // digitWidth 7, 75 / 7 * 256 = 2742.86, which truncates to 2742 and gives 10.7109.
            return Math.Truncate((length * digitWidth + 5) / (double)digitWidth * 256) / 256;
        }

        /// <summary>
        /// Measures the pixel width of the digit "0" in the given font on a 96 DPI surface. The
        /// typographic format leaves out GDI+ padding. The result is truncated, so a width of 7.3
        /// px becomes 7.
        /// </summary>
        private static int GetDigitWidth(System.Drawing.Font font)
        {
            using (Bitmap bmp = new Bitmap(10, 10))
            {
                bmp.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    SizeF size = g.MeasureString("0", font, int.MaxValue, StringFormat.GenericTypographic);
                    return (int)size.Width;
                }
            }
        }

        /// <summary>
        /// Any orientation other than Landscape produces portrait pages.
        /// </summary>
        private static OrientationValues GetOrientation(ExportPageOrientation orientation)
        {
            if (orientation == ExportPageOrientation.Landscape)
            {
                return OrientationValues.Landscape;
            }

            return OrientationValues.Portrait;
        }
    }
}
