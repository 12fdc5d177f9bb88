/*
 * Checks the state that SystemUtil.StartSystem leaves behind. Ui's static constructor runs it
 * once, and it fills the login user, department and hospital name. Form1 should offer eight
 * toolbar entries in a fixed order, and each one should open without a message box.
 * ExamHandler.GetYj_jcbg00_dzblList, filtered by apply number, should return one report joined
 * with the inpatient's case number.
 */
using System.Linq;
using System.Windows.Forms;
using com.obvivio.emr.model.emr.ext;
using Medical.Common.Util;
using Medical.Resident.ExamsQuery;
using Xunit;

namespace ExamsQuery.Tests
{
    /// <summary>启动；ExamHandler 取检查报告。</summary>
    public class StartTests
    {
        public StartTests()
        {
            // Db.Reset also disposes forms left open by earlier tests, which the open-form count
            // below depends on.
            Ui.Run(Db.Reset);
        }

        [Fact]
        public void StartSystem_LoadsUserAndHospital_Form1OffersEveryEntry()
        {
            Ui.Run(() =>
            {
                Assert.Equal(1001, SystemUtil.LoginUser.UserId);
                Assert.Equal("王医生", SystemUtil.LoginUser.UserName);
                Assert.Equal(10, SystemUtil.LoginUser.Department.DeptId);
                Assert.Equal(10, SystemUtil.CurrentDeptRight.DeptId);
                Assert.Equal("示例人民医院", SystemUtil.HospitalInfo.FullName);

                Form1 form = Screen.Start();
                string[] entries = form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToArray();
                Assert.Equal(new[] { "住院检查", "重置住院病人", "申请单号", "门诊证件查询", "其他检查报告", "检查危急值查询", "检查危急值", "危急值医生排班" }, entries);
                foreach (string entry in entries)
                {
                    Assert.Empty(Screen.Menu(form, entry));
                }
                // The count includes Form1 itself and holds only because the constructor's reset
                // disposed forms from earlier tests.
                Assert.Equal(4, Application.OpenForms.Count);
            });
        }

        [Fact]
        public void GetYj_jcbg00_dzblList_ReturnsTheReportWithItsCaseNumber()
        {
            Ui.Run(() =>
            {
                // Inpatient 501 has case number BA0501. Both reports link to it through ZYGHID
                // 501, so the filter on Yjdjh0 9001 must drop report 9002.
                Db.Exec("insert into ZY_BRXXB0(ZYID00,ZYH000,MRN000,XM0000) values(501,'20001','BA0501','张三')");
                Db.Exec("insert into YJ_JCBG00_DZBL(YJDJH0,ZYGHID,BRID00,BRXM00,JCXMMC,JCZD00,CBBGRQ,CBBGSJ) values(9001,501,77,'张三','腹部彩超','未见异常','20261201','10:30:00')");
                Db.Exec("insert into YJ_JCBG00_DZBL(YJDJH0,ZYGHID,BRXM00) values(9002,501,'张三')");

                var list = ExamHandler.GetYj_jcbg00_dzblList(new Yj_jcbg00_dzblExtDTO { Yjdjh0 = 9001 });

                Yj_jcbg00_dzblExtDTO dto = Assert.IsType<Yj_jcbg00_dzblExtDTO>(Assert.Single(list));
                Assert.Equal(9001, dto.Yjdjh0);
                Assert.Equal("BA0501", dto.Bah000);
                // BRID00 is inserted as the number 77 but is expected back as the string "77".
                Assert.Equal("77", dto.Brid00);
                Assert.Equal("腹部彩超", dto.Jcxmmc);
                Assert.Equal("20261201", dto.Cbbgrq);
            });
        }
    }
}
