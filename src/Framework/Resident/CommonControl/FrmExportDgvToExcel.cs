/*
 * A dialog that writes the visible columns of a given DataGridView to a CSV file with a UTF-8 byte
 * order mark. The output is the title line, an optional subtitle line and a header row, then one
 * line for each grid row using the cells' displayed text. The path starts as the Documents folder
 * plus title.csv and can be edited directly or picked with a save dialog. The dialog closes with
 * OK only after a successful write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Medical.Resident.CommonControl
{
    /// <summary>
    /// 把表格的可见列导出为 Excel 能打开的文件（UTF-8 的 CSV）。
    /// </summary>
    public class FrmExportDgvToExcel : Form
    {
        private readonly string title;
        private readonly string subTitle;
        private readonly DataGridView grid;
        private readonly TextBox txtFile = new TextBox { Left = 60, Top = 15, Width = 300, Name = "txtFile" };

        public FrmExportDgvToExcel(string title, string subTitle, DataGridView grid)
        {
            this.title = title;
            this.subTitle = subTitle;
            this.grid = grid;
            Text = "导出到Excel";
            ClientSize = new System.Drawing.Size(460, 90);
            StartPosition = FormStartPosition.CenterParent;
            txtFile.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), title + ".csv");
            Button btnBrowse = new Button { Text = "浏览...", Left = 370, Top = 13, Width = 75, Height = 28 };
            Button btnExport = new Button { Text = "导出", Left = 280, Top = 50, Width = 75, Height = 28, Name = "btnExport" };
            // This button's DialogResult closes the form with Cancel without running any handler;
            // as CancelButton it also answers Escape.
            Button btnCancel = new Button { Text = "取消", Left = 370, Top = 50, Width = 75, Height = 28, DialogResult = DialogResult.Cancel };
            btnBrowse.Click += btnBrowse_Click;
            btnExport.Click += btnExport_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { new Label { Text = "文件：", Left = 10, Top = 18, Width = 50 }, txtFile, btnBrowse, btnExport, btnCancel });
            CancelButton = btnCancel;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel 文件(*.csv)|*.csv", FileName = txtFile.Text })
            {
                // The path changes only when the save dialog returns OK.
                if (dialog.ShowDialog(this) == DialogResult.OK) txtFile.Text = dialog.FileName;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Columns follow the order the user sees (DisplayIndex), not their index; columns
                // A, B, C with C dragged to the front give C, A, B.
                List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Csv(title));
                // The subtitle line is skipped when null or empty, while the title line is always
                // written, as "" even when empty.
                if (!string.IsNullOrEmpty(subTitle)) sb.AppendLine(Csv(subTitle));
                sb.AppendLine(string.Join(",", columns.Select(c => Csv(c.HeaderText))));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // The placeholder row for new entries at the bottom of an editable grid holds
                    // no data and is skipped.
                    if (row.IsNewRow) continue;
                    // FormattedValue is the cell text as displayed, with formatting applied; each
                    // cell is read by c.Index, so values stay with their header even in
                    // DisplayIndex order.
                    sb.AppendLine(string.Join(",", columns.Select(c => Csv(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
                }
                // UTF8Encoding(true) writes the byte order mark, and any existing file at the path
                // is overwritten.
                File.WriteAllText(txtFile.Text, sb.ToString(), new UTF8Encoding(true));
                MessageBox.Show("导出成功！", "导出到Excel");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, such as a file open in another program, shows its message and
                // leaves the dialog open so the user can try again.
                MessageBox.Show(ex.Message, "导出到Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static string Csv(string text)
        {
            // Every field is quoted and inner quotes are doubled, so commas and line breaks stay
            // inside one field: a"b becomes "a""b", and null becomes "".
            return "\"" + (text ?? "").Replace("\"", "\"\"") + "\"";
        }
    }
}
