/*
 * A dialog for entering a handling opinion on flagged records. It takes a comma-separated list of
 * zyid00 values and a list of record IDs. On Load, BindTabUser queries the patients that still
 * have a FLAG00='1' record among those IDs and builds one tab per patient. Each tab's Tag holds
 * the patient's DataRow. Selecting a patient makes BindWJZTabList build one tab per record;
 * selecting a record makes ShowWJZTXInfo fill the lower boxes from JY_WJZTX0. BtnOk_Click writes
 * CLYJ00 and CLBZ00 back by ID0000 and then reruns the patient-selection handler, which rebuilds
 * the record tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Common.Handler;

namespace Medical.Resident.ObservationQuery
{
    /// <summary>
    /// 危急值意见登记
    /// </summary>
    public class CriticalValueOpinionForm : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Holds one tab per record of the selected patient; it is rebuilt on every patient change
        /// and after every save.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_WJZItem;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// This and the other boxes with ReadOnly set in InitializeComponent only display values
        /// from JY_WJZTX0; txt_CLYJ00 and txt_CLBZ00 are the only editable inputs that BtnOk_Click
        /// reads.
        /// </summary>
        private System.Windows.Forms.TextBox txt_xyshbsj;
        private System.Windows.Forms.TextBox txt_CLYJ00;
        private System.Windows.Forms.TextBox txt_bz0000;
        private System.Windows.Forms.TextBox txt_jsbgr0;
        private System.Windows.Forms.TextBox txt_jsbgsj;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds one tab per patient; each tab's Tag is the patient's DataRow, which
        /// tab_user_SelectedTabChanged casts back to read zyh000.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_user;
        private DevComponents.DotNetBar.ButtonX btn_CloseForm;
        private DevComponents.DotNetBar.ButtonX BtnOk;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox txt_zdclr0;
        private System.Windows.Forms.TextBox txt_clcs00;
        private System.Windows.Forms.TextBox txt_CLBZ00;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_WJZCLSJ;
        private DevComponents.DotNetBar.LabelX labelX2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //病人ZYID列表
        private string _UserList = string.Empty;

        /// <summary>
        /// 病历写入处理类
        /// </summary>
        private MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();

        /// <summary>
        /// 病历模板操作
        /// </summary>
        private MedicalRecordTemplateHandler handler = new MedicalRecordTemplateHandler();

        /// <summary>
        /// Comma-joined record IDs built once in the constructor and used as the ID0000 filter in
        /// both BindTabUser and BindWJZTabList.
        /// </summary>
        private string IDList = string.Empty;

        public CriticalValueOpinionForm(string UserList, List<string> _IDList)
        {
            // Stored unchecked; it is only validated by ToSqlIdList when BindTabUser runs during
            // Load, so a bad entry surfaces there as an ArgumentException rather than here.
            _UserList = UserList;
            // Joins the IDs with a trailing comma per item, e.g. ["5","9"] gives "5,9," before the
            // trim below; a null list throws NullReferenceException at the foreach.
            foreach (var item in _IDList)
            {
                IDList += item + ",";
            }
            // The length check keeps an empty list as an empty string instead of calling
            // Substring(0, -1).
            if (IDList.Length > 0)
            {
                IDList = IDList.Substring(0, IDList.Length - 1);
            }
            // Controls exist only after this call, so nothing above may touch them; the data
            // loading itself waits for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are released here; the tab panels built at runtime
            // belong to the form's control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a title label, groupBox1 with tab_user, groupBox3 with
        /// tab_WJZItem, and groupBox2 with the detail boxes, two editable text boxes and the
        /// disabled dt_WJZCLSJ. It wires the Load, button and SelectedTabChanged handlers that
        /// drive the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tab_WJZItem = new DevComponents.DotNetBar.TabControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_CLBZ00 = new System.Windows.Forms.TextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_clcs00 = new System.Windows.Forms.TextBox();
            this.txt_zdclr0 = new System.Windows.Forms.TextBox();
            this.txt_xyshbsj = new System.Windows.Forms.TextBox();
            this.txt_CLYJ00 = new System.Windows.Forms.TextBox();
            this.txt_bz0000 = new System.Windows.Forms.TextBox();
            this.txt_jsbgr0 = new System.Windows.Forms.TextBox();
            this.txt_jsbgsj = new System.Windows.Forms.TextBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tab_user = new DevComponents.DotNetBar.TabControl();
            this.btn_CloseForm = new DevComponents.DotNetBar.ButtonX();
            this.BtnOk = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dt_WJZCLSJ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_WJZItem)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_WJZCLSJ)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupBox3);
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Controls.Add(this.btn_CloseForm);
            this.panelEx1.Controls.Add(this.BtnOk);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(654, 614);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tab_WJZItem);
            this.groupBox3.Location = new System.Drawing.Point(6, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(645, 156);
            this.groupBox3.TabIndex = 211;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "危急值信息";
            // 
            // tab_WJZItem
            // 
            this.tab_WJZItem.BackColor = System.Drawing.Color.Transparent;
            this.tab_WJZItem.CanReorderTabs = true;
            this.tab_WJZItem.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Left;
            this.tab_WJZItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_WJZItem.Location = new System.Drawing.Point(3, 17);
            this.tab_WJZItem.Name = "tab_WJZItem";
            this.tab_WJZItem.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tab_WJZItem.SelectedTabIndex = -1;
            this.tab_WJZItem.Size = new System.Drawing.Size(639, 136);
            this.tab_WJZItem.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_WJZItem.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tab_WJZItem.TabIndex = 0;
            this.tab_WJZItem.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_WJZItem.Text = "tab_WJZItem";
            this.tab_WJZItem.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_WJZItem_SelectedTabChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.dt_WJZCLSJ);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.txt_CLBZ00);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.txt_clcs00);
            this.groupBox2.Controls.Add(this.txt_zdclr0);
            this.groupBox2.Controls.Add(this.txt_xyshbsj);
            this.groupBox2.Controls.Add(this.txt_CLYJ00);
            this.groupBox2.Controls.Add(this.txt_bz0000);
            this.groupBox2.Controls.Add(this.txt_jsbgr0);
            this.groupBox2.Controls.Add(this.txt_jsbgsj);
            this.groupBox2.Controls.Add(this.labelX10);
            this.groupBox2.Controls.Add(this.labelX19);
            this.groupBox2.Controls.Add(this.labelX14);
            this.groupBox2.Controls.Add(this.labelX15);
            this.groupBox2.Controls.Add(this.labelX18);
            this.groupBox2.Controls.Add(this.labelX16);
            this.groupBox2.Controls.Add(this.labelX17);
            this.groupBox2.Location = new System.Drawing.Point(6, 359);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(645, 217);
            this.groupBox2.TabIndex = 210;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "临床接收处理";
            // 
            // txt_CLBZ00
            // 
            this.txt_CLBZ00.BackColor = System.Drawing.Color.White;
            this.txt_CLBZ00.Location = new System.Drawing.Point(94, 153);
            this.txt_CLBZ00.Name = "txt_CLBZ00";
            this.txt_CLBZ00.Size = new System.Drawing.Size(502, 21);
            this.txt_CLBZ00.TabIndex = 705;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(26, 152);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX3.Size = new System.Drawing.Size(69, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 704;
            this.labelX3.Text = "处理备注：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txt_clcs00
            // 
            this.txt_clcs00.BackColor = System.Drawing.SystemColors.Control;
            this.txt_clcs00.Location = new System.Drawing.Point(94, 122);
            this.txt_clcs00.Name = "txt_clcs00";
            this.txt_clcs00.ReadOnly = true;
            this.txt_clcs00.Size = new System.Drawing.Size(181, 21);
            this.txt_clcs00.TabIndex = 701;
            // 
            // txt_zdclr0
            // 
            this.txt_zdclr0.BackColor = System.Drawing.SystemColors.Control;
            this.txt_zdclr0.Location = new System.Drawing.Point(468, 52);
            this.txt_zdclr0.Name = "txt_zdclr0";
            this.txt_zdclr0.ReadOnly = true;
            this.txt_zdclr0.Size = new System.Drawing.Size(128, 21);
            this.txt_zdclr0.TabIndex = 700;
            // 
            // txt_xyshbsj
            // 
            this.txt_xyshbsj.BackColor = System.Drawing.SystemColors.Control;
            this.txt_xyshbsj.Location = new System.Drawing.Point(155, 52);
            this.txt_xyshbsj.Name = "txt_xyshbsj";
            this.txt_xyshbsj.ReadOnly = true;
            this.txt_xyshbsj.Size = new System.Drawing.Size(120, 21);
            this.txt_xyshbsj.TabIndex = 699;
            // 
            // txt_CLYJ00
            // 
            this.txt_CLYJ00.BackColor = System.Drawing.Color.White;
            this.txt_CLYJ00.Location = new System.Drawing.Point(94, 185);
            this.txt_CLYJ00.Name = "txt_CLYJ00";
            this.txt_CLYJ00.Size = new System.Drawing.Size(502, 21);
            this.txt_CLYJ00.TabIndex = 203;
            // 
            // txt_bz0000
            // 
            this.txt_bz0000.BackColor = System.Drawing.SystemColors.Control;
            this.txt_bz0000.Location = new System.Drawing.Point(94, 85);
            this.txt_bz0000.Name = "txt_bz0000";
            this.txt_bz0000.ReadOnly = true;
            this.txt_bz0000.Size = new System.Drawing.Size(502, 21);
            this.txt_bz0000.TabIndex = 17;
            // 
            // txt_jsbgr0
            // 
            this.txt_jsbgr0.BackColor = System.Drawing.SystemColors.Control;
            this.txt_jsbgr0.Location = new System.Drawing.Point(155, 23);
            this.txt_jsbgr0.Name = "txt_jsbgr0";
            this.txt_jsbgr0.ReadOnly = true;
            this.txt_jsbgr0.Size = new System.Drawing.Size(120, 21);
            this.txt_jsbgr0.TabIndex = 25;
            // 
            // txt_jsbgsj
            // 
            this.txt_jsbgsj.BackColor = System.Drawing.SystemColors.Control;
            this.txt_jsbgsj.Location = new System.Drawing.Point(468, 23);
            this.txt_jsbgsj.Name = "txt_jsbgsj";
            this.txt_jsbgsj.ReadOnly = true;
            this.txt_jsbgsj.Size = new System.Drawing.Size(128, 21);
            this.txt_jsbgsj.TabIndex = 27;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX10.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX10.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX10.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX10.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX10.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX10.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX10.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX10.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX10.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX10.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX10.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX10.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX10.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX10.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX10.Location = new System.Drawing.Point(26, 84);
            this.labelX10.Name = "labelX10";
            this.labelX10.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX10.Size = new System.Drawing.Size(69, 23);
            this.labelX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX10.TabIndex = 16;
            this.labelX10.Text = "接收备注：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX10.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX10.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX19.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX19.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX19.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX19.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX19.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX19.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX19.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX19.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX19.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX19.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX19.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX19.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX19.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX19.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX19.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX19.Location = new System.Drawing.Point(26, 121);
            this.labelX19.Name = "labelX19";
            this.labelX19.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX19.Size = new System.Drawing.Size(69, 23);
            this.labelX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX19.TabIndex = 202;
            this.labelX19.Text = "处理意见：";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX19.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX19.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX14.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX14.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX14.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX14.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX14.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX14.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX14.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX14.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX14.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX14.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX14.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX14.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX14.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX14.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX14.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX14.Location = new System.Drawing.Point(26, 21);
            this.labelX14.Name = "labelX14";
            this.labelX14.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX14.Size = new System.Drawing.Size(130, 23);
            this.labelX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX14.TabIndex = 24;
            this.labelX14.Text = "电子信息接收报告人：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX14.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX14.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX15.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX15.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX15.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX15.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX15.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX15.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX15.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX15.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX15.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX15.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX15.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX15.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX15.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX15.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX15.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX15.Location = new System.Drawing.Point(331, 21);
            this.labelX15.Name = "labelX15";
            this.labelX15.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX15.Size = new System.Drawing.Size(148, 23);
            this.labelX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX15.TabIndex = 26;
            this.labelX15.Text = "电子信息接收报告时间：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX15.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX15.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX18.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX18.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX18.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX18.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX18.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX18.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX18.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX18.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX18.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX18.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX18.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX18.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX18.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX18.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX18.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX18.Location = new System.Drawing.Point(26, 184);
            this.labelX18.Name = "labelX18";
            this.labelX18.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX18.Size = new System.Drawing.Size(69, 23);
            this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX18.TabIndex = 32;
            this.labelX18.Text = "处理措施：";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX18.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX18.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX16.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX16.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX16.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX16.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX16.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX16.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX16.Location = new System.Drawing.Point(26, 49);
            this.labelX16.Name = "labelX16";
            this.labelX16.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX16.Size = new System.Drawing.Size(130, 23);
            this.labelX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX16.TabIndex = 28;
            this.labelX16.Text = "向处治医师汇报时间：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX16.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX16.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX17.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX17.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX17.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX17.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX17.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX17.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX17.Location = new System.Drawing.Point(403, 49);
            this.labelX17.Name = "labelX17";
            this.labelX17.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX17.Size = new System.Drawing.Size(72, 23);
            this.labelX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX17.TabIndex = 30;
            this.labelX17.Text = "处治医师：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX17.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX17.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.tab_user);
            this.groupBox1.Location = new System.Drawing.Point(6, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(645, 148);
            this.groupBox1.TabIndex = 209;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者信息";
            // 
            // tab_user
            // 
            this.tab_user.BackColor = System.Drawing.Color.Transparent;
            this.tab_user.CanReorderTabs = true;
            this.tab_user.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Left;
            this.tab_user.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_user.Location = new System.Drawing.Point(3, 17);
            this.tab_user.Name = "tab_user";
            this.tab_user.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tab_user.SelectedTabIndex = 1;
            this.tab_user.Size = new System.Drawing.Size(639, 128);
            this.tab_user.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_user.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tab_user.TabIndex = 0;
            this.tab_user.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_user.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_user_SelectedTabChanged);
            // 
            // btn_CloseForm
            // 
            this.btn_CloseForm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CloseForm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btn_CloseForm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_CloseForm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_CloseForm.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_CloseForm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_CloseForm.Location = new System.Drawing.Point(409, 582);
            this.btn_CloseForm.Name = "btn_CloseForm";
            this.btn_CloseForm.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_CloseForm.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btn_CloseForm.Size = new System.Drawing.Size(85, 23);
            this.btn_CloseForm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_CloseForm.TabIndex = 208;
            this.btn_CloseForm.Text = "关闭";
            this.btn_CloseForm.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_CloseForm.Click += new System.EventHandler(this.btn_CloseForm_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnOk.Location = new System.Drawing.Point(180, 582);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.BtnOk.Size = new System.Drawing.Size(85, 23);
            this.BtnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnOk.TabIndex = 207;
            this.BtnOk.Text = "保存";
            this.BtnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(254, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX1.Size = new System.Drawing.Size(138, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 206;
            this.labelX1.Text = "危急值登记表";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // dt_WJZCLSJ
            // 
            this.dt_WJZCLSJ.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dt_WJZCLSJ.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dt_WJZCLSJ.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_WJZCLSJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_WJZCLSJ.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dt_WJZCLSJ.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dt_WJZCLSJ.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dt_WJZCLSJ.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dt_WJZCLSJ.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dt_WJZCLSJ.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dt_WJZCLSJ.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_WJZCLSJ.ButtonDropDown.Visible = true;
            this.dt_WJZCLSJ.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dt_WJZCLSJ.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dt_WJZCLSJ.Enabled = false;
            this.dt_WJZCLSJ.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.dt_WJZCLSJ.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_WJZCLSJ.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dt_WJZCLSJ.Location = new System.Drawing.Point(396, 121);
            // 
            // 
            // 
            this.dt_WJZCLSJ.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.dt_WJZCLSJ.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.Class = "";
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dt_WJZCLSJ.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dt_WJZCLSJ.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.dt_WJZCLSJ.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dt_WJZCLSJ.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dt_WJZCLSJ.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_WJZCLSJ.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dt_WJZCLSJ.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dt_WJZCLSJ.MonthCalendar.TodayButtonVisible = true;
            this.dt_WJZCLSJ.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_WJZCLSJ.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.dt_WJZCLSJ.Name = "dt_WJZCLSJ";
            this.dt_WJZCLSJ.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.dt_WJZCLSJ.Size = new System.Drawing.Size(201, 21);
            this.dt_WJZCLSJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_WJZCLSJ.TabIndex = 706;
            this.dt_WJZCLSJ.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(299, 120);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX2.Size = new System.Drawing.Size(103, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 707;
            this.labelX2.Text = "危急值处理时间：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // CriticalValueOpinionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 614);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CriticalValueOpinionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "危急值意见登记";
            this.Load += new System.EventHandler(this.CriticalValueOpinionForm_Load);
            this.panelEx1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_WJZItem)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_WJZCLSJ)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 加载初始数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CriticalValueOpinionForm_Load(object sender, EventArgs e)
        {
            // Starts the whole chain: patient tabs, then the selected patient's record tabs, which
            // happens here rather than in the constructor.
            BindTabUser();
        }

        #region 设置Panel样式
        /// <summary>
        /// 设置页面样式
        /// </summary>
        /// <param name="tabControlPanel"></param>
        /// <param name="i"></param>
        private void SetTabControlPanelStyle(DevComponents.DotNetBar.TabControlPanel tabControlPanel, int i)
        {
            // Shared by both tab strips; i is 1 upward for patients and 100 upward for records, so
            // names such as "tabControlPanel_001" and "tabControlPanel_00100" do not collide.
            tabControlPanel.Dock = DockStyle.Fill;
            tabControlPanel.Name = "tabControlPanel_00" + i;
            tabControlPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            tabControlPanel.DialogResult = System.Windows.Forms.DialogResult.None;
            // Location (0, 23) and size 639x105 place the panel below the 23-pixel tab row inside
            // the 639-wide strips set in InitializeComponent.
            tabControlPanel.Location = new System.Drawing.Point(0, 23);
            tabControlPanel.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel.Size = new System.Drawing.Size(639, 105);
            tabControlPanel.Style.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            // With GradientAngle 90 below, the background runs vertically from the near-white
            // BackColor1 to this blue.
            tabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            tabControlPanel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            tabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            tabControlPanel.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // Only left, right and bottom borders are drawn; the top edge is left undrawn.
            tabControlPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.Style.GradientAngle = 90;
            tabControlPanel.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            tabControlPanel.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            tabControlPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            tabControlPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            tabControlPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // BindTabUser and BindWJZTabList assign TabIndex to the same i again after this call.
            tabControlPanel.TabIndex = i;
        }

        /// <summary>
        /// 设置panelex
        /// </summary>
        /// <param name="panelex"></param>
        /// <param name="i"></param>
        private void SetPanelEx(DevComponents.DotNetBar.PanelEx panelex, int i)
        {
            // Fills the tab panel inside its 1-pixel padding: location (1, 1) and size 637x103
            // equal the panel's 639x105 minus 2 on each axis.
            panelex.CanvasColor = System.Drawing.SystemColors.Control;
            panelex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelex.DialogResult = System.Windows.Forms.DialogResult.None;
            panelex.Dock = System.Windows.Forms.DockStyle.Fill;
            panelex.Location = new System.Drawing.Point(1, 1);
            panelex.Name = "panelEx_00" + i;
            panelex.Size = new System.Drawing.Size(637, 103);
            panelex.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelex.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelex.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelex.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelex.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelex.Style.GradientAngle = 90;
            panelex.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            panelex.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelex.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            panelex.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelex.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            panelex.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelex.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelex.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelex.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            panelex.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelex.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            panelex.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelex.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            panelex.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelex.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelex.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelex.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            panelex.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelex.TabIndex = i;
            // Clears the text so that only the controls added by AddPanelControl or
            // AddPanelWJZControl show.
            panelex.Text = "";
        }

        /// <summary>
        /// 处理 Panel 控件内容
        /// </summary>
        /// <param name="row"></param>
        /// <param name="panel2"></param>
        private void AddPanelControl(DataRow row, DevComponents.DotNetBar.PanelEx panel2)
        {

            // Lays out three columns of label and read-only box pairs at x 34/105, 241/310 and
            // 439/490, with rows near y 6, 36 and 67. Every column read below must exist in the
            // row or the DataRow indexer throws ArgumentException; DBNull values show as empty
            // text.
            LabelX panelzyh0 = new LabelX();
            TextBox textboxzyh0 = new TextBox();
            panelzyh0.Text = "住院号：";
            panelzyh0.Location = new System.Drawing.Point(34, 6);
            panelzyh0.Size = new System.Drawing.Size(69, 23);
            panel2.Controls.Add(panelzyh0);
            // zyh000 is shown here and is also the value tab_user_SelectedTabChanged passes on to
            // select the patient's records.
            textboxzyh0.Text = row["zyh000"].ToString();
            textboxzyh0.Location = new System.Drawing.Point(105, 8);
            textboxzyh0.Size = new System.Drawing.Size(100, 21);
            textboxzyh0.ReadOnly = true;
            textboxzyh0.BackColor = Color.White;
            panel2.Controls.Add(textboxzyh0);

            LabelX panelxm0 = new LabelX();
            TextBox textboxxm0 = new TextBox();
            panelxm0.Text = "姓名：";
            panelxm0.Location = new System.Drawing.Point(34, 36);
            panelxm0.Size = new System.Drawing.Size(69, 23);

            panel2.Controls.Add(panelxm0);
            textboxxm0.Text = row["xm0000"].ToString();
            textboxxm0.Location = new System.Drawing.Point(105, 38);
            textboxxm0.Size = new System.Drawing.Size(100, 21);
            textboxxm0.ReadOnly = true;
            textboxxm0.BackColor = Color.White;
            panel2.Controls.Add(textboxxm0);

            LabelX panelryzd0 = new LabelX();
            TextBox textboxryzd0 = new TextBox();
            panelryzd0.Text = "入院诊断：";
            panelryzd0.Location = new System.Drawing.Point(34, 67);
            panelryzd0.Size = new System.Drawing.Size(69, 23);

            panel2.Controls.Add(panelryzd0);
            // ryzdmc is shown as returned; the 100-pixel box shows only what fits.
            textboxryzd0.Text = row["ryzdmc"].ToString();
            textboxryzd0.Location = new System.Drawing.Point(105, 69);
            textboxryzd0.Size = new System.Drawing.Size(100, 21);
            textboxryzd0.ReadOnly = true;
            textboxryzd0.BackColor = Color.White;
            panel2.Controls.Add(textboxryzd0);


            LabelX panelrycwh0 = new LabelX();
            TextBox textboxrycwh0 = new TextBox();
            panelrycwh0.Text = "床号：";
            panelrycwh0.Location = new System.Drawing.Point(241, 6);
            panelrycwh0.Size = new System.Drawing.Size(66, 23);

            panel2.Controls.Add(panelrycwh0);
            textboxrycwh0.Text = row["RYCWH0"].ToString();
            textboxrycwh0.Location = new System.Drawing.Point(310, 8);
            textboxrycwh0.Size = new System.Drawing.Size(100, 21);
            textboxrycwh0.ReadOnly = true;
            textboxrycwh0.BackColor = Color.White;
            panel2.Controls.Add(textboxrycwh0);

            LabelX panelryrq0 = new LabelX();
            TextBox textboxryrq0 = new TextBox();
            panelryrq0.Text = "入院日期：";
            panelryrq0.Location = new System.Drawing.Point(241, 36);
            panelryrq0.Size = new System.Drawing.Size(66, 23);

            panel2.Controls.Add(panelryrq0);
            // Shown with ToString, so the text follows whatever type and format the query returns
            // for ryrq00.
            textboxryrq0.Text = row["ryrq00"].ToString();
            textboxryrq0.Location = new System.Drawing.Point(310, 38);
            textboxryrq0.Size = new System.Drawing.Size(100, 21);
            textboxryrq0.ReadOnly = true;
            textboxryrq0.BackColor = Color.White;
            panel2.Controls.Add(textboxryrq0);

            LabelX panelsxys0 = new LabelX();
            TextBox textboxsxys0 = new TextBox();
            panelsxys0.Text = "经管医生：";
            panelsxys0.Location = new System.Drawing.Point(241, 67);
            panelsxys0.Size = new System.Drawing.Size(66, 23);

            panel2.Controls.Add(panelsxys0);
            // SXYSXM comes straight from zy_brxxb0 in BindTabUser's query.
            textboxsxys0.Text = row["SXYSXM"].ToString();
            textboxsxys0.Location = new System.Drawing.Point(310, 69);
            textboxsxys0.Size = new System.Drawing.Size(100, 21);
            textboxsxys0.ReadOnly = true;
            textboxsxys0.BackColor = Color.White;
            panel2.Controls.Add(textboxsxys0);

            LabelX panelbmmc0 = new LabelX();
            TextBox textboxbmmc0 = new TextBox();
            panelbmmc0.Text = "科室：";
            panelbmmc0.Location = new System.Drawing.Point(439, 6);
            panelbmmc0.Size = new System.Drawing.Size(48, 23);

            panel2.Controls.Add(panelbmmc0);
            // Bmmc00 comes from the join of dqks00 to Bm_Bmbm00.bmbh00 in BindTabUser, so a
            // patient without a matching row in that table gets no tab at all.
            textboxbmmc0.Text = row["Bmmc00"].ToString();
            textboxbmmc0.Location = new System.Drawing.Point(490, 8);
            textboxbmmc0.Size = new System.Drawing.Size(124, 21);
            textboxbmmc0.ReadOnly = true;
            textboxbmmc0.BackColor = Color.White;
            panel2.Controls.Add(textboxbmmc0);

            LabelX panelxb00 = new LabelX();
            TextBox textboxxb00 = new TextBox();
            panelxb00.Text = "性别：";
            panelxb00.Location = new System.Drawing.Point(439, 36);
            panelxb00.Size = new System.Drawing.Size(48, 23);

            panel2.Controls.Add(panelxb00);
            textboxxb00.Text = row["xb0000"].ToString();
            textboxxb00.Location = new System.Drawing.Point(490, 38);
            textboxxb00.Size = new System.Drawing.Size(124, 21);
            textboxxb00.ReadOnly = true;
            textboxxb00.BackColor = Color.White;
            panel2.Controls.Add(textboxxb00);

            LabelX panelnl00 = new LabelX();
            TextBox textboxnl00 = new TextBox();
            panelnl00.Text = "年龄：";
            panelnl00.Location = new System.Drawing.Point(439, 67);
            panelnl00.Size = new System.Drawing.Size(48, 23);

            panel2.Controls.Add(panelnl00);
            // nl0000 is not a stored column; BindTabUser's SQL computes it by passing csrq00 to
            // sf_xt_csrqtonl.
            textboxnl00.Text = row["nl0000"].ToString();
            textboxnl00.Location = new System.Drawing.Point(490, 69);
            textboxnl00.Size = new System.Drawing.Size(124, 21);
            textboxnl00.ReadOnly = true;
            textboxnl00.BackColor = Color.White;
            panel2.Controls.Add(textboxnl00);
        }

        /// <summary>
        /// 处理 Panel 控件内容
        /// </summary>
        /// <param name="row"></param>
        /// <param name="panel2"></param>
        private void AddPanelWJZControl(DataRow row, DevComponents.DotNetBar.PanelEx panel2)
        {
            //立即提醒信息
            LabelX labeljydj00 = new LabelX();
            // Builds the read-only summary of one record from a row of BindWJZTabList's query; as
            // with the patient panel, a missing column throws ArgumentException.
            TextBox textboxjydj00 = new TextBox();
            labeljydj00.Text = "检查项目：";
            labeljydj00.Location = new System.Drawing.Point(17, 8);
            labeljydj00.Size = new System.Drawing.Size(79, 23);
            panel2.Controls.Add(labeljydj00);
            // The same ZLXMJC value is also used as the tab caption in BindWJZTabList.
            textboxjydj00.Text = row["ZLXMJC"].ToString();
            textboxjydj00.Location = new System.Drawing.Point(98, 10);
            textboxjydj00.Size = new System.Drawing.Size(278, 21);
            textboxjydj00.ReadOnly = true;
            textboxjydj00.BackColor = Color.White;
            panel2.Controls.Add(textboxjydj00);

            LabelX labeljydj01 = new LabelX();
            TextBox textboxjydj01 = new TextBox();
            labeljydj01.Text = "消息发送时间：";
            labeljydj01.Location = new System.Drawing.Point(392, 10);
            labeljydj01.Size = new System.Drawing.Size(93, 23);
            panel2.Controls.Add(labeljydj01);
            // Joined from bjrq00 and bjsj00 with a space, so two empty values give a single space.
            textboxjydj01.Text = row["bjrq00"].ToString() + " " + row["bjsj00"].ToString();
            textboxjydj01.Location = new System.Drawing.Point(486, 12);
            textboxjydj01.Size = new System.Drawing.Size(128, 21);
            textboxjydj01.ReadOnly = true;
            textboxjydj01.BackColor = Color.White;
            panel2.Controls.Add(textboxjydj01);

            LabelX labeljydj02 = new LabelX();
            TextBox textboxjydj02 = new TextBox();
            labeljydj02.Text = "检验结果：";
            labeljydj02.Location = new System.Drawing.Point(17, 41);
            labeljydj02.Size = new System.Drawing.Size(79, 23);
            panel2.Controls.Add(labeljydj02);
            // ZY0000 gets the widest box (516 pixels) because it spans the whole row.
            textboxjydj02.Text = row["ZY0000"].ToString();
            textboxjydj02.Location = new System.Drawing.Point(98, 44);
            textboxjydj02.Size = new System.Drawing.Size(516, 21);
            textboxjydj02.ReadOnly = true;
            textboxjydj02.BackColor = Color.White;
            panel2.Controls.Add(textboxjydj02);

            LabelX labeljydj03 = new LabelX();
            TextBox textboxjydj03 = new TextBox();
            labeljydj03.Text = "消息发送人：";
            labeljydj03.Location = new System.Drawing.Point(17, 76);
            labeljydj03.Size = new System.Drawing.Size(79, 23);
            panel2.Controls.Add(labeljydj03);
            // TZR000 here is already a name: BindWJZTabList replaces the code with
            // BM_YGBM00.Zwxm00 through a subquery under the same alias.
            textboxjydj03.Text = row["TZR000"].ToString();
            textboxjydj03.Location = new System.Drawing.Point(98, 77);
            textboxjydj03.Size = new System.Drawing.Size(89, 21);
            textboxjydj03.ReadOnly = true;
            textboxjydj03.BackColor = Color.White;
            panel2.Controls.Add(textboxjydj03);

            LabelX labeljydj04 = new LabelX();
            TextBox textboxjydj04 = new TextBox();
            labeljydj04.Text = "电话报告人：";
            labeljydj04.Location = new System.Drawing.Point(204, 76);
            labeljydj04.Size = new System.Drawing.Size(81, 23);
            panel2.Controls.Add(labeljydj04);
            // DHBGR0 is resolved to a name by a subquery in the same way as TZR000.
            textboxjydj04.Text = row["DHBGR0"].ToString();
            textboxjydj04.Location = new System.Drawing.Point(287, 77);
            textboxjydj04.Size = new System.Drawing.Size(89, 21);
            textboxjydj04.ReadOnly = true;
            textboxjydj04.BackColor = Color.White;
            panel2.Controls.Add(textboxjydj04);

            LabelX labeljydj05 = new LabelX();
            TextBox textboxjydj05 = new TextBox();
            labeljydj05.Text = "电话报告时间：";
            labeljydj05.Location = new System.Drawing.Point(392, 76);
            labeljydj05.Size = new System.Drawing.Size(93, 23);
            panel2.Controls.Add(labeljydj05);
            // Date and time columns are joined with a space, as with the send time above.
            textboxjydj05.Text = row["DHBGRQ"].ToString() + " " + row["DHBGSJ"].ToString();
            textboxjydj05.Location = new System.Drawing.Point(486, 77);
            textboxjydj05.Size = new System.Drawing.Size(128, 21);
            textboxjydj05.ReadOnly = true;
            textboxjydj05.BackColor = Color.White;
            panel2.Controls.Add(textboxjydj05);
        }


        /// <summary>
        /// 校验以逗号分隔的编号列表（数值或单引号括起的文本），返回可写入 SQL 的列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private static string ToSqlIdList(string list)
        {
            // Null or empty input is returned unchanged without validation.
            if (string.IsNullOrEmpty(list))
            {
                return list;
            }
            // Each comma-separated item must be either a quoted literal or a plain decimal,
            // otherwise the whole call throws. For example, " 12, 'A7' " becomes "12,'A7'"; "1,,2"
            // throws on the empty middle item; "1e5" throws because exponents are not allowed;
            // "-3.5" passes.
            string[] items = list.Split(',');
            for (int k = 0; k < items.Length; k++)
            {
                string item = items[k].Trim();
                decimal number;
                // Quoted means the item is at least two characters long, starts with a quote, and
                // the next quote is the last character. So 'A7' passes, but 'a'b' fails because
                // its second quote is at index 2, not 4.
                bool quoted = item.Length >= 2 && item[0] == '\'' && item.IndexOf('\'', 1) == item.Length - 1;
                // InvariantCulture fixes '.' as the decimal point whatever the machine's locale;
                // only a leading sign and a decimal point are permitted.
                if (!quoted && !decimal.TryParse(item, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException("无效的编号：" + item);
                }
                // Stores the trimmed form, so spaces around items are dropped in the result.
                items[k] = item;
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// 绑定病人Tab选项
        /// </summary>
        private void BindTabUser()
        {
            // Detaching first stops the clearing and adding of tabs below from calling
            // tab_user_SelectedTabChanged mid-build; this method can itself be reached from that
            // handler through BindWJZTabList. Removing a handler that is not attached does
            // nothing.
            this.tab_user.SelectedTabChanged -= new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_user_SelectedTabChanged);

            // Restricts patients twice: zyid00 must be in _UserList, and it must be a ZYGHID of a
            // FLAG00='1' row in VW_ZS_WJZCX0_ZYDZBL whose ID0000 is in IDList. Patients with no
            // such row therefore get no tab. Both lists pass through ToSqlIdList, which may throw
            // before the query runs.
            string _sql = "select z.SXYSXM,z.zyh000,z.xm0000 ,z.ryrq00,z.xb0000,z.ryzdmc,sf_xt_csrqtonl(z.csrq00) nl0000,z.RYCWH0,C.Bmmc00,z.zyid00  from zy_brxxb0 z,Bm_Bmbm00 C where z.dqks00=c.bmbh00 and z.zyid00 in(" + ToSqlIdList(_UserList) + ") and z.zyid00 in(select ZYGHID from VW_ZS_WJZCX0_ZYDZBL where  FLAG00='1' and ID0000 in (" + ToSqlIdList(IDList) + "))";


            DataTable dt = OracleDataAccess.ExecuteDataSet(_sql).Tables[0];
            // Only the tab items are cleared here; the new panels are added to tab_user.Controls
            // below.
            tab_user.Tabs.Clear();
            if (dt.Rows.Count > 0)
            {
                // The counter starts at 1, giving names such as "TabItem_001", or "TabItem_0012"
                // for the twelfth patient.
                int i = 1;
                foreach (DataRow row in dt.Rows)
                {
                    //tabControlPanel1
                    DevComponents.DotNetBar.TabControlPanel tabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
                    SetTabControlPanelStyle(tabControlPanel, i);

                    //tabItem1
                    DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
                    tabItem.Text = row["xm0000"].ToString();
                    tabItem.AttachedControl = tabControlPanel;
                    tabItem.Name = "TabItem_00" + i;
                    // The row kept in Tag is what tab_user_SelectedTabChanged reads; it is
                    // assigned again after the panel is linked.
                    tabItem.Tag = row;

                    //创建Panelex 
                    DevComponents.DotNetBar.PanelEx panelex = new DevComponents.DotNetBar.PanelEx();
                    SetPanelEx(panelex, i);
                    tabControlPanel.Controls.Add(panelex);
                    //处理PanelEx 下数据
                    AddPanelControl(row, panelex);

                    // Links the panel back to its tab so the strip shows this panel when the tab
                    // is selected.
                    tabControlPanel.TabItem = tabItem;
                    tabControlPanel.TabIndex = i;
                    tabItem.Tag = row;

                    this.tab_user.Controls.Add(tabControlPanel);
                    this.tab_user.Tabs.Add(tabItem);
                    i++;
                }
                // The handler is reattached only when tabs exist; on the empty branch the form
                // closes with it detached.
                this.tab_user.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_user_SelectedTabChanged);
                // A direct call with null arguments loads the selected patient's records at once;
                // the handler ignores its arguments and reads only SelectedTab.
                this.tab_user_SelectedTabChanged(null, null);
            }
            else
            {
                // No matching patients closes the form, even during Load on the first call.
                this.Close();
            }
        }

        /// <summary>
        /// 绑定危急值记录列表
        /// </summary>
        /// <param name="ZYH000"></param>
        private void BindWJZTabList(string ZYH000)
        {
            // Selects the patient's FLAG00='1' rows whose ID0000 is in IDList, matching zyhghh to
            // the zyh000 passed in. Subqueries turn the DHBGR0 and TZR000 codes into
            // BM_YGBM00.Zwxm00 under the original aliases. ZYH000 goes through ToSqlIdList, so a
            // value that is neither numeric nor quoted throws ArgumentException.
            string _sql = "select a.ZLXMJC,a.ZY0000,a.ID0000,a.YJDJH0,a.XXFSRQ,a.XXFSSJ,a.DHBGRQ,a.DHBGSJ,(select Y.Zwxm00 from BM_YGBM00 Y where Y.YGBH00=a.DHBGR0) DHBGR0,(select Y.Zwxm00 from BM_YGBM00 Y where Y.YGBH00=a.TZR000) TZR000,a.ZYGHID,a.bjrq00,a.bjsj00 from VW_ZS_WJZCX0_ZYDZBL a  where a.zyhghh=" + ToSqlIdList(ZYH000) + " and FLAG00='1' and ID0000 in(" + ToSqlIdList(IDList) + ")";
            DataTable dt = OracleDataAccess.ExecuteDataSet(_sql).Tables[0];
            // Record tabs from the previously selected patient are removed before the new ones are
            // added.
            tab_WJZItem.Tabs.Clear();
            if (dt.Rows.Count > 0)
            {
                // Starting at 100 keeps these control names apart from the patient tabs, e.g.
                // "TabItem_000100".
                int i = 100;
                foreach (DataRow row in dt.Rows)
                {
                    //tabControlPanel1
                    DevComponents.DotNetBar.TabControlPanel tabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
                    SetTabControlPanelStyle(tabControlPanel, i);

                    //tabItem1
                    DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
                    // The lowercase "zlxmjc" still finds ZLXMJC because DataTable column lookup
                    // falls back to a case-insensitive match.
                    tabItem.Text = row["zlxmjc"].ToString();
                    tabItem.AttachedControl = tabControlPanel;
                    tabItem.Name = "TabItem_000" + i;
                    // Each record tab's Tag is its row; tab_WJZItem_SelectedTabChanged and
                    // BtnOk_Click both read ID0000 from it.
                    tabItem.Tag = row;

                    //创建Panelex 
                    DevComponents.DotNetBar.PanelEx panelex = new DevComponents.DotNetBar.PanelEx();
                    SetPanelEx(panelex, i);
                    tabControlPanel.Controls.Add(panelex);
                    //处理PanelEx 下数据
                    AddPanelWJZControl(row, panelex);

                    tabControlPanel.TabItem = tabItem;
                    tabControlPanel.TabIndex = i;
                    tabItem.Tag = row;

                    this.tab_WJZItem.Controls.Add(tabControlPanel);
                    this.tab_WJZItem.Tabs.Add(tabItem);
                    i++;
                }
              
            }
            else
            {
                // No remaining records for this patient triggers a full patient rebuild. That
                // rebuild reruns the patient query and closes the form if it also returns nothing.
                this.BindTabUser();
            }
        }
        /// <summary>
        /// 切换病人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_user_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // SelectedTab is null when the strip has no tabs; the method is also called with null
            // arguments from BindTabUser and BtnOk_Click.
            if (this.tab_user.SelectedTab != null)
            {
                // The cast relies on BindTabUser storing a DataRow in every patient tab's Tag.
                DataRow zyItem = (DataRow)this.tab_user.SelectedTab.Tag;
                string ZYH000 = zyItem["zyh000"].ToString();
                this.BindWJZTabList(ZYH000);
            }
        }

        /// <summary>
        /// Fills the lower group from the JY_WJZTX0 row with this ID0000. An empty ID, or an ID
        /// with no row, leaves the boxes showing whatever the previous record put there.
        /// </summary>
        private void ShowWJZTXInfo(string WJZTXID)
        {
            // The ID comes from DataRow.ToString, so it is never null; DBNull arrives as an empty
            // string and is skipped here.
            if (WJZTXID.Length > 0)
            {
                // Staff codes in QRYS00, Zdclr0 and dhbgr0 are resolved to names through
                // BM_YGBM00; QRRQSJ joins qrrq00 and qrsj00 with a space. When both are null,
                // Oracle's || yields ' ', which the Trim check below treats as blank.
                string sql = "select (select Y.Zwxm00 from BM_YGBM00 Y where Y.YGBH00=a.QRYS00) QRYS00,a.Zdclr0,(select Y.Zwxm00 from BM_YGBM00 Y where Y.YGBH00=a.Zdclr0) ZDCLRXM,a.bz0000,a.dhbgr0,(select Y.Zwxm00 from BM_YGBM00 Y where Y.YGBH00=a.dhbgr0) dhbgrxm,a.Yshbrq,a.YSHBSJ,a.qrrq00||' '||a.qrsj00 QRRQSJ,a.clcs00,a.clyj00,a.CLBZ00,a.clrq00,a.clsj00 from JY_WJZTX0 a where ID0000=" + ToSqlIdList(WJZTXID);
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Each field follows the same rule: a non-blank value is shown and the box is
                    // disabled, while a blank value only clears the text.
                    if (dt.Rows[0]["QRYS00"].ToString().Trim().Length > 0)
                    {
                        txt_jsbgr0.Text = dt.Rows[0]["QRYS00"].ToString();
                        txt_jsbgr0.Enabled = false;
                    }
                    else
                    {
                        txt_jsbgr0.Text = string.Empty;
                    }
                    if (dt.Rows[0]["QRRQSJ"].ToString().Trim().Length > 0)
                    {
                        txt_jsbgsj.Text = dt.Rows[0]["QRRQSJ"].ToString();
                        txt_jsbgsj.Enabled = false;
                    }
                    else
                    {
                        txt_jsbgsj.Text = string.Empty;
                    }
                    // The test reads only the date column; when the date is present but YSHBSJ is
                    // null the box shows the date followed by a space. The lookup of "Yshbrq" and
                    // "YSHBRQ" reaches the same column because the lookup is case-insensitive.
                    if (dt.Rows[0]["Yshbrq"].ToString().Trim().Length > 0)
                    {
                        txt_xyshbsj.Text = dt.Rows[0]["YSHBRQ"].ToString()+" "+dt.Rows[0]["YSHBSJ"].ToString();
                        txt_xyshbsj.Enabled = false;
                    }
                    else
                    {
                        txt_xyshbsj.Text = string.Empty;
                    }
                    if (dt.Rows[0]["ZDCLRXM"].ToString().Trim().Length > 0)
                    {
                        txt_zdclr0.Text = dt.Rows[0]["ZDCLRXM"].ToString();
                        txt_zdclr0.Enabled = false;
                    }
                    else
                    {
                        txt_zdclr0.Text = string.Empty;
                    }
                    if (dt.Rows[0]["bz0000"].ToString().Trim().Length > 0)
                    {
                        txt_bz0000.Text = dt.Rows[0]["bz0000"].ToString();
                        txt_bz0000.Enabled = false;
                    }
                    else
                    {
                        txt_bz0000.Text = string.Empty;
                    }
                    // clcs00 is shown without disabling, since the box is already ReadOnly from
                    // InitializeComponent.
                    if (dt.Rows[0]["clcs00"].ToString().Trim().Length > 0)
                    {
                        txt_clcs00.Text = dt.Rows[0]["clcs00"].ToString();
                    }
                    else
                    {
                        txt_clcs00.Text = string.Empty;
                    }
                    // Assigned without a blank check; the control is disabled in
                    // InitializeComponent, so it only displays the time stored in clrq00 and
                    // clsj00.
                    dt_WJZCLSJ.Value = CommonHandler.GetDateTime(dt.Rows[0]["CLRQ00"].ToString(), dt.Rows[0]["CLSJ00"].ToString());
                    // Loading the stored CLYJ00 means a later save starts from the current value
                    // rather than an empty box.
                    if (dt.Rows[0]["clyj00"].ToString().Trim().Length > 0)
                    {
                        txt_CLYJ00.Text = dt.Rows[0]["clyj00"].ToString();
                    }
                    else
                    {
                        txt_CLYJ00.Text = string.Empty;
                    }
                    // CLBZ00 is loaded the same way so that saving does not blank an existing
                    // note.
                    if (dt.Rows[0]["CLBZ00"].ToString().Trim().Length > 0)
                    {
                        txt_CLBZ00.Text = dt.Rows[0]["CLBZ00"].ToString();
                    }
                    else
                    {
                        txt_CLBZ00.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 检查危急值意见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_WJZItem_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Both the tab and its Tag are checked before the cast; only tabs built by
            // BindWJZTabList carry a row.
            if (this.tab_WJZItem.SelectedTab != null)
            {
                if (this.tab_WJZItem.SelectedTab.Tag != null)
                {
                    DataRow zyItem = (DataRow)this.tab_WJZItem.SelectedTab.Tag;
                    // ID0000 is the JY_WJZTX0 key that ShowWJZTXInfo queries and BtnOk_Click
                    // updates.
                    string WJZTXID =zyItem["ID0000"].ToString();
                    ShowWJZTXInfo(WJZTXID);
                }
            }
        }
        #endregion


        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Without a selected record the click does nothing and shows no message.
            if (this.tab_WJZItem.SelectedTab != null && this.tab_WJZItem.SelectedTab.Tag != null)
            {
                // Whitespace-only text counts as empty and is refused with a message; CLBZ00 may
                // be left empty.
                if (this.txt_CLYJ00.Text.Trim().Length > 0)
                {
                    DataRow zyItem = (DataRow)this.tab_WJZItem.SelectedTab.Tag;
                    string ItemID = zyItem["ID0000"].ToString();
                    // The text is saved untrimmed; the Trim above is only used for the emptiness
                    // test.
                    string clyj0 = this.txt_CLYJ00.Text;
                    string clbz0 = this.txt_CLBZ00.Text;
                    // Bind variables carry the typed text, so quotes in the opinion are not parsed
                    // as SQL. Only CLYJ00 and CLBZ00 change, for the one row with this ID0000.
                    string sql = " update jy_wjztx0 set CLYJ00=:CLYJ00,CLBZ00=:CLBZ00 where ID0000=:ID0000";
                    OracleParameter[] parm = new OracleParameter[] { 
                    new OracleParameter("CLYJ00",clyj0),
                     new OracleParameter("CLBZ00", clbz0),
                     new OracleParameter("ID0000", ItemID)};
                    // No result is checked here; the success message below follows whenever the
                    // call returns normally.
                    OracleDataAccess.ExecuteNoneQuery(sql, parm);
                    MessageBox.Show("保存处理意见成功!");
                    // Reruns the patient handler, which rebuilds the record tabs for the selected
                    // patient. If nothing matches any more, that leads on to BindTabUser and
                    // possibly to closing the form.
                    this.tab_user_SelectedTabChanged(null, null);
                }
                else
                {
                    MessageBox.Show("未填写处理意见！");
                }
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CloseForm_Click(object sender, EventArgs e)
        {
            // Closes without saving; any text typed into txt_CLYJ00 or txt_CLBZ00 since the last
            // save is discarded.
            this.Close();
        }

    }
}
