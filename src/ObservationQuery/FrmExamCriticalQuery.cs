/*
 * Lets a user search critical-value alerts, show them in a grid, and act on the rows they tick.
 * The constructor fills the filter combos. Search, and each action button once its dialog closes,
 * runs BindDgvDetail, which builds one SQL query from the filters and rebinds the grid. The two
 * action buttons share a row-selection routine that reads the unbound check column and the
 * SQL-computed status text. "Receive/process" takes only rows not yet marked 已处理 and stamps
 * receipt in JY_WJZTX0 before opening FrmWJZDJ. "Opinion" takes only 已处理 rows and opens
 * CriticalValueOpinionForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Resident.Main;
using Medical.Resident.CommonControl ;

namespace Medical.Resident.ObservationQuery
{
    /// <summary>
    /// FrmExamCriticalQuery
    /// <para>检查危急值查询</para>
    /// </summary>
    public class FrmExamCriticalQuery : Form
    {
        #region DataGridViewColumn
        /// <summary>
        /// Unbound selection column with no DataPropertyName. Both action buttons read it row by
        /// row, and the ticks are cleared whenever BindDgvDetail resets the DataSource.
        /// </summary>
        private DataGridViewCheckBoxColumn clm_check;
        /// <summary>
        /// Shows the State0 text that the query computes. The action buttons compare this display
        /// text, not a code, to decide which rows they accept.
        /// </summary>
        private DataGridViewTextBoxColumn clm_State;
        /// <summary>
        /// Hidden key column. Its value is spliced into the receipt update and the per-row lookups
        /// against JY_WJZTX0.
        /// </summary>
        private DataGridViewTextBoxColumn ID0000;
         
        #endregion

        #region 窗体控件
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSearch;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDetail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZyh000;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBrxm;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDept;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtInput1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtInput2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private DevComponents.DotNetBar.ButtonItem buttonIWJZCL;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_listType;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_State;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonItem buttonclyj;
        private DataGridViewTextBoxColumn KDRQ00;
        private DataGridViewTextBoxColumn KDKSMC;
        private DataGridViewTextBoxColumn CH0000;
        private DataGridViewTextBoxColumn BRXM00;
        private DataGridViewTextBoxColumn mrn000;
        private DataGridViewTextBoxColumn ZYGHID;
        private DataGridViewTextBoxColumn ZLXMJC;
        private DataGridViewTextBoxColumn ZY0000;
        private DataGridViewTextBoxColumn JCZXM0;
        private DataGridViewTextBoxColumn BJRQSJ;
        private DataGridViewTextBoxColumn GZLCTJ;
        private DataGridViewTextBoxColumn clm_QRYS00;
        private DataGridViewTextBoxColumn clm_QRRQ00;
        private DataGridViewTextBoxColumn clm_ZDCLR0;
        private DataGridViewTextBoxColumn clm_SJCLR0;
        private DataGridViewTextBoxColumn clm_CLCS00;
        private DataGridViewTextBoxColumn clm_clyj00;
        private DataGridViewTextBoxColumn clm_SJCLSJ;
        private DataGridViewTextBoxColumn SCYDR0;
        private DataGridViewTextBoxColumn GZRXM0;
        private DataGridViewTextBoxColumn GZLCSJ;
        private DataGridViewTextBoxColumn YJDJH0;
        private DataGridViewTextBoxColumn clm_Flag;
        private DataGridViewTextBoxColumn clmbcjl00;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer added container-owned components, so the
            // check avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each bound column's DataPropertyName must match an alias in BindDgvDetail's select list.
        /// With AutoGenerateColumns off, a column whose alias is missing stays empty rather than
        /// failing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExamCriticalQuery));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle criticalStyle = new DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonIWJZCL = new DevComponents.DotNetBar.ButtonItem();
            this.buttonclyj = new DevComponents.DotNetBar.ButtonItem();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cmb_State = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmb_listType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dtInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtInput2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtZyh000 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBrxm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbDept = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dgvDetail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clm_check = new DataGridViewCheckBoxColumn();
            this.ID0000 = new DataGridViewTextBoxColumn();
            this.clm_State = new DataGridViewTextBoxColumn();
            this.KDRQ00 = new DataGridViewTextBoxColumn();
            this.KDKSMC = new DataGridViewTextBoxColumn();
            this.CH0000 = new DataGridViewTextBoxColumn();
            this.BRXM00 = new DataGridViewTextBoxColumn();
            this.mrn000 = new DataGridViewTextBoxColumn();
            this.ZYGHID = new DataGridViewTextBoxColumn();
            this.ZLXMJC = new DataGridViewTextBoxColumn();
            this.ZY0000 = new DataGridViewTextBoxColumn();
            this.JCZXM0 = new DataGridViewTextBoxColumn();
            this.BJRQSJ = new DataGridViewTextBoxColumn();
            this.GZLCTJ = new DataGridViewTextBoxColumn();
            this.clm_QRYS00 = new DataGridViewTextBoxColumn();
            this.clm_QRRQ00 = new DataGridViewTextBoxColumn();
            this.clm_ZDCLR0 = new DataGridViewTextBoxColumn();
            this.clm_SJCLR0 = new DataGridViewTextBoxColumn();
            this.clm_CLCS00 = new DataGridViewTextBoxColumn();
            this.clm_clyj00 = new DataGridViewTextBoxColumn();
            this.clm_SJCLSJ = new DataGridViewTextBoxColumn();
            this.SCYDR0 = new DataGridViewTextBoxColumn();
            this.GZRXM0 = new DataGridViewTextBoxColumn();
            this.GZLCSJ = new DataGridViewTextBoxColumn();
            this.YJDJH0 = new DataGridViewTextBoxColumn();
            this.clm_Flag = new DataGridViewTextBoxColumn();
            this.clmbcjl00 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonIWJZCL,
            this.buttonclyj,
            this.btnSearch,
            this.btnPrint,
            this.btnExport,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new Size(1115, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonIWJZCL
            // 
            this.buttonIWJZCL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonIWJZCL.Image = ((Image)(resources.GetObject("buttonIWJZCL.Image")));
            this.buttonIWJZCL.Name = "buttonIWJZCL";
            this.buttonIWJZCL.Text = "危急值接收/处理";
            this.buttonIWJZCL.Click += new EventHandler(this.buttonIWJZCL_Click);
            // 
            // buttonclyj
            // 
            this.buttonclyj.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonclyj.Image = ((Image)(resources.GetObject("buttonclyj.Image")));
            this.buttonclyj.Name = "buttonclyj";
            this.buttonclyj.Text = "处理意见填写";
            this.buttonclyj.Click += new EventHandler(this.buttonclyj_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExport.Image = ((Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.cmb_State);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.cmb_listType);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.dtInput1);
            this.panelEx1.Controls.Add(this.dtInput2);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtZyh000);
            this.panelEx1.Controls.Add(this.txtBrxm);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.cmbDept);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1115, 30);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 3;
            // 
            // cmb_State
            // 
            this.cmb_State.DisplayMember = "Text";
            this.cmb_State.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_State.FormattingEnabled = true;
            this.cmb_State.ItemHeight = 15;
            this.cmb_State.Location = new Point(429, 4);
            this.cmb_State.Name = "cmb_State";
            this.cmb_State.Size = new Size(84, 21);
            this.cmb_State.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_State.TabIndex = 22;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new Point(387, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(46, 23);
            this.labelX5.TabIndex = 21;
            this.labelX5.Text = "状态：";
            // 
            // cmb_listType
            // 
            this.cmb_listType.DisplayMember = "Text";
            this.cmb_listType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_listType.FormattingEnabled = true;
            this.cmb_listType.ItemHeight = 15;
            this.cmb_listType.Location = new Point(297, 5);
            this.cmb_listType.Name = "cmb_listType";
            this.cmb_listType.Size = new Size(84, 21);
            this.cmb_listType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_listType.TabIndex = 20;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new Point(223, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(93, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "危急值类型：";
            // 
            // dtInput1
            // 
            this.dtInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtInput1.ButtonDropDown.Visible = true;
            this.dtInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtInput1.Location = new Point(565, 4);
            this.dtInput1.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtInput1.MonthCalendar.ClearButtonVisible = true;
            this.dtInput1.MonthCalendar.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dtInput1.MonthCalendar.TodayButtonVisible = true;
            this.dtInput1.Name = "dtInput1";
            this.dtInput1.Size = new Size(103, 21);
            this.dtInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtInput1.TabIndex = 16;
            // 
            // dtInput2
            // 
            this.dtInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtInput2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtInput2.ButtonDropDown.Visible = true;
            this.dtInput2.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtInput2.Location = new Point(693, 4);
            this.dtInput2.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtInput2.MonthCalendar.ClearButtonVisible = true;
            this.dtInput2.MonthCalendar.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dtInput2.MonthCalendar.TodayButtonVisible = true;
            this.dtInput2.Name = "dtInput2";
            this.dtInput2.Size = new Size(103, 21);
            this.dtInput2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtInput2.TabIndex = 15;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new Point(673, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(25, 23);
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "至";
            // 
            // txtZyh000
            // 
            this.txtZyh000.Border.Class = "TextBoxBorder";
            this.txtZyh000.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZyh000.Location = new Point(976, 4);
            this.txtZyh000.Name = "txtZyh000";
            this.txtZyh000.Size = new Size(66, 21);
            this.txtZyh000.TabIndex = 13;
            // 
            // txtBrxm
            // 
            this.txtBrxm.Border.Class = "TextBoxBorder";
            this.txtBrxm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBrxm.Location = new Point(843, 4);
            this.txtBrxm.Name = "txtBrxm";
            this.txtBrxm.Size = new Size(74, 21);
            this.txtBrxm.TabIndex = 14;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new Point(924, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(56, 18);
            this.labelX6.TabIndex = 11;
            this.labelX6.Text = "住院号：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new Point(804, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(44, 18);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "姓名：";
            // 
            // cmbDept
            // 
            this.cmbDept.DisplayMember = "Text";
            this.cmbDept.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.ItemHeight = 15;
            this.cmbDept.Location = new Point(96, 5);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new Size(115, 21);
            this.cmbDept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDept.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new Point(11, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(93, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "科室（病区）：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new Point(527, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(76, 23);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "日期：";
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.clm_check,
            this.ID0000,
            this.clm_State,
            this.KDRQ00,
            this.KDKSMC,
            this.CH0000,
            this.BRXM00,
            this.mrn000,
            this.ZYGHID,
            this.ZLXMJC,
            this.ZY0000,
            this.JCZXM0,
            this.BJRQSJ,
            this.GZLCTJ,
            this.clm_QRYS00,
            this.clm_QRRQ00,
            this.clm_ZDCLR0,
            this.clm_SJCLR0,
            this.clm_CLCS00,
            this.clm_clyj00,
            this.clm_SJCLSJ,
            this.SCYDR0,
            this.GZRXM0,
            this.GZLCSJ,
            this.YJDJH0,
            this.clm_Flag,
            this.clmbcjl00});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = cellStyle;
            this.dgvDetail.Dock = DockStyle.Fill;
            this.dgvDetail.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvDetail.Location = new Point(0, 56);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowHeadersWidth = 5;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new Size(1115, 487);
            this.dgvDetail.TabIndex = 8;
            this.dgvDetail.RowEnter += new DataGridViewCellEventHandler(this.dgvDetail_RowEnter);
            this.dgvDetail.SelectionChanged += new EventHandler(this.dgvDetail_SelectionChanged);
            // 
            // clm_check
            // 
            this.clm_check.HeaderText = "选择";
            this.clm_check.Name = "clm_check";
            this.clm_check.Resizable = DataGridViewTriState.True;
            this.clm_check.SortMode = DataGridViewColumnSortMode.Automatic;
            this.clm_check.Width = 50;
            // 
            // ID0000
            // 
            this.ID0000.DataPropertyName = "ID0000";
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.ReadOnly = true;
            this.ID0000.Visible = false;
            // 
            // clm_State
            // 
            this.clm_State.DataPropertyName = "State0";
            this.clm_State.HeaderText = "状态";
            this.clm_State.Name = "clm_State";
            this.clm_State.ReadOnly = true;
            this.clm_State.Width = 70;
            // 
            // KDRQ00
            // 
            this.KDRQ00.DataPropertyName = "KDRQ00";
            this.KDRQ00.HeaderText = "开单日期";
            this.KDRQ00.Name = "KDRQ00";
            this.KDRQ00.ReadOnly = true;
            this.KDRQ00.Width = 120;
            // 
            // KDKSMC
            // 
            this.KDKSMC.DataPropertyName = "KDKSMC";
            this.KDKSMC.HeaderText = "病区（科室）";
            this.KDKSMC.Name = "KDKSMC";
            this.KDKSMC.ReadOnly = true;
            this.KDKSMC.Width = 120;
            // 
            // CH0000
            // 
            this.CH0000.DataPropertyName = "CH0000";
            this.CH0000.HeaderText = "床号";
            this.CH0000.Name = "CH0000";
            this.CH0000.ReadOnly = true;
            this.CH0000.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CH0000.Width = 70;
            // 
            // BRXM00
            // 
            this.BRXM00.DataPropertyName = "BRXM00";
            this.BRXM00.HeaderText = "姓名";
            this.BRXM00.Name = "BRXM00";
            this.BRXM00.ReadOnly = true;
            this.BRXM00.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.BRXM00.Width = 50;
            // 
            // mrn000
            // 
            this.mrn000.DataPropertyName = "mrn000";
            this.mrn000.HeaderText = "病案号";
            this.mrn000.Name = "mrn000";
            this.mrn000.ReadOnly = true;
            this.mrn000.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.mrn000.Width = 90;
            // 
            // ZYGHID
            // 
            this.ZYGHID.DataPropertyName = "ZYGHID";
            this.ZYGHID.HeaderText = "ZYID00";
            this.ZYGHID.Name = "ZYGHID";
            this.ZYGHID.ReadOnly = true;
            this.ZYGHID.Visible = false;
            // 
            // ZLXMJC
            // 
            this.ZLXMJC.DataPropertyName = "ZLXMJC";
            this.ZLXMJC.HeaderText = "项目名称";
            this.ZLXMJC.Name = "ZLXMJC";
            this.ZLXMJC.ReadOnly = true;
            this.ZLXMJC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ZLXMJC.Width = 150;
            // 
            // ZY0000
            // 
            this.ZY0000.DataPropertyName = "ZY0000";
            criticalStyle.ForeColor = Color.Red;
            this.ZY0000.DefaultCellStyle = criticalStyle;
            this.ZY0000.HeaderText = "危急值结果";
            this.ZY0000.Name = "ZY0000";
            this.ZY0000.ReadOnly = true;
            this.ZY0000.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ZY0000.Width = 200;
            // 
            // JCZXM0
            // 
            this.JCZXM0.DataPropertyName = "JCZXM0";
            this.JCZXM0.HeaderText = "危急值通知人";
            this.JCZXM0.Name = "JCZXM0";
            this.JCZXM0.ReadOnly = true;
            this.JCZXM0.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // BJRQSJ
            // 
            this.BJRQSJ.DataPropertyName = "BJRQSJ";
            this.BJRQSJ.HeaderText = "危急值报警时间";
            this.BJRQSJ.Name = "BJRQSJ";
            this.BJRQSJ.Width = 130;
            // 
            // GZLCTJ
            // 
            this.GZLCTJ.DataPropertyName = "GZLCTJ";
            this.GZLCTJ.HeaderText = "告知临床途径";
            this.GZLCTJ.Name = "GZLCTJ";
            this.GZLCTJ.ReadOnly = true;
            this.GZLCTJ.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GZLCTJ.Width = 120;
            // 
            // clm_QRYS00
            // 
            this.clm_QRYS00.DataPropertyName = "QRYS00";
            this.clm_QRYS00.HeaderText = "接收人";
            this.clm_QRYS00.Name = "clm_QRYS00";
            this.clm_QRYS00.ReadOnly = true;
            // 
            // clm_QRRQ00
            // 
            this.clm_QRRQ00.DataPropertyName = "QRRQSJ";
            this.clm_QRRQ00.HeaderText = "接收时间";
            this.clm_QRRQ00.Name = "clm_QRRQ00";
            this.clm_QRRQ00.ReadOnly = true;
            this.clm_QRRQ00.Width = 120;
            // 
            // clm_ZDCLR0
            // 
            this.clm_ZDCLR0.DataPropertyName = "ZDCLR0";
            this.clm_ZDCLR0.HeaderText = "指定处理人";
            this.clm_ZDCLR0.Name = "clm_ZDCLR0";
            this.clm_ZDCLR0.ReadOnly = true;
            // 
            // clm_SJCLR0
            // 
            this.clm_SJCLR0.DataPropertyName = "SJCLR0";
            this.clm_SJCLR0.HeaderText = "实际处理人";
            this.clm_SJCLR0.Name = "clm_SJCLR0";
            this.clm_SJCLR0.ReadOnly = true;
            // 
            // clm_CLCS00
            // 
            this.clm_CLCS00.DataPropertyName = "CLCS00";
            this.clm_CLCS00.HeaderText = "处理措施";
            this.clm_CLCS00.Name = "clm_CLCS00";
            this.clm_CLCS00.ReadOnly = true;
            // 
            // clm_clyj00
            // 
            this.clm_clyj00.DataPropertyName = "CLYJ00";
            this.clm_clyj00.HeaderText = "处理意见";
            this.clm_clyj00.Name = "clm_clyj00";
            this.clm_clyj00.ReadOnly = true;
            this.clm_clyj00.Width = 150;
            // 
            // clm_SJCLSJ
            // 
            this.clm_SJCLSJ.DataPropertyName = "CLRQSJ";
            this.clm_SJCLSJ.HeaderText = "处理时间";
            this.clm_SJCLSJ.Name = "clm_SJCLSJ";
            this.clm_SJCLSJ.ReadOnly = true;
            this.clm_SJCLSJ.Width = 120;
            // 
            // SCYDR0
            // 
            this.SCYDR0.DataPropertyName = "SCYDXM";
            this.SCYDR0.HeaderText = "记录者";
            this.SCYDR0.Name = "SCYDR0";
            this.SCYDR0.ReadOnly = true;
            this.SCYDR0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SCYDR0.Width = 70;
            // 
            // GZRXM0
            // 
            this.GZRXM0.DataPropertyName = "GZRXM0";
            this.GZRXM0.HeaderText = "电话告知临床联系人";
            this.GZRXM0.Name = "GZRXM0";
            this.GZRXM0.ReadOnly = true;
            this.GZRXM0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GZRXM0.Width = 120;
            // 
            // GZLCSJ
            // 
            this.GZLCSJ.DataPropertyName = "GZLCSJ";
            this.GZLCSJ.HeaderText = "电话告知临床时间";
            this.GZLCSJ.Name = "GZLCSJ";
            this.GZLCSJ.ReadOnly = true;
            this.GZLCSJ.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GZLCSJ.Width = 120;
            // 
            // YJDJH0
            // 
            this.YJDJH0.DataPropertyName = "YJDJH0";
            this.YJDJH0.HeaderText = "YJDJH0";
            this.YJDJH0.Name = "YJDJH0";
            this.YJDJH0.Visible = false;
            // 
            // clm_Flag
            // 
            this.clm_Flag.DataPropertyName = "FLAG00";
            this.clm_Flag.HeaderText = "FLAG00";
            this.clm_Flag.Name = "clm_Flag";
            this.clm_Flag.ReadOnly = true;
            this.clm_Flag.Visible = false;
            // 
            // clmbcjl00
            // 
            this.clmbcjl00.DataPropertyName = "bcjl00";
            this.clmbcjl00.HeaderText = "危急值病程";
            this.clmbcjl00.Name = "clmbcjl00";
            // 
            // FrmExamCriticalQuery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(1115, 543);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "FrmExamCriticalQuery";
            this.Text = "检查危急值查询";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
       
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmExamCriticalQuery()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            try
            {
                // A failure while loading departments or combos is reported and logged, but the
                // form is still created. The filters may then be empty, and BindDgvDetail would
                // fail on a null SelectedValue.
                InitBasicData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "危急值查询", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err, "");
            }

        }
        /// <summary>
        /// 选在菜单调用
        /// </summary>
        /// <param name="para"></param>
        public new void Show(string para)
        { this.Text = "危急值查询"; base.Show(); }
        #endregion

        #region 事件处理
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindDgvDetail();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 自定义函数
        /// <summary>
        /// 初始化基础数据
        /// </summary>
        private void InitBasicData()
        {
            QualityControlHandler qualityControlHandler = new QualityControlHandler();
            // The department list is mutated in place. The "全部" entry with value 0 is inserted at
            // index 0, and BindDgvDetail treats index 0 as "all departments of this hospital".
            List<NameValueEntity> deptList = qualityControlHandler.GetDeptData();

            cmbDept.DisplayMember = "Name";
            cmbDept.ValueMember = "Value";
            NameValueEntity nv = new NameValueEntity("全部", 0);
            deptList.Insert(0, nv);
            cmbDept.DataSource = deptList;

            int dept = SystemUtil.CurrentDeptRight.DeptId;

            // If the user's current department is in the list, it is preselected and the combo is
            // locked, so the user can only query that department. Otherwise "全部" is selected and
            // left editable.
            if (deptList.FindAll(aa => Convert.ToInt32(aa.Value) == dept) != null && deptList.FindAll(aa => Convert.ToInt32(aa.Value) == dept).Count > 0)
            {
                cmbDept.SelectedValue = Convert.ToDecimal(dept);
                cmbDept.Enabled = false;
            }
            else
            {
                cmbDept.SelectedIndex = 0;
            }
            // The default search window runs from one month ago to now. BindDgvDetail reduces both
            // ends to yyyyMMdd, so the time of day is ignored.
            this.dtInput1.Value = DateTime.Now.AddMonths(-1);
            this.dtInput2.Value = DateTime.Now;
            #region 危急值类型
            // The values are strings ("-1", "0", "1") because BindDgvDetail compares
            // SelectedValue.ToString() with them. "-1" means no XMLX00 filter.
            List<NameValueEntity> cmbListType = new List<NameValueEntity>();
            cmbListType.Add(new NameValueEntity("全部", "-1"));
            cmbListType.Add(new NameValueEntity("检验", "0"));
            cmbListType.Add(new NameValueEntity("检查", "1"));
            this.cmb_listType.DataSource = cmbListType;

            this.cmb_listType.DisplayMember = "Name";
            this.cmb_listType.ValueMember = "Value";
            // The status codes "-1" to "3" are read only by BindDgvDetail, which turns each into a
            // WHERE fragment. They are independent of the State0 text shown in the grid.
            List<NameValueEntity> cmbState = new List<NameValueEntity>();
            cmbState.Add(new NameValueEntity("全部", "-1"));
            cmbState.Add(new NameValueEntity("未接收", "0"));
            cmbState.Add(new NameValueEntity("未处理", "1"));
            cmbState.Add(new NameValueEntity("已处理", "2"));
            cmbState.Add(new NameValueEntity("未登记意见","3"));
            this.cmb_State.DataSource = cmbState;

            this.cmb_State.DisplayMember = "Name";
            this.cmb_State.ValueMember = "Value";
            #endregion
        }

        /// <summary>
        /// 绑定DataGridView
        /// </summary>
        private void BindDgvDetail()
        {
            try
            {
                // State0 is derived per row. FLAG00='1' gives 已处理. Otherwise, a null ZDCLR0 gives
                // 未接收 when ANJSR0 is empty and 未转达 when it is set. Any other row gives 未处理. bcjl00
                // is 已创建 when at least one zs_blwsgl row with zt0000='1' references this alert's
                // ID0000.
                string strSql = "select YJDJH0,KDRQ00,\r\n " +
                                       "(select BMMC00 from BM_BMBM00 where  BMBH00=KDKSBH) KDKSMC,\r\n " +
                                       "CH0000,BRXM00,ZYHGHH ZYH000,ZLXMJC,ZY0000,\r\n " +
                                       "TZR000,JCZXM0," +
                                       "substr(bjrq00,1,4)||''||substr(bjrq00,5,2)||''||substr(bjrq00,7,2)||' '||\r\n               substr(bjsj00,1,8) BJRQSJ," +
                                       "'系统报警' GZLCTJ,GZLXR0,GZRXM0,GZLCSJ,\r\n                                       SCYDXM, SCYDR0,ZDCLR0,CLCS00,CLYJ00,SJCLR0,CLRQ00||' '||CLSJ00 CLRQSJ,YSHBRQ||' '||YSHBSJ YSHBSJ,\r\n                                       Qrrq00||' '||Qrsj00 QRRQSJ,FLAG00,case when FLAG00='1' then '已处理' when Zdclr0 is null then decode(nvl(anjsr0,''), '','未接收','未转达') else '未处理' end State0,zyghid,CLYJ00,QRYS00,ID0000,z.mrn000\r\n " +
                                       ", decode(nvl((select wsid00 from zs_blwsgl where sqid00=a.id0000 and zt0000='1' and rownum=1),0),0,'未创建','已创建') bcjl00 " +
                                 "from VW_ZS_WJZCX0_ZYDZBL a,zy_brxxb0 z where Zyghid=z.zyid00 and sftxbq='1' ";
                
                // "-1" adds no type filter. Any other value restricts XMLX00 to that code.
                if (cmb_listType.SelectedValue.ToString() != "-1")
                {
                    strSql += " and  XMLX00='" + cmb_listType.SelectedValue.ToString() + "'  ";
                }
                if (cmb_State.SelectedValue.ToString() != "-1")
                {
                    // Code "0" (ZDCLR0 null) matches both 未接收 and 未转达 rows, because State0 splits
                    // those two only by ANJSR0.
                    if (cmb_State.SelectedValue.ToString() == "0")
                    {
                        strSql += " and Zdclr0 is null ";
                    }
                    else if (cmb_State.SelectedValue.ToString() == "1")
                    {
                        // Code "1" requires an assigned handler and FLAG00='0'. This mirrors the
                        // 未处理 branch of State0, except that a FLAG00 neither '0' nor '1' matches
                        // no code.
                        strSql += " and Flag00='0' and Zdclr0 is not null";
                    }
                    else if (cmb_State.SelectedValue.ToString() == "2")
                    {
                        strSql += " and flag00='1' ";
                    }
                    else {
                        // Code "3" is the processed rows (FLAG00='1') whose CLYJ00 opinion is
                        // empty. These are the rows the opinion button exists for.
                        strSql += " and flag00='1' and (clyj00 is null or clyj00='')";
                    }
                }
                // Index 0 is the inserted "全部" entry. For it, the query is limited to departments
                // whose yyid00 equals the current hospital id, instead of one department.
                if (cmbDept.SelectedIndex != 0)
                {
                    int dept = Convert.ToInt32(cmbDept.SelectedValue);
                    strSql += " and KDKSBH=" + dept;
                    
                }
                else {
                    strSql += " and KDKSBH in (select bmbh00 from bm_bmbm00 where yyid00 ='"+SystemUtil.HospitalInfo.Id+"')";
                        
                }
                // yyyyMMdd strings sort lexically in calendar order. Comparing them as strings
                // therefore lets a reversed range be swapped, so the BETWEEN-style bounds always
                // run low to high.
                string StartDate = dtInput1.Value.ToString("yyyyMMdd");
            string EndDate = dtInput2.Value.ToString("yyyyMMdd");
            // "00010101" is what DateTime.MinValue formats to. The date filter is skipped only
            // when both inputs hold that value.
            if (StartDate != "00010101" || EndDate != "00010101")
            {
                if (StartDate.CompareTo(EndDate) <= 0)
                {
                    strSql = strSql + " and BJRQ00>='" + StartDate + "' and BJRQ00<='" + EndDate + "'";
                }
                else
                {
                    strSql = strSql + " and BJRQ00>='" + EndDate + "' and BJRQ00<='" + StartDate + "'";
                }
            }
                // Hospital number and name are substring matches. Single quotes are doubled so the
                // typed text stays inside the SQL literal.
                if (!string.IsNullOrEmpty(txtZyh000.Text.Trim()))
            {

                strSql = strSql + "  and ZYHGHH like   '%" + txtZyh000.Text.Trim().Replace("'", "''") + "%'";
             }

             if (!string.IsNullOrEmpty(txtBrxm.Text.Trim()))
            {
                strSql = strSql + "  and BRXM00 like   '%" + txtBrxm.Text.Trim().Replace("'", "''") + "%'";
            }
            // Newest orders come first. Rows with the same KDRQ00 have no further ordering.
            strSql += " order by KDRQ00 desc";

            DataSet ds = OracleDataAccess.ExecuteDataSet(strSql);
            // AutoGenerateColumns is turned off before binding, so the extra selected fields
            // (TZR000, GZLXR0, YSHBSJ, …) stay in the table but get no columns.
            dgvDetail.AutoGenerateColumns = false;            
            // Rebinding replaces all rows, which also clears every tick in clm_check.
            dgvDetail.DataSource = ds.Tables[0];


            }
            catch (Exception err)
            {
                // On any failure the grid keeps whatever it was bound to before.
                CustomerMessageBox.Show(err.Message, "危急值信息绑定",err,"");
            }
        }
        #endregion
        /// <summary>
        /// 打印按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Rows.Count is zero both before the first search and when a search returns nothing.
            // Either way, printing is refused.
            if (dgvDetail == null || dgvDetail.Rows.Count == 0)
            {
                MessageBox.Show("没有检索结果！");
                return;
            }

            // Prints the grid as currently shown, including its column order and any sorting.
            PrintDataGridView.Print(this.dgvDetail, "危急值查询结果", "");
            
        }

        /// <summary>
        /// 导出按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dgvDetail == null || dgvDetail.Rows.Count == 0)
            {
                MessageBox.Show("没有检索结果！");
                return;
            }
            // The export dialog receives the live grid and is disposed as soon as the modal call
            // returns.
            FrmExportDgvToExcel frmExport = new FrmExportDgvToExcel("危急值查询结果","",dgvDetail );
            frmExport.ShowDialog();
            frmExport.Dispose();
        }

        private void dgvDetail_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 危急值处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
          private void buttonIWJZCL_Click(object sender, EventArgs e)
          {
              // EndEdit commits a checkbox that is still being edited. Without it, the last tick
              // the user clicked could still read as unchecked below.
              this.dgvDetail.EndEdit();
              if (this.dgvDetail.Rows.Count > 0)
              {
                  List<string> lstZyghid = new List<string>();
                  List<string> lstYDXH = new List<string>();
                  List<string> lstState= new List<string>();                  
                  // Every ticked row is validated before anything is written. A blocking check
                  // returns from the method, so the receipt update runs for none of the rows, not
                  // only the offending one.
                  foreach (DataGridViewRow drowDetail in this.dgvDetail.Rows)
                  {
                      
                      // Checkbox cells hold a bool, and Convert.ToString(true) gives "True".
                      // Lower-casing makes the comparison match it.
                      if (drowDetail.Cells["clm_check"].Value != null && Convert.ToString(drowDetail.Cells["clm_check"].Value).ToLower() == "true")
                      {

                         
                          // Patient ids and alert ids are deduplicated separately. Two ticked
                          // alerts for the same ZYGHID give one entry in lstZyghid and two in
                          // lstYDXH.
                          if (!lstZyghid.Contains(Convert.ToString(drowDetail.Cells["ZYGHID"].Value)))
                          {
                              if (Convert.ToString(drowDetail.Cells["clm_State"].Value).Trim() != "已处理")
                              {
                                  lstZyghid.Add(Convert.ToString(drowDetail.Cells["ZYGHID"].Value));
                              }
                          }
                          if (!lstYDXH.Contains(Convert.ToString(drowDetail.Cells["ID0000"].Value)))
                          {
                              if (Convert.ToString(drowDetail.Cells["clm_State"].Value).Trim() != "已处理")
                              {
                                  //判断是否有电话正在接收
                                  DataTable dtabTXFW = null;
                                  // A row with SFZZJS=1, no assigned handler and a JSPTBZ naming
                                  // another platform is being received elsewhere. That blocks the
                                  // whole action, while an empty JSPTBZ or "住院医生站" lets it
                                  // through.
                                  string strSqlJSZT = "select *  from JY_WJZTX0 where SFZZJS=1 and ZDCLR0 is null and ID0000 =" + Convert.ToString(drowDetail.Cells["ID0000"].Value);
                                  dtabTXFW = OracleDataAccess.ExecuteDataSet(strSqlJSZT).Tables[0];
                                  if (dtabTXFW != null && dtabTXFW.Rows.Count > 0)
                                  {
                                      if (dtabTXFW.Rows[0]["JSPTBZ"].ToString().Length > 0 && dtabTXFW.Rows[0]["JSPTBZ"].ToString() != "住院医生站")
                                      {
                                          MessageBox.Show("病人【" + Convert.ToString(drowDetail.Cells["BRXM00"].Value) + "】的危急值【" + Convert.ToString(drowDetail.Cells["ZY0000"].Value) + "】，医生正在通过" + dtabTXFW.Rows[0]["JSPTBZ"].ToString() + "接收中！");
                                          return;
                                      }
                                  }
                                  // When system parameter ZS_WJZSFZDCZYS is "Y", an alert whose
                                  // ZDCLR0 differs from the logged-in user id blocks the action. A
                                  // null ZDCLR0 reads as "" and also differs, so unassigned alerts
                                  // are blocked too.
                                  if (SystemUtil.GetSystemParameter("ZS_WJZSFZDCZYS", "N") == "Y")
                                  {
                                      strSqlJSZT = "select ZDCLR0 from JY_WJZTX0 where ID0000=" + Convert.ToString(drowDetail.Cells["ID0000"].Value);
                                      dtabTXFW = OracleDataAccess.ExecuteDataSet(strSqlJSZT).Tables[0];
                                      if (dtabTXFW.Rows.Count > 0 && dtabTXFW.Rows[0]["ZDCLR0"].ToString().Trim() != SystemUtil.LoginUser.UserId.ToString())
                                      {
                                          MessageBox.Show("病人【" + Convert.ToString(drowDetail.Cells["BRXM00"].Value) + "】的危急值【" + Convert.ToString(drowDetail.Cells["ZY0000"].Value) + "】已指定其它医生处理！");
                                          return;
                                      }
                                  }

                                  lstYDXH.Add(Convert.ToString(drowDetail.Cells["ID0000"].Value));
                              }
                          }
                          // 未转达 is folded into 未接收 before collecting distinct statuses. The dialog
                          // therefore sees at most 未接收 and 未处理.
                          string strState = Convert.ToString(drowDetail.Cells["clm_State"].Value).Trim();
                          if (strState == "未转达")
                          {
                              strState = "未接收";
                          }
                          if (!lstState.Contains(strState))
                          {
                              if (strState != "已处理")
                              {
                                  lstState.Add(strState);
                              }
                          }
                      }
                      
                  }
                  // lstZyghid is filled under the same not-processed condition as lstYDXH. A count
                  // of zero means nothing usable was ticked.
                  if (lstZyghid.Count > 0)
                  {
                      string strYDXH = string.Empty;
                      foreach (string item in lstYDXH)
                      {
                          strYDXH += item + ",";
                      }
                      if (strYDXH.Length > 0)
                      {
                          // Trims the trailing comma. For ids 15 and 27 the loop builds "15,27,"
                          // and this yields "15,27" for the IN list.
                          strYDXH = strYDXH.Substring(0, strYDXH.Length - 1);
                      }

                      // Marks the alerts as being received by the current user and department,
                      // using the database clock. The ZDCLR0 null guard leaves alerts that already
                      // have a handler unchanged, even though they stay in lstYDXH.
                      string updateSQL = "update JY_WJZTX0 set SFZZJS=1,ANJSRQ=to_char(sysdate,'YYYYMMDD'),ANJSSJ=to_char(sysdate,'HH24:MI:SS'),ANJSR0=" + SystemUtil.LoginUser.UserId + ",SSKSBH="+SystemUtil.LoginUser.Department.DeptId+" where ZDCLR0 is null and ID0000 in(" + strYDXH + ")";
                      OracleDataAccess.ExecuteNoneQuery(updateSQL);



                      string strZyghid = string.Empty;
                      DoctorHandler dh = new DoctorHandler();
                      // The operation log records the comma-joined alert ids and the local IP
                      // address.
                      string strRizhi = "处理危急接收：危急值ID：" + strYDXH + ",IP地址：" + Medical.Common.Util.OtherTool.GetIPAddress();

                      dh.InsertCZRZ(1, 0, strRizhi, "危急值操作", "JY_WJZTX0");

                      foreach (string item in lstZyghid)
                      {
                          strZyghid += item + ",";
                      }
                      // Cannot be empty here, because lstZyghid.Count > 0 was checked above.
                      strZyghid = strZyghid.Substring(0, strZyghid.Length - 1);


                      // The dialog receives the joined patient ids, the alert id list and the
                      // distinct statuses. The true argument is passed unchanged.
                      FrmWJZDJ fWJZDJ = new FrmWJZDJ(strZyghid,true,lstYDXH, lstState);
                      fWJZDJ.ShowDialog();
                      fWJZDJ.Dispose();

                      // Refreshes the grid after the dialog closes, whatever the user did in it,
                      // so the new states and cleared ticks show.
                      BindDgvDetail();
                  }
                  else
                  {
                      // Reached when every ticked row was already 已处理 or no row was ticked.
                      MessageBox.Show("未选择数据，或选择的数据已处理！");
                  }
              }
              else
              {
                  MessageBox.Show("没有数据!");
              }

          
          }

          private void dgvDetail_SelectionChanged(object sender, EventArgs e)
          {
        
          }

          /// <summary>
          /// 处理意见填充
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          private void buttonclyj_Click(object sender, EventArgs e)
          {
              // Commits a pending checkbox edit so the loop sees the final tick state.
              this.dgvDetail.EndEdit();
              if (this.dgvDetail.Rows.Count > 0)
              {
                  List<string> lstZyghid = new List<string>();
                  List<string> lstYDXH = new List<string>();
                  foreach (DataGridViewRow drowDetail in this.dgvDetail.Rows)
                  {

                      if (drowDetail.Cells["clm_check"].Value != null && Convert.ToString(drowDetail.Cells["clm_check"].Value).ToLower() == "true")
                      {
                          // This action takes only rows whose computed state is 已处理. Ticked rows
                          // in any other state are silently ignored rather than rejected.
                          if (Convert.ToString(drowDetail.Cells["clm_State"].Value).Trim() == "已处理")
                          {
                              if (!lstZyghid.Contains(Convert.ToString(drowDetail.Cells["ZYGHID"].Value)))
                              {
                                  lstZyghid.Add(Convert.ToString(drowDetail.Cells["ZYGHID"].Value));
                              }
                              if (!lstYDXH.Contains(Convert.ToString(drowDetail.Cells["ID0000"].Value)))
                              {
                                  // The same assigned-handler restriction as the receive action:
                                  // with the parameter on, one alert assigned to someone else
                                  // aborts the whole selection.
                                  if (SystemUtil.GetSystemParameter("ZS_WJZSFZDCZYS", "N") == "Y")
                                  {
                                      string strSqlJSZT = "select ZDCLR0 from JY_WJZTX0 where ID0000=" + Convert.ToString(drowDetail.Cells["ID0000"].Value);
                                      DataTable dtabTXFW = OracleDataAccess.ExecuteDataSet(strSqlJSZT).Tables[0];
                                      if (dtabTXFW.Rows.Count > 0 && dtabTXFW.Rows[0]["ZDCLR0"].ToString().Trim() != SystemUtil.LoginUser.UserId.ToString())
                                      {
                                          MessageBox.Show("病人【" + Convert.ToString(drowDetail.Cells["BRXM00"].Value) + "】的危急值【" + Convert.ToString(drowDetail.Cells["ZY0000"].Value) + "】已指定其它医生处理！");
                                          return;
                                      }
                                  }

                                  lstYDXH.Add(Convert.ToString(drowDetail.Cells["ID0000"].Value));
                              }
                          }

                      }

                  }
                  // Zero means no ticked row was already processed.
                  if (lstZyghid.Count > 0)
                  {
                 
                     
                      string strZyghid = string.Empty;
                      foreach (string item in lstZyghid)
                      {
                          strZyghid += item + ",";
                      }
                      strZyghid = strZyghid.Substring(0, strZyghid.Length - 1);


                      // The opinion dialog gets the joined patient ids and the deduplicated alert
                      // ids. The grid is refreshed after it closes.
                      CriticalValueOpinionForm frmWJZYJDJ = new CriticalValueOpinionForm(strZyghid, lstYDXH);
                      frmWJZYJDJ.ShowDialog();
                      frmWJZYJDJ.Dispose();
                      BindDgvDetail();
                  }
                  else
                  {
                      MessageBox.Show("未选择数据，或选择的数据已填写处理意见！");
                  }
              }
              else
              {
                  MessageBox.Show("没有数据!");
              }
          }
         
    }
}
