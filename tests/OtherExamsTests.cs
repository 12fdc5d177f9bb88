/*
 * Tests the other-exams report screen, which reads rows seeded into the pacs report view. The
 * constructor runs on the shared UI thread, resets the data and inserts two reports for inpatient
 * 20001 and one for 20002. Open starts Form1, enters 20001 and clicks the menu entry, then returns
 * the control hosted in panelHost. Both tests inspect that control's private grid and text box to
 * check the list order, the text shown for the first row and for a clicked row, and that other
 * entries refill the same control.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Resident.ExamsQuery;
using Xunit;

namespace ExamsQuery.Tests
{
    /// <summary>其他检查报告：经 SQLHelper（MySqlConnector）读 PACS 库。</summary>
    public class OtherExamsTests
    {
        public OtherExamsTests()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // The two rows for 20001 have report times 20261201 09:00 and 20261203 10:00, so
                // the expected order shows which report comes first; the 20002 row must never
                // appear in the 20001 list.
                Db.Exec("insert into pacs.VW_JC_JCBGXX_DZBL values('张三','男','46','20001','12','内科','李医生','TP01','J1','1','CT','胸部CT','','20261201 09:00','20261201','双肺纹理增粗，病变ab改变。','已报告')");
                Db.Exec("insert into pacs.VW_JC_JCBGXX_DZBL values('张三','男','46','20001','12','内科','李医生','TP02','J2','2','MR','头颅MR','','20261203 10:00','20261203','未见异常','已报告')");
                Db.Exec("insert into pacs.VW_JC_JCBGXX_DZBL values('李四','女','30','20002','15','外科','赵医生','TP03','J3','1','CT','腹部CT','','20261202 11:00','20261202','李四的报告','已报告')");
            });
        }

        private static OtherCtrlExams Open(out Form1 form)
        {
            form = Screen.Start();
            Screen.Set(form, "txtZyh000", "20001");
            // Menu returns the texts of any message boxes shown during the click, so Empty means
            // the entry opened without a message.
            Assert.Empty(Screen.Menu(form, "其他检查报告"));
            return Screen.Hosted<OtherCtrlExams>(form);
        }

        [Fact]
        public void Bind_ListsThePatientsReports_ShowsTheFirstText_ClickShowsThatRowsText()
        {
            Ui.Run(() =>
            {
                Form1 form;
                OtherCtrlExams ctrl = Open(out form);
                DataGridViewX grid = Screen.Field<DataGridViewX>(ctrl, "dgvlist");
                TextBox text = Screen.Field<TextBox>(ctrl, "txt_wzbg");
                // TP02 (20261203) comes before TP01 (20261201), so the grid is expected to list
                // the newest report first.
                Assert.Equal(new[] { "TP02", "TP01" }, Screen.Column(grid, "clmyjdjh0"));
                Assert.Equal(new[] { "头颅MR", "胸部CT" }, Screen.Column(grid, "ZLXMJC"));
                // With no click, the text box already shows the first row's report.
                Assert.Equal("未见异常", text.Text);
                // Row 1 is TP01, so clicking its ClJybg button replaces the text with that
                // report's text.
                Assert.Empty(Screen.ClickCell(grid, "ClJybg", 1));
                Assert.Equal("双肺纹理增粗，病变ab改变。", text.Text);
            });
        }

        [Fact]
        public void ApplyNoAndResetInpatientEntries_ListTheSameWay()
        {
            Ui.Run(() =>
            {
                Form1 form;
                OtherCtrlExams ctrl = Open(out form);
                DataGridViewX grid = Screen.Field<DataGridViewX>(ctrl, "dgvlist");
                // Entering 20002 as the apply number and choosing 申请单号 should narrow the list to
                // TP03 alone.
                Screen.Set(form, "txtYjdjh0", "20002");
                Assert.Empty(Screen.Menu(form, "申请单号"));
                Assert.Equal(new[] { "TP03" }, Screen.Column(grid, "clmyjdjh0"));
                Screen.Set(form, "txtZyghid", "20001");
                Assert.Empty(Screen.Menu(form, "重置住院病人"));
                // Resetting the inpatient keeps the same hosted control, so the grid reference
                // taken earlier still shows the refreshed rows.
                Assert.Same(ctrl, Screen.Hosted<OtherCtrlExams>(form));
                Assert.Equal(new[] { "TP02", "TP01" }, Screen.Column(grid, "clmyjdjh0"));
                Assert.Equal("未见异常", Screen.Field<TextBox>(ctrl, "txt_wzbg").Text);
            });
        }
    }
}
