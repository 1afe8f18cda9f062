/*
 * Custom-paints DataGridView cells with right-to-left text from a CellPainting handler. The grid
 * draws the background, border and selection background, and then the formatted value is drawn
 * here.
 */
using System.Windows.Forms;

namespace MovieCollection
{
    public static class DataGridViewExtensions
    {
        /// <summary>Paints the cell's text right-to-left, in the selection colours when the row is selected.</summary>
        public static void PaintRtl(this DataGridViewCellPaintingEventArgs e, bool isSelected)
        {
            // Content parts are left out so the grid does not draw the text a second time.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);

            var color = isSelected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            const TextFormatFlags flags = TextFormatFlags.RightToLeft | TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(e.Graphics, e.FormattedValue?.ToString(), e.CellStyle.Font, e.CellBounds, color, flags);

            // Tells the grid to skip its default painting of this cell.
            e.Handled = true;
        }
    }
}
