/*
 * Prints a grid through a print preview. Only visible columns are printed, in display order, with
 * widths scaled to fill the page margins. Each PrintPage call draws the title, the optional
 * subtitle and the header row, then as many data rows as fit. A rowIndex captured by both handlers
 * carries the position from page to page, and BeginPrint resets it so each rendering starts again
 * at the first row.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Medical.Resident.CommonControl
{
    /// <summary>
    /// 表格打印：标题下按可见列打印各行，先显示打印预览。
    /// </summary>
    public static class PrintDataGridView
    {
        public static void Print(DataGridView grid, string title, string subTitle)
        {
            // Hidden columns are dropped, and DisplayIndex keeps the on-screen order even when the
            // user has rearranged columns.
            DataGridViewColumn[] columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            // Excludes the add-row placeholder, which is last, so indices 0 to rowCount-1 are all
            // data rows.
            int rowIndex = 0, rowCount = grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
            PrintDocument document = new PrintDocument { DocumentName = title };
            // The preview renders the document, and printing from it renders again; without this
            // reset the second pass would start past the last row and print only headers.
            document.BeginPrint += (s, e) => rowIndex = 0;
            document.PrintPage += (s, e) =>
            {
                Rectangle bounds = e.MarginBounds;
                using (Font titleFont = new Font(grid.Font.FontFamily, 14, FontStyle.Bold))
                using (Font font = new Font(grid.Font.FontFamily, 9))
                {
                    float y = bounds.Top;
                    StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
                    e.Graphics.DrawString(title, titleFont, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, 30), center);
                    y += 30;
                    if (!string.IsNullOrEmpty(subTitle))
                    {
                        e.Graphics.DrawString(subTitle, font, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, 20), center);
                        y += 20;
                    }
                    // Widths 100, 150 and 250 (sum 500) on a 650-wide margin give scale 1.3; Max
                    // guards the division when no column is visible.
                    float scale = (float)bounds.Width / Math.Max(1, columns.Sum(c => c.Width));
                    float lineHeight = font.GetHeight(e.Graphics) + 6;
                    DrawRow(e.Graphics, font, columns.Select(c => c.HeaderText).ToArray(), columns, scale, bounds.Left, y, lineHeight);
                    y += lineHeight;
                    // Stops when the next row would cross the bottom margin; the header is
                    // repeated on every page.
                    for (; rowIndex < rowCount && y + lineHeight <= bounds.Bottom; rowIndex++, y += lineHeight)
                    {
                        DataGridViewRow row = grid.Rows[rowIndex];
                        // FormattedValue prints cell text as the grid shows it; cells are read by
                        // each column's Index, not its display position.
                        DrawRow(e.Graphics, font, columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray(), columns, scale, bounds.Left, y, lineHeight);
                    }
                    e.HasMorePages = rowIndex < rowCount;
                }
            };
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document, Text = title })
            {
                preview.ShowDialog();
            }
        }

        private static void DrawRow(Graphics g, Font font, string[] texts, DataGridViewColumn[] columns, float scale, float x, float y, float height)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                // Each cell starts where the previous one ended; the text is inset 2 px left and 3
                // px top, and longer text is clipped to the cell.
                RectangleF cell = new RectangleF(x, y, columns[i].Width * scale, height);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(texts[i], font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 3, cell.Width - 4, cell.Height - 3));
                x += cell.Width;
            }
        }
    }
}
