/*
 * Shows and edits a duty roster held in table ZS_WJYSPB for a chosen doctor and date range. The
 * selector EdtTKYS fills the shared Hashtable with the picked doctor's fields, and BindBPList and
 * the Add button read the keys YGBH00, ZWXM00 and XKH000 from it. Each grid row has a hidden state
 * cell that decides later actions. Rows loaded from the database are marked "Edit": saving updates
 * them by ID0000, and deleting removes them from the table at once. Rows added by hand are marked
 * "Add" and are inserted on save. After a save the grid is reloaded, so the new rows come back as
 * "Edit" rows with their IDs.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Resident.CommonControl;

namespace Medical.Resident.ExamsQuery
{
    public partial class DoctorDutyScheduleForm : Form
    {
        /// <summary>
        /// 宣告接收選中醫師Object！
        /// </summary>
        Hashtable returnObject_selysName = new Hashtable();

        public DoctorDutyScheduleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parses the value as a decimal with invariant culture and writes it back as invariant
        /// text, so only numeric text is put unquoted into SQL. Surrounding spaces, a sign and one
        /// decimal point are accepted, e.g. " 0042 " gives "42". Letters, quotes, thousands
        /// separators or empty text throw FormatException.
        /// </summary>
        private static string ToNumberLiteral(object value)
        {
            return decimal.Parse(Convert.ToString(value).Trim(), NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture)
                .ToString(CultureInfo.InvariantCulture);
        }

        private void DoctorDutyScheduleForm_Load(object sender, EventArgs e)
        {
            // The grid uses only the designer's columns, and each method below fills their cells
            // by name.
            dgvDetail.AutoGenerateColumns = false;
            // Hands the shared Hashtable to the selector, so picking a doctor fills the keys read
            // later.
            EdtTKYS.ReturnObject = returnObject_selysName;//返回的醫師Object
            // The default range runs from tomorrow through seven days ahead, e.g. today the 10th
            // gives the 11th to the 17th.
            dtInput1.Value = DateTime.Now.AddDays(1);
            dtInput2.Value = DateTime.Now.AddDays(7);
            BindBPList();
        }

        /// <summary>
        /// 绑定排班列表
        /// </summary>
        private void BindBPList()
        {
            // Clearing the grid drops any "Add" rows that were never saved.
            dgvDetail.Rows.Clear();
            string t_YGHM = string.Empty;
            // The doctor filter applies only when the selector shows text; with no doctor, every
            // doctor's rows in the range are listed.
            if (EdtTKYS.Text.Trim().Length > 0)
            {
                t_YGHM = returnObject_selysName["YGBH00"].ToString();
            }
            // The bounds are sent as quoted yyyy-MM-dd literals and both ends are inclusive. This
            // is the same format that Add writes into clm_Date and that save inserts into PBRQ00.
            string t_PBRQstart = dtInput1.Value.ToString("yyyy-MM-dd");
            string t_PBRQend = dtInput2.Value.ToString("yyyy-MM-dd");
            string t_cmdText = "select * from ZS_WJYSPB where 1=1 ";
            if (t_YGHM.Trim().Length > 0)
            {
                t_cmdText += "and YGHM00=" + ToNumberLiteral(t_YGHM);
            }
            t_cmdText += " and PBRQ00>='" + t_PBRQstart + "' and PBRQ00<='" + t_PBRQend + "'";
            // Sorting by employee, then date, then start time keeps each doctor's days together in
            // order.
            t_cmdText += " order by  YGHM00,PBRQ00,KSSJ00";
            DataTable dt = OracleDataAccess.ExecuteDataSet(t_cmdText).Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int n = dgvDetail.Rows.Add();
                    if (n >= 0)
                    {
                        dgvDetail.Rows[n].Cells["ID0000"].Value = dr["ID0000"].ToString();
                        dgvDetail.Rows[n].Cells["clm_Date"].Value = dr["PBRQ00"].ToString();
                        dgvDetail.Rows[n].Cells["clm_XM0000"].Value = dr["YGXM00"].ToString();
                        dgvDetail.Rows[n].Cells["clm_XKH000"].Value = dr["XKH000"].ToString();
                        dgvDetail.Rows[n].Cells["clm_YGBH00"].Value = dr["YGHM00"].ToString();
                        // "Edit" tells save to issue an UPDATE by ID0000 and tells delete to
                        // remove the database row.
                        dgvDetail.Rows[n].Cells["clm_State0"].Value = "Edit";
                        dgvDetail.Rows[n].Cells["clm_FromTime"].Value = dr["KSSJ00"].ToString();
                        dgvDetail.Rows[n].Cells["clm_toTime"].Value = dr["JSSJ00"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 增加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (EdtTKYS.Text.Trim() == "")
            {
                MessageBox.Show("未选择医生!");
                return;
            }
            // The day count ignores the time of day, e.g. the 11th to the 17th gives 6, and a
            // negative count means the range is reversed.
            TimeSpan s = dtInput2.Value.Date - dtInput1.Value.Date;
            if (s.Days < 0)
            {
                MessageBox.Show("结束日期不能小于开始日期!");
                return;
            }
            // An empty grid gets one row per day, both ends included, so 6 gives seven rows.
            // Otherwise a single row dated at the end date is appended.
            if (dgvDetail.Rows.Count == 0)
            {
                for (int i = 0; i <= s.Days; i++)
                {
                    int n = dgvDetail.Rows.Add();
                    if (n >= 0)
                    {
                        dgvDetail.Rows[n].Cells["clm_Date"].Value = dtInput1.Value.AddDays(i).ToString("yyyy-MM-dd");
                        dgvDetail.Rows[n].Cells["clm_XM0000"].Value = returnObject_selysName["ZWXM00"].ToString();
                        dgvDetail.Rows[n].Cells["clm_XKH000"].Value = returnObject_selysName["XKH000"].ToString();
                        dgvDetail.Rows[n].Cells["clm_YGBH00"].Value = returnObject_selysName["YGBH00"].ToString();
                        // New rows have no ID0000 and no times, so their times must be entered
                        // before save accepts them.
                        dgvDetail.Rows[n].Cells["clm_State0"].Value = "Add";
                    }
                }
            }
            else
            {
                int n = dgvDetail.Rows.Add();
                if (n >= 0)
                {
                    dgvDetail.Rows[n].Cells["clm_Date"].Value = dtInput2.Value.ToString("yyyy-MM-dd");
                    dgvDetail.Rows[n].Cells["clm_XM0000"].Value = returnObject_selysName["ZWXM00"].ToString();
                    dgvDetail.Rows[n].Cells["clm_XKH000"].Value = returnObject_selysName["XKH000"].ToString();
                    dgvDetail.Rows[n].Cells["clm_YGBH00"].Value = returnObject_selysName["YGBH00"].ToString();
                    dgvDetail.Rows[n].Cells["clm_State0"].Value = "Add";
                }
            }
        }

        /// <summary>
        /// 保存刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonIWJZCL_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Rows.Count > 0)
            {
                // Commits the cell being edited, so its FormattedValue is read below.
                dgvDetail.EndEdit();
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    // All rows are checked before any write, so one row missing a time aborts the
                    // save with nothing sent. Rows with no employee number are skipped here and
                    // below.
                    if (dr.Cells["clm_YGBH00"].Value != null && (Convert.ToString(dr.Cells["clm_FromTime"].FormattedValue).Trim().Length == 0 || Convert.ToString(dr.Cells["clm_toTime"].FormattedValue).Trim().Length == 0))
                    {
                        MessageBox.Show("开始时间和结束时间不能为空!");
                        return;
                    }
                }
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    if (dr.Cells["clm_YGBH00"].Value != null)//空行
                    {
                        string t_FromTime = Convert.ToString(dr.Cells["clm_FromTime"].FormattedValue);
                        string t_ToTime = Convert.ToString(dr.Cells["clm_toTime"].FormattedValue);
                        string t_state = Convert.ToString(dr.Cells["clm_State0"].Value);
                        string t_YGHM = Convert.ToString(dr.Cells["clm_YGBH00"].Value);
                        // Doubling single quotes keeps the text valid inside the quoted SQL
                        // literals built below.
                        string t_XDH = Convert.ToString(dr.Cells["clm_XKH000"].Value).Replace("'", "''");
                        string t_PBRQ = Convert.ToString(dr.Cells["clm_Date"].Value).Replace("'", "''");
                        string t_YGName = Convert.ToString(dr.Cells["clm_XM0000"].Value).Replace("'", "''");
                        string t_cmdText = "";
                        if (t_FromTime.Trim().Length > 0 && t_ToTime.Trim().Length > 0)
                        {
                            // The cells show times in the culture's long time pattern ("T"), so
                            // they are parsed again and rewritten as 24-hour HH:mm:ss before being
                            // stored.
                            t_FromTime = Convert.ToDateTime(t_FromTime).ToString("HH:mm:ss");
                            t_ToTime = Convert.ToDateTime(t_ToTime).ToString("HH:mm:ss");
                            // "Add" rows are inserted with an ID from the sequence. Other rows
                            // update only their start and end times, so doctor and date are not
                            // written back.
                            if (t_state == "Add")
                            {
                                t_cmdText = "Insert Into ZS_WJYSPB(ID0000,YGHM00,YGXM00,PBRQ00,KSSJ00,JSSJ00,XKH000) values (SQ_ZS_WJYSPB_GNID00.nextval,"
                                     + ToNumberLiteral(t_YGHM) + ",'" + t_YGName + "','" + t_PBRQ + "','" + t_FromTime + "','" + t_ToTime + "','" + t_XDH + "')";
                                // Each row runs as its own statement. If one throws, the rows
                                // before it have already been sent, and the success message and
                                // reload are skipped.
                                OracleDataAccess.ExecuteNoneQuery(t_cmdText);
                            }
                            else
                            {
                                t_cmdText = "Update ZS_WJYSPB set KSSJ00='" + t_FromTime + "',JSSJ00='" + t_ToTime + "' where ID0000="
                                    + ToNumberLiteral(dr.Cells["ID0000"].Value);
                                OracleDataAccess.ExecuteNoneQuery(t_cmdText);
                            }
                        }
                    }
                }
                MessageBox.Show("保存成功!");
                // Reloading turns saved "Add" rows into "Edit" rows with IDs, so a second save
                // updates them instead of inserting duplicates.
                this.BindBPList();
            }
            else
            {
                MessageBox.Show("没有数据！");
            }
        }

        private void buttonItemWJZJS_Click(object sender, EventArgs e)
        {
            this.BindBPList();
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Rows.Count > 0 && dgvDetail.CurrentCell != null && dgvDetail.CurrentCell.RowIndex >= 0)
            {
                if (MessageBox.Show("确定要删除选中数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only "Edit" rows exist in the table and are deleted by ID at once, without
                    // waiting for save. "Add" rows are just removed from the grid.
                    string t_state = Convert.ToString(dgvDetail.Rows[dgvDetail.CurrentCell.RowIndex].Cells["clm_State0"].Value);
                    if (t_state == "Edit")
                    {
                        string t_cmdText = "delete from ZS_WJYSPB where ID0000=" + ToNumberLiteral(dgvDetail.Rows[dgvDetail.CurrentCell.RowIndex].Cells["ID0000"].Value);
                        OracleDataAccess.ExecuteNoneQuery(t_cmdText);
                    }
                    dgvDetail.Rows.RemoveAt(dgvDetail.CurrentCell.RowIndex);
                }
            }
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            if (this.dgvDetail == null || this.dgvDetail.Rows.Count == 0)
            {
                MessageBox.Show("没有排班数据！");
                return;
            }
            // Hands the grid itself and a fixed title to the export dialog, shows it modally, then
            // disposes it.
            FrmExportDgvToExcel frm_export = new FrmExportDgvToExcel("危急医生排班", "", this.dgvDetail);
            frm_export.ShowDialog();
            frm_export.Dispose();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.dgvDetail == null || this.dgvDetail.Rows.Count == 0)
            {
                MessageBox.Show("没有排班结果！");
                return;
            }
            // Prints the grid as shown, under the same fixed title.
            PrintDataGridView.Print(this.dgvDetail, "危急医生排班", "");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
