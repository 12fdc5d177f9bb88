/*
 * A modal dialog for the listed JY_WJZTX0 critical values. On Load it shows the rows that match
 * both the admission IDs and the value IDs. Save needs a handling measure. It then updates every
 * listed ID in one statement, writing the measure, the remark and the handling time from the
 * picker, and setting FLAG00 to '1'. When constructed to receive, it also stamps the receiving
 * doctor with database time. A successful save closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;

namespace Medical.Resident.Main
{
    /// <summary>
    /// 危急值处理登记：列出接收的危急值，登记医生的处理（JY_WJZTX0）。
    /// </summary>
    public class FrmWJZDJ : Form
    {
        /// <summary>
        /// Comma-separated list inserted as it stands into the load query's IN clause; it needs at
        /// least one ID to form a valid list.
        /// </summary>
        private readonly string zyghids;
        private readonly bool sfjs;
        /// <summary>
        /// Joined with commas into the IN clauses of both the load query and the update.
        /// </summary>
        private readonly List<string> ids;
        private readonly DataGridView dgvList = new DataGridView
        {
            Name = "dgvList", Dock = DockStyle.Top, Height = 180, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false
        };
        private readonly TextBox txtCLCS00 = new TextBox { Name = "txtCLCS00", Left = 80, Top = 190, Width = 480, Height = 40, Multiline = true };
        private readonly TextBox txtBZ0000 = new TextBox { Name = "txtBZ0000", Left = 80, Top = 240, Width = 480 };
        private readonly DateTimePicker dtpCLSJ = new DateTimePicker { Left = 80, Top = 270, Width = 180, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" };

        /// <summary>
        /// 危急值处理登记。
        /// </summary>
        /// <param name="zyghids">住院ID，逗号分隔。</param>
        /// <param name="sfjs">是否接收：是则同时登记接收医生与时间。</param>
        /// <param name="ids">危急值ID。</param>
        /// <param name="states">危急值状态。</param>
        public FrmWJZDJ(string zyghids, bool sfjs, List<string> ids, List<string> states)
        {
            this.zyghids = zyghids;
            this.sfjs = sfjs;
            this.ids = ids;
            // The states are shown only in the caption, joined with commas.
            Text = "危急值处理登记（" + string.Join(",", states) + "）";
            ClientSize = new Size(580, 340);
            StartPosition = FormStartPosition.CenterParent;
            // The first element of each pair must match a column alias in the load query, because
            // AutoGenerateColumns is off and binding uses DataPropertyName.
            string[,] columns = { { "BRXM00", "姓名" }, { "ZYHGHH", "住院号" }, { "ZLXMJC", "项目" }, { "ZY0000", "危急值" }, { "BJRQSJ", "报警时间" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i, 0], Name = columns[i, 0], HeaderText = columns[i, 1] });
            }
            Button btnSave = new Button { Name = "btnSave", Text = "保存", Left = 400, Top = 300, Width = 75, Height = 28 };
            // With DialogResult Cancel the button closes the modal dialog without a handler.
            Button btnClose = new Button { Text = "关闭", Left = 485, Top = 300, Width = 75, Height = 28, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { dgvList,
                new Label { Text = "处理措施：", Left = 10, Top = 193, Width = 70 }, txtCLCS00,
                new Label { Text = "备注：", Left = 10, Top = 243, Width = 70 }, txtBZ0000,
                new Label { Text = "处理时间：", Left = 10, Top = 273, Width = 70 }, dtpCLSJ, btnSave, btnClose });
            Load += FrmWJZDJ_Load;
        }

        private void FrmWJZDJ_Load(object sender, EventArgs e)
        {
            // BJRQSJ joins the alarm date and time with a space into one display column.
            string sql = "select ID0000,BRXM00,ZYHGHH,ZLXMJC,ZY0000,BJRQ00||' '||BJSJ00 BJRQSJ from JY_WJZTX0 where ZYGHID in (" + zyghids + ") and ID0000 in (" + string.Join(",", ids) + ")";
            dgvList.DataSource = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty or blank measure shows a message and keeps the dialog open without writing.
            if (txtCLCS00.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写处理措施！", "危急值处理登记");
                return;
            }
            // nvl keeps an existing ZDCLR0 and fills it only when it is null, while SJCLR0 is
            // always set to the current user.
            string sql = "update JY_WJZTX0 set ZDCLR0=nvl(ZDCLR0,:YGBH00),SJCLR0=:YGBH00,CLCS00=:CLCS00,BZ0000=:BZ0000,CLRQ00=:CLRQ00,CLSJ00=:CLSJ00,FLAG00='1'";
            List<OracleParameter> parms = new List<OracleParameter> {
                new OracleParameter(":YGBH00", SystemUtil.LoginUser.UserId),
                new OracleParameter(":CLCS00", txtCLCS00.Text.Trim()),
                new OracleParameter(":BZ0000", txtBZ0000.Text.Trim()),
                new OracleParameter(":CLRQ00", dtpCLSJ.Value.ToString("yyyyMMdd")),
                new OracleParameter(":CLSJ00", dtpCLSJ.Value.ToString("HH:mm:ss")) };
            if (sfjs)
            {
                // Receiving fields use the database clock, not the picked handling time.
                sql += ",QRYS00=:YGBH00,QRRQ00=to_char(sysdate,'YYYYMMDD'),QRSJ00=to_char(sysdate,'HH24:MI:SS')";
            }
            // The update selects rows by ID alone.
            sql += " where ID0000 in (" + string.Join(",", ids) + ")";
            OracleDataAccess.ExecuteNoneQuery(sql, parms.ToArray());
            MessageBox.Show("保存成功！", "危急值处理登记");
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
