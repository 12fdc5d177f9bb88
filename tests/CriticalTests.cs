/*
 * xUnit tests for the critical-value screens opened from Form1's toolbar. They cover the exam
 * critical-value list, the FrmExamCriticalQuery filters, receiving followed by FrmWJZDJ handling,
 * the refusal messages, the opinion dialog, print preview and CSV export. xUnit builds a new
 * instance for each test, so the constructor seeds departments and patients before every Fact, and
 * Wjz adds JY_WJZTX0 rows per test. Assertions reach private controls by field name, drive
 * buttons, and compare grid columns, message texts and stored row values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Medical.Resident.CommonControl;
using Medical.Resident.ExamsQuery;
using Medical.Resident.Main;
using Medical.Resident.ObservationQuery;
using Xunit;

namespace ExamsQuery.Tests
{
    /// <summary>危急值：查询、接收、处理、处理意见。</summary>
    public class CriticalTests
    {
        /// <summary>
        /// Today's date in yyyyMMdd, the layout the seeded date columns use.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        public CriticalTests()
        {
            Ui.Run(() =>
            {
                // Departments 10 and 20 share their fourth value and 30 has another; 752 expects
                // only the names of 10 and 20 in its department list. Patients 501–503 are in
                // departments 10, 20 and 30.
                Db.Reset();
                Db.Exec("insert into BM_BMBM00 values(10,'内科','0','220001')");
                Db.Exec("insert into BM_BMBM00 values(20,'外科','0','220001')");
                Db.Exec("insert into BM_BMBM00 values(30,'分院内科','0','220099')");
                Db.Exec("insert into ZS_YSZ000 values(1,10)");
                Db.Exec("insert into ZS_YSZ000 values(2,20)");
                Db.Exec("insert into ZY_BRXXB0 values(501,'20001','BA0501','张三','男','19800515','20261120','肺炎','12',10,'李医生')");
                Db.Exec("insert into ZY_BRXXB0 values(502,'20002','BA0502','李四','女','19900101','20261121','骨折','15',20,'赵医生')");
                Db.Exec("insert into ZY_BRXXB0 values(503,'20003','BA0503','王五','男','19700101','20261122','胃炎','18',30,'钱医生')");
            });
        }

        /// <summary>危急值提醒一条。</summary>
        private static void Wjz(int id, int zyghid, string name, int dept, string type = "1", string anjsr0 = "null", string zdclr0 = "null", string flag = "0", string clyj = "null")
        {
            // Argument {2} is 20000+zyghid-500, so 501 gives "20001", matching the seeded number,
            // and YJDJH0 is the ID followed by 00, so ID 3 gives 300. Optional values default to
            // the text null and are inserted unquoted, so a text value must carry its own quotes,
            // as in clyj "'已处理'". CLCS00 is '已复查'+ID only when flag is '1'; all dates are Today.
            Db.Exec(string.Format("insert into JY_WJZTX0(ID0000,XMLX00,SFTXBQ,ZYGHID,ZYHGHH,BRXM00,CH0000,YJDJH0,ZLXMJC,ZY0000,KDKSBH,KDRQ00,BJRQ00,BJSJ00," +
                "XXFSRQ,XXFSSJ,DHBGRQ,DHBGSJ,DHBGR0,TZR000,ANJSR0,ZDCLR0,FLAG00,CLYJ00,CLCS00,CLRQ00,CLSJ00) values({0},'{5}','1',{1},'{2}','{3}','12',{0}00,'项目{0}','危急值{0}',{4}," +
                "'{10}','{10}','08:00:00','{10}','08:01:00','{10}','08:02:00',1001,1001,{6},{7},'{8}',{9},case when '{8}'='1' then '已复查{0}' end,'{10}','09:00:00')",
                id, zyghid, 20000 + zyghid - 500, name, dept, type, anjsr0, zdclr0, flag, clyj, Today));
        }

        private static FrmExamCriticalQuery OpenQuery()
        {
            Form1 form = Screen.Start();
            Screen.Menu(form, "检查危急值查询");
            // Single also asserts that exactly one query window is open.
            return Application.OpenForms.OfType<FrmExamCriticalQuery>().Single();
        }

        private static List<string> Search(FrmExamCriticalQuery query, string column = "ID0000")
        {
            // The click must raise no messages before the column is read.
            Assert.Empty(Screen.Click(Screen.Field<ButtonItem>(query, "btnSearch")));
            return Screen.Column(Screen.Field<DataGridViewX>(query, "dgvDetail"), column);
        }

        private static void Check(FrmExamCriticalQuery query, string id)
        {
            DataGridViewX grid = Screen.Field<DataGridViewX>(query, "dgvDetail");
            // Single fails the test unless exactly one row has that ID, then ticks its clm_check
            // cell.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ID0000"].Value) == id).Cells["clm_check"].Value = true;
        }

        private static string State(string id)
        {
            DataRow row = Db.Query("select * from JY_WJZTX0 where ID0000=" + id).Rows[0];
            // NULL columns join as empty text, so "1|1001|10||||0|" means SFZZJS 1, ANJSR0 1001,
            // SSKSBH 10, FLAG00 0 and the rest null.
            return string.Join("|", row["SFZZJS"], row["ANJSR0"], row["SSKSBH"], row["ZDCLR0"], row["SJCLR0"], row["QRYS00"], row["FLAG00"], row["CLCS00"]);
        }

        [Fact]
        public void ExamCriticalList_DepartmentsAndQueryByNameNumberDepartmentDate()
        {
            Ui.Run(() =>
            {
                Db.Order(100001, 77, 501, "20001", "1", 11, "腹部彩超", Today);
                Db.Order(100002, 78, 502, "20002", "1", 11, "胸部CT", Today);
                // Moves the second order to department 20 and gives it a TXM000, so the department
                // filter and the barcode column can be checked on it.
                Db.Exec("update YJ_YW0000 set KDKSBH=20,TXM000='T100002' where YJDJH0=100002");
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                Db.Exec("insert into spacs.EXAMS values('E1','100001','张三','" + date + "','已审核')");
                Db.Exec("insert into spacs.EXAMS values('E2','100002','李四','" + date + "','已审核')");
                Db.Exec("insert into spacs.EXAM_CRISIS values('E1','" + date + "','10:00:00','血钾 6.8')");
                Db.Exec("insert into spacs.EXAM_CRISIS values('E2','" + date + "','11:00:00','气胸')");
                Form1 start = Screen.Start();
                Screen.Menu(start, "检查危急值");
                FrmExamsWJZQuery form = Application.OpenForms.OfType<FrmExamsWJZQuery>().Single();
                ComboBoxEx dept = Screen.Field<ComboBoxEx>(form, "cmbDep");
                // The first entry is a single space, ahead of the two names from department 10 and
                // 20.
                Assert.Equal(new[] { " ", "内科", "外科" }, ((DataTable)dept.DataSource).Rows.Cast<DataRow>().Select(r => r["BMMC00"].ToString()));
                ButtonX query = Screen.Field<ButtonX>(form, "btnquery");
                DataGridViewX grid = Screen.Field<DataGridViewX>(form, "dgvList");

                Assert.Empty(Screen.Click(query));
                // Ordering by length makes the check independent of the grid's row order: "血钾 6.8"
                // has 6 characters and "气胸" 2.
                Assert.Equal(new[] { "血钾 6.8", "气胸" }, Screen.Column(grid, "ZY0000").OrderByDescending(s => s.Length));
                Screen.Field<TextBoxX>(form, "txtXm").Text = "张";
                Screen.Click(query);
                Assert.Equal(new[] { "20001" }, Screen.Column(grid, "ZYHGHH"));
                Screen.Field<TextBoxX>(form, "txtXm").Text = "";
                Screen.Field<TextBoxX>(form, "txtZyh").Text = "20002";
                Screen.Click(query);
                Assert.Equal(new[] { "李四" }, Screen.Column(grid, "XM0000"));
                Screen.Field<TextBoxX>(form, "txtZyh").Text = "";
                // Index 2 is the second department, so only order 100002 remains.
                dept.SelectedIndex = 2;
                Screen.Click(query);
                Assert.Equal(new[] { "100002" }, Screen.Column(grid, "YJDJH0"));
                Assert.Equal(new[] { "T100002" }, Screen.Column(grid, "TXM000"));
                dept.SelectedIndex = 0;
                // A range from nine to eight days ago excludes today's records, so the grid must
                // be empty.
                Screen.Field<DateTimeInput>(form, "dttReportFrom").Value = DateTime.Now.AddDays(-9);
                Screen.Field<DateTimeInput>(form, "dttReportTo").Value = DateTime.Now.AddDays(-8);
                Screen.Click(query);
                Assert.Empty(Screen.Column(grid, "YJDJH0"));
            });
        }

        [Fact]
        public void CriticalQuery_FiltersByTypeStateDepartmentDatesNumberAndName()
        {
            Ui.Run(() =>
            {
                Wjz(1, 501, "张三", 10);
                Wjz(2, 501, "张三", 10, anjsr0: "1001");
                Wjz(3, 501, "张三", 10, zdclr0: "1001");
                Wjz(4, 501, "张三", 10, zdclr0: "1001", flag: "1", clyj: "'已处理'");
                Wjz(5, 501, "张三", 10, zdclr0: "1001", flag: "1");
                // Type "0" goes into XMLX00; ID 6 is the only row with that type.
                Wjz(6, 501, "张三", 10, type: "0");
                Wjz(7, 502, "李四", 20);
                Wjz(8, 503, "王五", 30);
                FrmExamCriticalQuery query = OpenQuery();
                ComboBoxEx state = Screen.Field<ComboBoxEx>(query, "cmb_State");
                ComboBoxEx type = Screen.Field<ComboBoxEx>(query, "cmb_listType");
                ComboBoxEx dept = Screen.Field<ComboBoxEx>(query, "cmbDept");
                // At its start value the department combo is disabled, and only department 10's
                // rows 1–6 come back.
                Assert.False(dept.Enabled);

                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Search(query).OrderBy(s => s));
                List<string> states = Search(query, "clm_State");
                // States are zipped with IDs: no ANJSR0 gives 未接收, ANJSR0 alone gives 未转达, ZDCLR0
                // gives 未处理, and FLAG00 '1' gives 已处理.
                Assert.Equal(new[] { "1未接收", "2未转达", "3未处理", "4已处理", "5已处理", "6未接收" }, Search(query).Select((id, i) => id + states[i]).OrderBy(s => s));
                // Index 2 of the type list drops the type "0" row.
                type.SelectedIndex = 2;
                Assert.DoesNotContain("6", Search(query));
                state.SelectedIndex = 1;
                Assert.Equal(new[] { "1", "2" }, Search(query).OrderBy(s => s));
                state.SelectedIndex = 2;
                Assert.Equal(new[] { "3" }, Search(query));
                state.SelectedIndex = 3;
                Assert.Equal(new[] { "4", "5" }, Search(query).OrderBy(s => s));
                state.SelectedIndex = 4;
                // Index 4 keeps row 5 but not 4, which differ only in having no CLYJ00.
                Assert.Equal(new[] { "5" }, Search(query));

                state.SelectedIndex = 0;
                dept.SelectedIndex = 0;
                // Index 0 adds row 7 from department 20 but never row 8 from department 30.
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "7" }, Search(query).OrderBy(s => s));
                Screen.Field<TextBoxX>(query, "txtZyh000").Text = "20002";
                Assert.Equal(new[] { "7" }, Search(query));
                Screen.Field<TextBoxX>(query, "txtZyh000").Text = "";
                Screen.Field<TextBoxX>(query, "txtBrxm").Text = "张";
                Screen.Field<DateTimeInput>(query, "dtInput1").Value = DateTime.Now;
                // The bounds are entered in reverse order, and today's rows 1–5 are still
                // expected.
                Screen.Field<DateTimeInput>(query, "dtInput2").Value = DateTime.Now.AddDays(-3);
                Assert.Equal(5, Search(query).Count);
                // A range from five to three days ago excludes today's rows.
                Screen.Field<DateTimeInput>(query, "dtInput1").Value = DateTime.Now.AddDays(-5);
                Assert.Empty(Search(query));
            });
        }

        [Fact]
        public void Receive_MarksReceivedAndLogs_ThenHandlingRegisteredMakesItHandled()
        {
            Ui.Run(() =>
            {
                Wjz(1, 501, "张三", 10);
                FrmExamCriticalQuery query = OpenQuery();
                ButtonItem receive = Screen.Field<ButtonItem>(query, "buttonIWJZCL");
                Search(query);
                Check(query, "1");
                string received = null;
                Assert.Empty(Screen.Click(receive, dialog =>
                {
                    // Captured while FrmWJZDJ is open, so it shows what receiving wrote before the
                    // dialog: the stored row state and the first operation-log text.
                    received = dialog.GetType().Name + ":" + State("1") + ":" + Db.Query("select CZNR00 from XT_CZRZ00").Rows[0][0];
                    dialog.Close();
                }));
                // Before any handling, receiving has already set SFZZJS 1, ANJSR0 and SSKSBH 10,
                // and logged the ID with an IP address.
                Assert.StartsWith("FrmWJZDJ:1|1001|10||||0|:处理危急接收：危急值ID：1,IP地址：", received);
                Assert.Equal(new[] { "未转达" }, Screen.Column(Screen.Field<DataGridViewX>(query, "dgvDetail"), "clm_State"));

                Check(query, "1");
                List<string> messages = Screen.Click(receive, dialog =>
                {
                    // The first click with an empty measure must be refused; the second, after
                    // filling it in, saves.
                    Button save = (Button)dialog.Controls.Find("btnSave", true).Single();
                    save.PerformClick();
                    dialog.Controls.Find("txtCLCS00", true).Single().Text = "已通知主任，复查血钾";
                    save.PerformClick();
                });
                Assert.Equal(new[] { "请填写处理措施！", "保存成功！" }, messages);
                // ZDCLR0, SJCLR0 and QRYS00 all hold the user, showing that the dialog was opened
                // in receive mode, and FLAG00 is '1'.
                Assert.Equal("1|1001|10|1001|1001|1001|1|已通知主任，复查血钾", State("1"));
                Assert.Equal(new[] { "已处理" }, Screen.Column(Screen.Field<DataGridViewX>(query, "dgvDetail"), "clm_State"));
            });
        }

        [Fact]
        public void Receive_Refusals()
        {
            Ui.Run(() =>
            {
                FrmExamCriticalQuery query = OpenQuery();
                ButtonItem receive = Screen.Field<ButtonItem>(query, "buttonIWJZCL");
                Search(query);
                // Receiving on an empty grid is refused before any row is checked.
                Assert.Equal(new[] { "没有数据!" }, Screen.Click(receive));

                Wjz(1, 501, "张三", 10);
                Wjz(2, 501, "张三", 10, zdclr0: "1002");
                // Row 1 is marked as being received at another station, so receiving it is refused
                // even when it is checked.
                Db.Exec("update JY_WJZTX0 set SFZZJS=1,JSPTBZ='护士站' where ID0000=1");
                Search(query);
                Assert.Equal(new[] { "未选择数据，或选择的数据已处理！" }, Screen.Click(receive));
                Check(query, "1");
                Assert.Equal(new[] { "病人【张三】的危急值【危急值1】，医生正在通过护士站接收中！" }, Screen.Click(receive));

                Search(query);
                // With ZS_WJZSFZDCZYS set to Y, row 2's ZDCLR0 of 1002, a different doctor, makes
                // receiving refuse it.
                Db.Param("ZS_WJZSFZDCZYS", "Y");
                Check(query, "2");
                Assert.Equal(new[] { "病人【张三】的危急值【危急值2】已指定其它医生处理！" }, Screen.Click(receive));
                // Row 1 is unchanged after all refusals, so none of them wrote anything.
                Assert.Equal("1||||||0|", State("1"));
            });
        }

        [Fact]
        public void Opinion_TabPerPatientAndItem_ShowsHandling_SavesOpinion()
        {
            Ui.Run(() =>
            {
                Wjz(1, 501, "张三", 10, zdclr0: "1001", flag: "1");
                Wjz(2, 501, "张三", 10, zdclr0: "1001", flag: "1");
                Wjz(3, 502, "李四", 20, zdclr0: "1001", flag: "1");
                Wjz(4, 501, "张三", 10);
                FrmExamCriticalQuery query = OpenQuery();
                ButtonItem opinion = Screen.Field<ButtonItem>(query, "buttonclyj");
                Screen.Field<ComboBoxEx>(query, "cmbDept").SelectedIndex = 0;
                Search(query);
                Check(query, "4");
                // Row 4 is not handled, so the opinion dialog refuses it.
                Assert.Equal(new[] { "未选择数据，或选择的数据已填写处理意见！" }, Screen.Click(opinion));

                Search(query);
                Check(query, "1");
                Check(query, "2");
                Check(query, "3");
                string seen = null;
                List<string> messages = Screen.Click(opinion, dialog =>
                {
                    var patients = Screen.Field<DevComponents.DotNetBar.TabControl>(dialog, "tab_user");
                    var items = Screen.Field<DevComponents.DotNetBar.TabControl>(dialog, "tab_WJZItem");
                    TextBox handling = Screen.Field<TextBox>(dialog, "txt_clcs00");
                    // Records the patient tabs, the item tabs of the first patient, the handling
                    // text of the selected item and the age box ending in 岁.
                    seen = string.Join(",", patients.Tabs.Select(t => t.Text)) + "|" + string.Join(",", items.Tabs.Select(t => t.Text)) + "|" + handling.Text + "|"
                        + string.Join(",", patients.SelectedTab.AttachedControl.Controls[0].Controls.OfType<TextBox>().Select(t => t.Text).Where(t => t.EndsWith("岁")));
                    // Switching to the second item tab must show that item's handling text.
                    items.SelectedTab = items.Tabs[1];
                    seen += "|" + handling.Text;
                    ButtonX ok = Screen.Field<ButtonX>(dialog, "BtnOk");
                    // The first OK with an empty opinion must be refused; after the opinion and
                    // remark are filled in, the second OK saves.
                    ok.PerformClick();
                    Screen.Field<TextBox>(dialog, "txt_CLYJ00").Text = "继续观察";
                    Screen.Field<TextBox>(dialog, "txt_CLBZ00").Text = "已告知家属";
                    ok.PerformClick();
                    dialog.Close();
                });
                // Age from patient 501's seeded birth date, one less while this year's birthday is
                // still ahead.
                int age = DateTime.Now.Year - 1980 - (DateTime.Now < new DateTime(DateTime.Now.Year, 5, 15) ? 1 : 0);
                Assert.Equal("张三,李四|项目1,项目2|已复查1|" + age + "岁|已复查2", seen);
                Assert.Equal(new[] { "未填写处理意见！", "保存处理意见成功!" }, messages);
                // The opinion lands on row 2, the item selected when OK was pressed.
                DataRow row = Db.Query("select CLYJ00,CLBZ00 from JY_WJZTX0 where ID0000=2").Rows[0];
                Assert.Equal("继续观察|已告知家属", row[0] + "|" + row[1]);
            });
        }

        [Fact]
        public void PrintPreviewAndExport_RefusedWithoutResults()
        {
            Ui.Run(() =>
            {
                FrmExamCriticalQuery query = OpenQuery();
                ButtonItem print = Screen.Field<ButtonItem>(query, "btnPrint");
                ButtonItem export = Screen.Field<ButtonItem>(query, "btnExport");
                Search(query);
                // Both print and export refuse when the search found nothing.
                Assert.Equal(new[] { "没有检索结果！" }, Screen.Click(print));
                Assert.Equal(new[] { "没有检索结果！" }, Screen.Click(export));

                Wjz(1, 501, "张三", 10);
                Search(query);
                string opened = null;
                // 本机没有打印机时 Mono 的预览会提示 No printers are installed.
                Assert.All(Screen.Click(print, dialog => { opened = dialog.GetType().Name; dialog.Close(); }), m => Assert.Equal("No printers are installed.", m));
                Assert.Equal("PrintPreviewDialog", opened);

                // A unique file in the temp folder, so test runs cannot collide.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                Assert.Equal(new[] { "导出成功！" }, Screen.Click(export, dialog =>
                {
                    dialog.Controls.Find("txtFile", true).Single().Text = file;
                    ((Button)dialog.Controls.Find("btnExport", true).Single()).PerformClick();
                }));
                string[] lines = File.ReadAllLines(file);
                // Every CSV field is quoted: line one is the title, line two the headers and line
                // three the first data row.
                Assert.Equal("\"危急值查询结果\"", lines[0]);
                Assert.Contains("\"状态\"", lines[1]);
                Assert.Contains("\"未接收\"", lines[2]);
                Assert.Contains("\"危急值1\"", lines[2]);
            });
        }
    }
}
