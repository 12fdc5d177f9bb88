/*
 * Provides shared test helpers. Ui runs every test body on one background STA thread, which starts
 * the system first. Dialogs answers modal windows raised while an action runs, Db resets and seeds
 * tables through OracleDataAccess, and Screen drives Form1 by control name, reflection and
 * simulated clicks. Tests call these inside Ui.Run, because WinForms controls must be used on the
 * thread that created them. Parallel runs are turned off because all tests share one database, one
 * thread and the static SystemUtil state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Resident.ExamsQuery;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExamsQuery.Tests
{
    /// <summary>
    /// 所有窗体都在同一个 STA 线程上创建和操作；该线程先启动系统（SystemUtil.StartSystem）。
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// A single thread consumes this queue, so queued actions run one at a time in the order
        /// they were added.
        /// </summary>
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            BlockingCollection<Action> queue = Queue;
            // The loop never ends because adding is never completed, so the thread is a background
            // thread and does not keep the test process alive.
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            // WinForms controls and modal dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The static constructor runs on first use of Ui, so the system is started before any
            // test body is queued.
            Run(() => SystemUtil.StartSystem("Z"));
        }

        /// <summary>
        /// Blocks the caller until the action has run on the UI thread. It must not be called from
        /// inside a queued action, because that thread would then wait on its own queue.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                // The finally block always sets the event, so this wait returns even when the
                // action throws.
                done.Wait();
            }
            // Rethrows on the caller's thread with the original stack trace, so xUnit reports the
            // real failure.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>
    /// 执行一个操作；其间弹出的消息框记下文字并答“是/确定”，其他模态窗口交给 handler（没有则关闭）。
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// A 50 ms WinForms timer ticks on the UI thread. A modal ShowDialog pumps its own
        /// messages, so ticks still fire while the action is blocked inside a dialog. Each visible
        /// modal form is handled only once. The message texts are returned in the order the boxes
        /// appeared.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> handler = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    // A form with a private msgbox_text field is treated as a message box. Setting
                    // its DialogResult closes the modal, answering Yes when a Yes button exists
                    // and OK otherwise.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(form));
                        form.DialogResult = form.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (handler != null) form.BeginInvoke(handler, form);
                    else form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }

    /// <summary>
    /// 测试数据：每个测试前清空业务表与系统参数。
    /// </summary>
    public static class Db
    {
        /// <summary>
        /// Every table here is truncated on reset; the schema-qualified names live in the spacs and
        /// pacs schemas.
        /// </summary>
        private static readonly string[] Tables =
        {
            "XT_XTCS00", "XT_YHMK00", "XT_CZRZ00", "BM_BRZSY0", "TJ_JCBG00", "BM_BMBM00", "ZS_YSZ000", "BM_JCLB00", "BM_ZLZD00",
            "BM_BRXXB0", "ZY_BRXXB0", "YJ_YW0000", "YJ_YYBRB0", "ORA_MEDICAL_APPLY", "YJ_JCBG00_DZBL", "JY_WJZTX0", "ZS_BLWSGL",
            "ZS_WJYSPB", "spacs.EXAMS", "spacs.EXAM_CRISIS", "pacs.VW_JC_JCBGXX_DZBL"
        };

        public static void Reset()
        {
            foreach (string table in Tables) Exec("truncate table " + table);
            // Employee 1001 is kept because it is the login user that StartSystem loaded.
            Exec("delete from BM_YGBM00 where YGBH00<>1001");
            // Restarting the sequence makes generated roster ids start at 1 in every test.
            Exec("alter sequence SQ_ZS_WJYSPB_GNID00 restart with 1");
            SystemUtil.YS_SFXMKQYY = "N";
            SystemUtil.HospitalInfo.Id = "220001";
            // ToList takes a snapshot because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        public static void Exec(string sql)
        {
            OracleDataAccess.ExecuteNoneQuery(sql);
        }

        public static DataTable Query(string sql)
        {
            return OracleDataAccess.ExecuteDataSet(sql).Tables[0];
        }

        public static void Param(string name, string value)
        {
            // Deleting first leaves exactly one row for the parameter.
            Exec("delete from XT_XTCS00 where CSMC00='" + name + "'");
            Exec("insert into XT_XTCS00(CSMC00,CSZ000) values('" + name + "','" + value + "')");
        }

        /// <summary>检查类别、诊疗项目：1 超声（有类别），2 病理，3 无类别；检验项目 14。</summary>
        public static void ExamCodes()
        {
            Exec("insert into BM_JCLB00 values(1,'超声','超声','http://pacs.test/bg?id=','http://pacs.test/yx?id=')");
            Exec("insert into BM_JCLB00 values(2,'病理','病理','http://path.test/','')");
            Exec("insert into BM_ZLZD00 values(11,'腹部彩超',1,'3')");
            Exec("insert into BM_ZLZD00 values(12,'病理检查',2,'3')");
            Exec("insert into BM_ZLZD00 values(13,'床旁检查',null,'3')");
            Exec("insert into BM_ZLZD00 values(14,'血常规',null,'2')");
        }

        /// <summary>医技申请单。</summary>
        public static void Order(long yjdjh0, int brid00, int zyghid, string zyh, string mzzybz, int zlxmid, string xm, string kdrq, string xmzt = "4")
        {
            // The patient name, ordering doctor, department 10, time 09:00:00 and amount 120 are
            // fixed. kdrq is used as both the order date and the execution date.
            Exec(string.Format("insert into YJ_YW0000(YJDJH0,BRID00,ZYGHID,ZYHGHH,MZZYBZ,BRXM00,ZLXMID,ZLXMJC,KDYSXM,KDKSBH,KDRQ00,KDSJ00,ZXRQ00,XMZT00,ZJE000) " +
                "values({0},{1},{2},'{3}','{4}','张三',{5},'{6}','李医生',10,'{7}','09:00:00','{7}','{8}',120)", yjdjh0, brid00, zyghid, zyh, mzzybz, zlxmid, xm, kdrq, xmzt));
        }
    }

    /// <summary>
    /// 界面操作：从 Form1 起步，按名称找控件，读私有字段，点击按钮与表格单元格。
    /// </summary>
    public static class Screen
    {
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            // DoEvents lets the form's load and show handlers run before the test inspects it.
            Application.DoEvents();
            return form;
        }

        public static void Set(Control parent, string name, string text)
        {
            // Single throws unless exactly one descendant control has this name.
            parent.Controls.Find(name, true).Single().Text = text;
        }

        public static List<string> Menu(Form1 form, string text, Action<Form> handler = null)
        {
            // Only items placed directly on the form's ToolStrips are searched. DoEvents inside
            // the action processes messages posted by the click while the dialog timer is still
            // running.
            ToolStripItem item = form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == text);
            List<string> texts = Dialogs.Run(() => { item.PerformClick(); Application.DoEvents(); }, handler);
            return texts;
        }

        public static T Hosted<T>(Form1 form) where T : Control
        {
            // The screen a menu entry opens is expected as the first child of panelHost.
            return (T)form.Controls.Find("panelHost", true).Single().Controls[0];
        }

        public static T Field<T>(object target, string name)
        {
            // GetField does not return private fields declared on base classes, so each type up
            // the hierarchy is searched in turn.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>点击表格某列的按钮单元格（引发 CellContentClick）。</summary>
        public static List<string> ClickCell(DataGridView grid, string column, int row, Action<Form> handler = null)
        {
            // OnCellContentClick is protected, so it is invoked through reflection. For example,
            // ClickCell(grid, "ClJybg", 1) first makes row 1 current, for handlers that read the
            // current row, and then raises the event for the ClJybg column.
            MethodInfo raise = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return Dialogs.Run(() => raise.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) }), handler);
        }

        /// <summary>点击工具栏按钮或普通按钮。</summary>
        public static List<string> Click(object button, Action<Form> handler = null)
        {
            return Dialogs.Run(() =>
            {
                if (button is ToolStripItem) ((ToolStripItem)button).PerformClick();
                else ((Button)button).PerformClick();
            }, handler);
        }

        public static List<string> Column(DataGridView grid, string column)
        {
            // Convert.ToString turns null and DBNull cells into empty strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>当日日志文件的内容。</summary>
        public static string Log()
        {
            // Reads today's file, BaseDirectory/Log/yyyyMMdd.log, and returns an empty string when
            // it does not exist.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
    }
}
