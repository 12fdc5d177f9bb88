/*
 * Hosts the exam-query module for a patient typed into five text boxes. Toolbar buttons call the
 * IExams module, and the returned control is docked to fill panelHost. The fields hosted and
 * hostedPatient record the control on show and the patient it belongs to. The exam view is reused
 * while the inpatient number, BRID00 and admission ID stay the same, and is rebuilt when any of
 * them changes. Reset and request-number clicks go to an OtherCtrlExams if one is on show, and
 * otherwise to the exam view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Medical.Resident.ObservationQuery;
using ModuleLib;

namespace Medical.Resident.ExamsQuery
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 启动窗口：代替住院医生工作站主程序，输入病人，调用检查查询模块的各项功能。
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Declared as the interface but created as Exams; btnOtherExams_Click casts back to Exams
        /// to reach the int overload of GetForm_OtherCtrlExams.
        /// </summary>
        private readonly IExams exams = new Exams();
        private readonly TextBox txtZyh000 = new TextBox { Name = "txtZyh000", Width = 90 };
        private readonly TextBox txtBrid00 = new TextBox { Name = "txtBrid00", Width = 70 };
        private readonly TextBox txtZyghid = new TextBox { Name = "txtZyghid", Width = 70 };
        private readonly TextBox txtZjcode = new TextBox { Name = "txtZjcode", Width = 150 };
        private readonly TextBox txtYjdjh0 = new TextBox { Name = "txtYjdjh0", Width = 90 };
        private readonly Panel panelHost = new Panel { Name = "panelHost", Dock = DockStyle.Fill };
        /// <summary>
        /// Control currently inside panelHost; null until the first Host call.
        /// </summary>
        private Control hosted;
        /// <summary>所显示的检查查询控件所属的病人（住院号,BRID00,住院ID）；其他控件为 null。</summary>
        private string hostedPatient;

        public Form1()
        {
            Text = "住院医生工作站 - 检查查询";
            ClientSize = new Size(1000, 640);
            FlowLayoutPanel inputs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            inputs.Controls.AddRange(new Control[] {
                Caption("住院号"), txtZyh000, Caption("BRID00"), txtBrid00, Caption("住院ID"), txtZyghid,
                Caption("证件号"), txtZjcode, Caption("申请单号"), txtYjdjh0 });
            ToolStrip menu = new ToolStrip { Dock = DockStyle.Top, ShowItemToolTips = false };
            menu.Items.Add("住院检查", null, btnExams_Click);
            menu.Items.Add("重置住院病人", null, btnResetInpatient_Click);
            menu.Items.Add("申请单号", null, btnYjdjh0_Click);
            menu.Items.Add("门诊证件查询", null, btnZjcode_Click);
            menu.Items.Add("其他检查报告", null, btnOtherExams_Click);
            // Each click opens a new non-modal window; earlier ones are not tracked or reused.
            menu.Items.Add("检查危急值查询", null, (s, e) => new FrmExamCriticalQuery().Show("检查危急值查询"));
            menu.Items.Add("检查危急值", null, (s, e) => new FrmExamsWJZQuery().Show());
            menu.Items.Add("危急值医生排班", null, (s, e) => new DoctorDutyScheduleForm().Show());
            // The fill panel is added first because docking is laid out from the last-added
            // control: the toolbar takes the top edge, the input row sits under it, and the panel
            // fills the rest.
            Controls.Add(panelHost);
            Controls.Add(inputs);
            Controls.Add(menu);
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Margin = new Padding(6, 6, 0, 0) };
        }

        private static int ToInt(TextBox textBox)
        {
            int value;
            // A failed parse leaves value at 0, so a blank or non-numeric box reads as 0, while "
            // 12 " reads as 12.
            int.TryParse(textBox.Text.Trim(), out value);
            return value;
        }

        /// <summary>
        /// 在主区域显示模块返回的控件。
        /// </summary>
        private void Host(Control control)
        {
            // Showing the same control again leaves the panel and hostedPatient untouched.
            if (control == hosted) return;
            // Detaches the previous control from the panel before the new one is docked.
            panelHost.Controls.Clear();
            control.Dock = DockStyle.Fill;
            panelHost.Controls.Add(control);
            hosted = control;
            // Any control shown through Host belongs to no patient until CtrlExams stores the key
            // after its own Host call.
            hostedPatient = null;
        }

        /// <summary>
        /// 已显示的本病人的检查查询控件；换了病人或显示的是其他控件（含证件查询）则新建。
        /// </summary>
        private Control CtrlExams()
        {
            // Key of the three patient inputs, e.g. "20001", blank and "501" give "20001,0,501"; a
            // change to any of them forces a new exam view.
            string patient = txtZyh000.Text.Trim() + "," + ToInt(txtBrid00) + "," + ToInt(txtZyghid);
            if (patient != hostedPatient)
            {
                // Only the admission ID goes to the factory; the inpatient number and BRID00 are
                // supplied later through Invoke_CtrlExams_Bind.
                Host(exams.GetForm_CtrlExams(ToInt(txtZyghid)));
                hostedPatient = patient;
            }
            return hosted;
        }

        private void btnExams_Click(object sender, EventArgs e)
        {
            exams.Invoke_CtrlExams_Bind(CtrlExams(), txtZyh000.Text.Trim(), ToInt(txtBrid00));
        }

        private void btnResetInpatient_Click(object sender, EventArgs e)
        {
            // With an OtherCtrlExams on show, the reset goes to it; otherwise CtrlExams() may
            // first build a fresh exam view for the current inputs.
            if (exams.Is_OtherCtrlExams(hosted)) exams.GetForm_OtherCtrlExams(hosted).ResetInpatient(ToInt(txtZyghid));
            else exams.Invoke_CtrlExams_ResetInpatient(CtrlExams(), ToInt(txtZyghid));
        }

        private void btnYjdjh0_Click(object sender, EventArgs e)
        {
            if (exams.Is_OtherCtrlExams(hosted)) ((OtherCtrlExams)hosted).Yjdjh0 = txtYjdjh0.Text.Trim();
            else exams.Set_CtrlExams_Yjdjh0(CtrlExams(), txtYjdjh0.Text.Trim());
        }

        private void btnZjcode_Click(object sender, EventArgs e)
        {
            // Host clears hostedPatient, so the next 住院检查 click builds a new exam view instead of
            // binding into this control.
            Host(exams.GetFormCtrlExams(txtZjcode.Text.Trim(), true));
        }

        private void btnOtherExams_Click(object sender, EventArgs e)
        {
            // Reuses an OtherCtrlExams already on show; otherwise builds one for the typed
            // admission ID.
            Control control = exams.Is_OtherCtrlExams(hosted) ? exams.GetForm_OtherCtrlExams(hosted) : ((Exams)exams).GetForm_OtherCtrlExams(ToInt(txtZyghid));
            Host(control);
            exams.Invoke_OtherCtrlExams_Bind(control, txtZyh000.Text.Trim(), ToInt(txtBrid00));
        }
    }
}
