/*
 * Tests the exam query control hosted by the start form, opened through its menus with patient
 * fields filled in, and the Exams entry points that act on a hosted control. The constructor seeds
 * four orders through Db.Order. Orders 100001, 100002 and 100009 belong to patient 77 with
 * registration 501 and inpatient number 20001, and 100003 belongs to patient 78. Patient fills
 * those fields and opens a menu, and Grid reads the control's list. FirstReport returns the apply
 * number of the row kept in the browser's Tag, which shows which report is on display. Tests set
 * parameters or extra rows before opening the menu, then compare grid columns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Util;
using Medical.Resident.CommonControl;
using Medical.Resident.ExamsQuery;
using Xunit;

namespace ExamsQuery.Tests
{
    /// <summary>检查查询控件，经 Form1 与 Exams。</summary>
    public class ExamsTests
    {
        public ExamsTests()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.ExamCodes();
                Db.Order(100001, 77, 501, "20001", "1", 11, "腹部彩超", "20261201");
                Db.Order(100002, 77, 501, "20001", "1", 12, "病理检查", "20261202", "3");
                Db.Order(100003, 78, 502, "20002", "1", 11, "腹部彩超", "20261203");
                Db.Order(100009, 77, 501, "20001", "1", 14, "血常规", "20261204");
            });
        }

        private static Form1 Patient(string menu)
        {
            Form1 form = Screen.Start();
            Screen.Set(form, "txtZyh000", "20001");
            Screen.Set(form, "txtBrid00", "77");
            Screen.Set(form, "txtZyghid", "501");
            Screen.Set(form, "txtYjdjh0", "100001");
            // Any message raised while opening the menu fails the test here, so callers receive a
            // form whose list has bound without complaint.
            Assert.Empty(Screen.Menu(form, menu));
            return form;
        }

        private static DataGridViewX Grid(Form1 form)
        {
            return Screen.Field<DataGridViewX>(Screen.Hosted<CtrlExams>(form), "dgvlist");
        }

        private static object FirstReport(Form1 form)
        {
            // The browser's Tag holds a DataRow, and its YJDJH0 identifies which exam's report is
            // shown.
            DataRow row = (DataRow)Screen.Field<WebBrowser>(Screen.Hosted<CtrlExams>(form), "webBrowser1").Tag;
            return row["YJDJH0"].ToString();
        }

        [Fact]
        public void Bind_ListsTheInpatientsExamsWithStatusAndReportAddress()
        {
            Ui.Run(() =>
            {
                Form1 form = Patient("住院检查");
                DataGridViewX grid = Grid(form);
                // Order 100002, dated 20261202, comes before 100001, dated 20261201. Order 100003
                // belongs to patient 78, and 100009 is not listed.
                Assert.Equal(new[] { "100002", "100001" }, Screen.Column(grid, "clmyjdjh0"));
                // 100002 was seeded with status "3" and shows 已执行.
                Assert.Equal(new[] { "已执行", "已报告" }, Screen.Column(grid, "xmztmc"));
                Assert.Equal(new[] { "http://path.test/z.asp?zyh=20001", "http://pacs.test/bg?id=100001" }, Screen.Column(grid, "BGADDR"));
                // After binding, the browser holds the first row.
                Assert.Equal("100002", FirstReport(form));
            });
        }

        [Fact]
        public async Task Bind_PacsVendor6_TakesTheReportPathAndTellsCdss()
        {
            using (HttpListener listener = new HttpListener())
            {
                // The listener answers on the address later stored as ZS_CDSSURL, so the control's
                // notification lands here.
                listener.Prefixes.Add("http://127.0.0.1:18089/cdss/");
                listener.Start();
                // The background task blocks for one request, closes the response and returns the
                // request's query string. The UI steps run meanwhile.
                Task<string> told = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.Close();
                    return context.Request.Url.Query;
                });
                Ui.Run(() =>
                {
                    // With vendor code 6 the report address comes from ORA_MEDICAL_APPLY, so
                    // 100002, which has no row there, gets an empty address.
                    Db.Param("XT_PACSCJDM", "6");
                    Db.Param("ZS_CDSSURL", "http://127.0.0.1:18089/cdss/");
                    Db.Exec("insert into ORA_MEDICAL_APPLY values(100001,'http://ris.test/report/1')");
                    DataGridViewX grid = Grid(Patient("住院检查"));
                    Assert.Equal(new[] { "100002", "100001" }, Screen.Column(grid, "clmyjdjh0"));
                    Assert.Equal(new[] { "", "http://ris.test/report/1" }, Screen.Column(grid, "BGADDR"));
                    // Clicking the report cell of row 1 sends the notification for 100001.
                    Assert.Empty(Screen.ClickCell(grid, "ClJybg", 1));
                });
                // WhenAny with a 10000 ms delay caps the wait at ten seconds. The Same check fails
                // if no request arrived in time.
                Assert.Same(told, await Task.WhenAny(told, Task.Delay(10000)));
                string query = await told;
                Assert.Contains("type=EXAMINE", query);
                Assert.Contains("yjdjh0=100001", query);
            }
        }

        [Fact]
        public void Bind_ByPatientId_ListsOutpatientExamsWithSpacsStatus()
        {
            Ui.Run(() =>
            {
                // With lookup by patient ID, outpatient order 100004 joins the list, and the
                // inpatient/outpatient column is shown.
                Db.Param("ZS_JCBGSFSYBRID", "Y");
                Db.Param("ZS_SPACSEXAMSTATUS", "y");
                Db.Order(100004, 77, 0, "MZ0001", "0", 11, "门诊彩超", "20261204");
                // Status comes from spacs.EXAMS: 100004 and 100001 take their rows' status, and
                // 100002, which has no row there, shows empty.
                Db.Exec("insert into spacs.EXAMS values('E1','100001','张三','2026-12-01','已审核')");
                Db.Exec("insert into spacs.EXAMS values('E4','100004','张三','2026-12-04','已登记')");
                DataGridViewX grid = Grid(Patient("住院检查"));
                Assert.Equal(new[] { "100004", "100002", "100001" }, Screen.Column(grid, "clmyjdjh0"));
                Assert.Equal(new[] { "门诊", "住院", "住院" }, Screen.Column(grid, "clmmzzybz"));
                Assert.Equal(new[] { "已登记", "", "已审核" }, Screen.Column(grid, "xmztmc"));
                Assert.True(grid.Columns["clmmzzybz"].Visible);
            });
        }

        [Fact]
        public void Bind_FilteredQuery_ShowsAppointmentTime()
        {
            Ui.Run(() =>
            {
                Db.Param("ZS_JCBGSFSYBRID", "Y");
                Db.Param("ZS_JCBGSFCXXDT", "Y");
                Db.Param("ZS_SFXSYYSJ", "Y");
                // Appointment 3001 is linked to 100001 through YYID00, so only that row shows a
                // date and a time joined by a space.
                Db.Exec("insert into YJ_YYBRB0 values(3001,'2026-12-05','08:30:00')");
                Db.Exec("update YJ_YW0000 set YYID00=3001 where YJDJH0=100001");
                DataGridViewX grid = Grid(Patient("住院检查"));
                Assert.Equal(new[] { "100002", "100001" }, Screen.Column(grid, "clmyjdjh0"));
                Assert.Equal(new[] { "", "2026-12-05 08:30:00" }, Screen.Column(grid, "YYRQ00"));
                Assert.True(grid.Columns["YYRQ00"].Visible);
            });
        }

        [Fact]
        public void Bind_MasterIndex_MergesOtherIdsAndPhysicalExamReports()
        {
            Ui.Run(() =>
            {
                Db.Param("ZS_JCJYSFCXBRZSY", "Y");
                Db.Param("ZS_JCBGSFSYBRID", "Y");
                // Index 1 groups patient 77 with 88 and 99, so 88's order 100005 and the
                // physical-exam report are listed alongside 77's orders.
                Db.Exec("insert into BM_BRZSY0 values(1,77,'ZY')");
                Db.Exec("insert into BM_BRZSY0 values(1,88,'MZ')");
                Db.Exec("insert into BM_BRZSY0 values(1,99,'PEIS')");
                Db.Order(100005, 88, 0, "MZ0002", "0", 11, "门诊彩超", "20261204");
                Db.Exec("insert into TJ_JCBG00 values('T99','张三','体检胸片','体检医生','20261206','20261206','已报告','http://peis.test/r/1','')");
                DataGridViewX grid = Grid(Patient("住院检查"));
                // The physical-exam row has no apply number and comes first, carrying its own
                // address and item name.
                Assert.Equal(new[] { "", "100005", "100002", "100001" }, Screen.Column(grid, "clmyjdjh0"));
                Assert.Equal("http://peis.test/r/1", Screen.Column(grid, "BGADDR")[0]);
                Assert.Equal("体检胸片", Screen.Column(grid, "ZLXMJC")[0]);
                // The browser shows 100005, not the physical-exam row at the top.
                Assert.Equal("100005", FirstReport((Form1)grid.FindForm()));
            });
        }

        [Fact]
        public void Bind_NextPatient_SeesOnlyTheirOwnExams()
        {
            Ui.Run(() =>
            {
                Db.Param("ZS_JCBGSFSYBRID", "Y");
                Form1 form = Patient("住院检查");
                Assert.Equal(new[] { "100002", "100001" }, Screen.Column(Grid(form), "clmyjdjh0"));
                // Switching to patient 78 and reopening the menu rebinds the list to that
                // patient's single order.
                Screen.Set(form, "txtZyh000", "20002");
                Screen.Set(form, "txtBrid00", "78");
                Screen.Set(form, "txtZyghid", "502");
                Assert.Empty(Screen.Menu(form, "住院检查"));
                Assert.Equal(new[] { "100003" }, Screen.Column(Grid(form), "clmyjdjh0"));
                // Invoke_CtrlExams_Bind rebinds the same hosted control back to inpatient number
                // 20001 and patient 77.
                new Exams().Invoke_CtrlExams_Bind(Screen.Hosted<CtrlExams>(form), "20001", 77);
                Assert.Equal(new[] { "100002", "100001" }, Screen.Column(Grid(form), "clmyjdjh0"));
            });
        }

        [Fact]
        public void Bind_AfterIdCardQuery_ListsTheInpatientNotTheId()
        {
            Ui.Run(() =>
            {
                Db.Param("ZS_JCBGSFSYBRID", "Y");
                Db.Param("ZS_JCBGSFCXXDT", "Y");
                Form1 form = Screen.Start();
                // The ID-card query is refused while no ID number is set. The inpatient menu
                // opened afterwards still binds from the inpatient fields.
                Screen.Menu(form, "门诊证件查询");
                Assert.Equal(new[] { "该病人证件号为空！" }, Screen.Click(Screen.Field<Button>(Screen.Hosted<CtrlExams>(form), "buttonXQuery")));
                Screen.Set(form, "txtZyh000", "20001");
                Screen.Set(form, "txtBrid00", "77");
                Assert.Empty(Screen.Menu(form, "住院检查"));
                Assert.Equal(new[] { "100002", "100001" }, Screen.Column(Grid(form), "clmyjdjh0"));
            });
        }

        [Fact]
        public void ResetInpatient_ListsOrdersWithAndWithoutExamCategory()
        {
            Ui.Run(() =>
            {
                // 100006 has category 13, and 100007 was seeded with status "0". The reset view
                // lists 100006 but not 100007.
                Db.Order(100006, 77, 501, "20001", "1", 13, "床旁检查", "20261205");
                Db.Order(100007, 77, 501, "20001", "1", 11, "已申请未计价", "20261206", "0");
                DataGridViewX grid = Grid(Patient("重置住院病人"));
                Assert.Equal(new[] { "100006", "100002", "100001" }, Screen.Column(grid, "clmyjdjh0"));
                // For 100006 the URL column holds its own apply number, while 100002 and 100001
                // get their path and PACS addresses.
                Assert.Equal(new[] { "100006", "http://path.test/100002", "http://pacs.test/bg?id=100001" }, Screen.Column(grid, "BGURL0"));
            });
        }

        [Fact]
        public void ApplyNo_ShowsThatOneOrder()
        {
            Ui.Run(() =>
            {
                // The apply-number menu uses txtYjdjh0, which is 100001, and lists only that
                // order.
                Form1 form = Patient("申请单号");
                Assert.Equal(new[] { "100001" }, Screen.Column(Grid(form), "clmyjdjh0"));
                Assert.Equal("100001", FirstReport(form));
            });
        }

        [Fact]
        public void IdCardQuery_ListsThatIdsExamsInTheDateRange_RefusesAnEmptyId()
        {
            Ui.Run(() =>
            {
                Db.Param("ZS_JCBGSFSYBRID", "Y");
                Db.Param("ZS_JCBGSFCXXDT", "Y");
                // BM_BRXXB0 ties the ID number to patient 77. Order 100008, dated 20261101, is
                // earlier than both dates set below and is not listed.
                Db.Exec("insert into BM_BRXXB0 values(77,'张三','110101199001011234')");
                Db.Order(100008, 77, 0, "MZ0003", "0", 11, "上月彩超", "20261101");
                Form1 form = Screen.Start();
                Screen.Set(form, "txtZjcode", "110101199001011234");
                Screen.Menu(form, "门诊证件查询");
                CtrlExams ctrl = Screen.Hosted<CtrlExams>(form);
                // Under the default hospital, the plain CtrlExams is hosted with its query panel
                // visible.
                Assert.IsNotType<CtrlNewExams>(ctrl);
                Assert.True(ctrl.panelEx1.Visible);
                ctrl.ctrlKDRQ.StartDateTime = new DateTime(2026, 12, 31);
                ctrl.ctrlKDRQ.EndDateTime = new DateTime(2026, 11, 20);
                Assert.Empty(Screen.Click(Screen.Field<Button>(ctrl, "buttonXQuery")));
                Assert.Equal(new[] { "100002", "100001" }, Screen.Column(Grid(form), "clmyjdjh0"));

                // After the ID number is cleared and the menu reopened, the query refuses.
                Screen.Set(form, "txtZjcode", "");
                Screen.Menu(form, "门诊证件查询");
                Assert.Equal(new[] { "该病人证件号为空！" }, Screen.Click(Screen.Field<Button>(Screen.Hosted<CtrlExams>(form), "buttonXQuery")));

                // With this hospital id set, the same menu hosts CtrlNewExams instead.
                SystemUtil.HospitalInfo.Id = "220035";
                Screen.Menu(form, "门诊证件查询");
                Assert.IsType<CtrlNewExams>(Screen.Hosted<CtrlExams>(form));
            });
        }

        [Fact]
        public void ReportClicks_ShowTheRowsReport_MobileImageGoesToTheViewer()
        {
            Ui.Run(() =>
            {
                Form1 form = Patient("住院检查");
                DataGridViewX grid = Grid(form);
                // Row 1 is 100001, and clicking its report cell puts that row in the browser.
                Assert.Empty(Screen.ClickCell(grid, "ClJybg", 1));
                Assert.Equal("100001", FirstReport(form));
                // Mono 的 Process.Start 打不开网址：交给外部浏览器的地址以错误消息返回
                Assert.Single(Screen.ClickCell(grid, "moveImage", 1));

                // 跨区域医院：地址由检查报告行拼成；心电图：用户有视图模块时用参数中的地址
                SystemUtil.YS_SFXMKQYY = "Y";
                Db.Exec("insert into YJ_JCBG00_DZBL(YJDJH0,ZYGHID,BRXM00,CBBGRQ,CBBGSJ) values(100001,501,'张三','20261201','10:30:00')");
                Assert.Empty(Screen.ClickCell(grid, "ClJybg", 1));
                SystemUtil.YS_SFXMKQYY = "N";
                Db.Exec("update BM_JCLB00 set JCLBMC='心电图' where JCLBID=1");
                Db.Exec("insert into XT_YHMK00 values(1001,'ZS_V_YXSJKDYBG')");
                Db.Param("ZS_JCXDTBGDYURL", "http://ecg.test/report?zyh=_ZYH000");
                // XT_YHMK00 grants module ZS_V_YXSJKDYBG to user 1001, the same user code that
                // appears in the print output below.
                Assert.Empty(Screen.ClickCell(grid, "ClJybg", 1));
            });
        }

        [Fact]
        public void Print_ReportPrinterForListedCategories_RefusesOthers()
        {
            Ui.Run(() =>
            {
                // With category list "1", the first row is refused and the second row prints.
                Db.Param("ZS_SFXSBGDYAN", "Y");
                Db.Param("ZS_JCCSBGDYURL", "Y");
                Db.Param("ZS_DYTSDYCSLBWH", "1");
                Form1 form = Patient("住院检查");
                DataGridViewX grid = Grid(form);
                Button print = Screen.Field<Button>(Screen.Hosted<CtrlExams>(form), "btnPrint");
                grid.CurrentCell = grid.Rows[0].Cells["ZLXMJC"];
                Assert.Equal(new[] { "您选择的项目检查类别暂不支持打印。" }, Screen.Click(print));
                grid.CurrentCell = grid.Rows[1].Cells["ZLXMJC"];
                Assert.Equal(new[] { "打印成功！" }, Screen.Click(print));
                // The last line of ReportPrint.log in the working directory records the call: type
                // 5, apply number 100001 and the current user's name and code.
                string printed = File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, "ReportPrint.log")).Last();
                Assert.Equal("nType=5;pNumber=100001;pUserName=王医生;pUserCode=1001", printed);
            });
        }

        [Fact]
        public void Print_ExamSystemExe_GetsTheInpatientNumber()
        {
            Ui.Run(() =>
            {
                // An empty file at the configured path is enough for the call to be made and
                // logged.
                string exe = Path.Combine(Application.StartupPath, "JC Print", "print.exe");
                Directory.CreateDirectory(Path.GetDirectoryName(exe));
                File.WriteAllText(exe, "");
                Db.Param("ZS_SFXSBGDYAN", "Y");
                // The parameter names the program relative to the startup folder, followed by an
                // argument template. The logged text shows :userid becoming 1001, with the
                // inpatient number 20001 following the comma.
                Db.Param("ZS_JCCSBGDYURL", "/JC Print/print.exe :userid,");
                Db.Param("ZS_DYTSDYCSLBWH", "1,2");
                Form1 form = Patient("住院检查");
                Screen.Click(Screen.Field<Button>(Screen.Hosted<CtrlExams>(form), "btnPrint"));
                Assert.Contains("传入的参数=1001,20001&调用文件目录=" + exe, Screen.Log());
            });
        }

        [Fact]
        public void ItemDescription_OpensTheConfiguredUrlWithTheItem_RefusesWithoutUrl()
        {
            // A temporary folder holds a shell script named xdg-open. Once the folder is first on
            // PATH, a URL opened by the control is written to a file.
            string bin = Path.Combine(Path.GetTempPath(), "xdg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            // The script writes the URL to one file and then renames it to opened, so the file
            // appears only when complete.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + bin + "/url\"; mv \"" + bin + "/url\" \"" + bin + "/opened\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Ui.Run(() =>
                {
                    Db.Param("ZS_SFXSBGDYAN", "Y");
                    Form1 form = Patient("住院检查");
                    Button xmsm = Screen.Field<Button>(Screen.Hosted<CtrlExams>(form), "btnXMSM");
                    // Without ZS_XMSMURL_EXAMINE the button refuses. Once it is set, the URL is
                    // that prefix plus the first row's item id, 12 for order 100002.
                    Assert.Equal(new[] { "URL地址错误，请检查配置!" }, Screen.Click(xmsm));
                    Db.Param("ZS_XMSMURL_EXAMINE", "http://kb.test/xmsm?id=");
                    Assert.Empty(Screen.Click(xmsm));
                });
                // The opened file may appear only after the click returns, so the test polls up to
                // 50 times at 100 ms, five seconds in all.
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(bin, "opened")); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("http://kb.test/xmsm?id=12", File.ReadAllText(Path.Combine(bin, "opened")).Trim());
            }
            finally
            {
                // PATH is restored even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ModuleCalls_PrintButton_TypeChecks_ExistingControl()
        {
            Ui.Run(() =>
            {
                Exams exams = new Exams();
                Form1 form = Patient("住院检查");
                CtrlExams ctrl = Screen.Hosted<CtrlExams>(form);
                Control panPrint = Screen.Field<Control>(ctrl, "panPrint");
                // Set_CtrlExams_ShowPrintBtn shows and hides the print panel.
                exams.Set_CtrlExams_ShowPrintBtn(ctrl, true);
                Assert.True(panPrint.Visible);
                exams.Set_CtrlExams_ShowPrintBtn(ctrl, false);
                Assert.False(panPrint.Visible);
                // A hosted CtrlExams counts as the plain control, not the other kind, so
                // GetForm_CtrlExams returns it and the other getter gives null.
                Assert.True(exams.Is_CtrlExams(ctrl));
                Assert.False(exams.Is_OtherCtrlExams(ctrl));
                Assert.Same(ctrl, exams.GetForm_CtrlExams(ctrl));
                Assert.Null(exams.GetForm_OtherCtrlExams(ctrl));
                // Binding through the module with the extra true argument switches the list to
                // patient 78's order 100003.
                exams.Invoke_CtrlExams_Bind(ctrl, "20002", 78, true);
                Assert.Equal(new[] { "100003" }, Screen.Column(Grid(form), "clmyjdjh0"));
            });
        }
    }
}
