namespace Medical.Resident.ExamsQuery
{
    partial class DoctorDutyScheduleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoctorDutyScheduleForm));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItemWJZJS = new DevComponents.DotNetBar.ButtonItem();
            this.buttonIWJZCL = new DevComponents.DotNetBar.ButtonItem();
            this.button_Add = new DevComponents.DotNetBar.ButtonItem();
            this.button_Delete = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.button_Export = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.EdtTKYS = new Medical.Control.DictionarySelector.SelectBox();
            this.dtInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtInput2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dgvDetail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clm_XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_YGBH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_State0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_XKH000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_FromTime = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.clm_toTime = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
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
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemWJZJS,
            this.buttonIWJZCL,
            this.button_Add,
            this.button_Delete,
            this.btnPrint,
            this.button_Export,
            this.btnExit});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(887, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItemWJZJS
            // 
            this.buttonItemWJZJS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItemWJZJS.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemWJZJS.Image")));
            this.buttonItemWJZJS.Name = "buttonItemWJZJS";
            this.buttonItemWJZJS.Text = "刷新";
            this.buttonItemWJZJS.Click += new System.EventHandler(this.buttonItemWJZJS_Click);
            // 
            // buttonIWJZCL
            // 
            this.buttonIWJZCL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonIWJZCL.Image = ((System.Drawing.Image)(resources.GetObject("buttonIWJZCL.Image")));
            this.buttonIWJZCL.Name = "buttonIWJZCL";
            this.buttonIWJZCL.Text = "保存";
            this.buttonIWJZCL.Click += new System.EventHandler(this.buttonIWJZCL_Click);
            // 
            // button_Add
            // 
            this.button_Add.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.button_Add.Image = ((System.Drawing.Image)(resources.GetObject("button_Add.Image")));
            this.button_Add.Name = "button_Add";
            this.button_Add.Text = "增加";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.button_Delete.Image = ((System.Drawing.Image)(resources.GetObject("button_Delete.Image")));
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Text = "删除";
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // button_Export
            // 
            this.button_Export.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.button_Export.Image = ((System.Drawing.Image)(resources.GetObject("button_Export.Image")));
            this.button_Export.Name = "button_Export";
            this.button_Export.Text = "导出";
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.EdtTKYS);
            this.panelEx1.Controls.Add(this.dtInput1);
            this.panelEx1.Controls.Add(this.dtInput2);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(887, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // EdtTKYS
            // 
            this.EdtTKYS.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EdtTKYS.IsEnterShow = true;
            this.EdtTKYS.Location = new System.Drawing.Point(53, 9);
            this.EdtTKYS.Name = "EdtTKYS";
            this.EdtTKYS.ReturnObject = null;
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.Dcxm = false;
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList4"))));
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "YGBH00";
            selectSettingEntity2.KeepConn = true;
            selectSettingEntity2.NameField = "ZWXM00";
            selectSettingEntity2.OrderClause = "PYSM00";
            selectSettingEntity2.PageFlag = false;
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(420, 325);
            selectSettingEntity2.SmallForm = false;
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "vw_zs_ysxx00";
            selectSettingEntity2.Top = "100";
            selectSettingEntity2.TreeLevelNumber = 0;
            selectSettingEntity2.WhereClause = "";
            this.EdtTKYS.Setting = selectSettingEntity2;
            this.EdtTKYS.Size = new System.Drawing.Size(131, 21);
            this.EdtTKYS.TabIndex = 197;
            // 
            // dtInput1
            // 
            this.dtInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtInput1.ButtonDropDown.Visible = true;
            this.dtInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtInput1.Location = new System.Drawing.Point(282, 9);
            this.dtInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtInput1.MonthCalendar.ClearButtonVisible = true;
            this.dtInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtInput1.MonthCalendar.DisplayMonth = new System.DateTime(2012, 2, 1, 0, 0, 0, 0);
            this.dtInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dtInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtInput1.MonthCalendar.TodayButtonVisible = true;
            this.dtInput1.Name = "dtInput1";
            this.dtInput1.Size = new System.Drawing.Size(119, 21);
            this.dtInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtInput1.TabIndex = 16;
            // 
            // dtInput2
            // 
            this.dtInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtInput2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtInput2.ButtonDropDown.Visible = true;
            this.dtInput2.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtInput2.Location = new System.Drawing.Point(426, 9);
            this.dtInput2.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtInput2.MonthCalendar.ClearButtonVisible = true;
            this.dtInput2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtInput2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtInput2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtInput2.MonthCalendar.DisplayMonth = new System.DateTime(2012, 2, 1, 0, 0, 0, 0);
            this.dtInput2.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dtInput2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtInput2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtInput2.MonthCalendar.TodayButtonVisible = true;
            this.dtInput2.Name = "dtInput2";
            this.dtInput2.Size = new System.Drawing.Size(119, 21);
            this.dtInput2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtInput2.TabIndex = 15;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(406, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(25, 23);
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "至";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(11, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "医生：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(234, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(76, 23);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "日期从：";
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_XM0000,
            this.clm_YGBH00,
            this.clm_State0,
            this.ID0000,
            this.clm_XKH000,
            this.clm_Date,
            this.clm_FromTime,
            this.clm_toTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvDetail.Location = new System.Drawing.Point(0, 65);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowHeadersWidth = 5;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(887, 424);
            this.dgvDetail.TabIndex = 9;
            // 
            // clm_XM0000
            // 
            this.clm_XM0000.HeaderText = "医生姓名";
            this.clm_XM0000.Name = "clm_XM0000";
            this.clm_XM0000.ReadOnly = true;
            // 
            // clm_YGBH00
            // 
            this.clm_YGBH00.HeaderText = "员工编号";
            this.clm_YGBH00.Name = "clm_YGBH00";
            this.clm_YGBH00.ReadOnly = true;
            this.clm_YGBH00.Visible = false;
            // 
            // clm_State0
            // 
            this.clm_State0.HeaderText = "状态";
            this.clm_State0.Name = "clm_State0";
            this.clm_State0.ReadOnly = true;
            this.clm_State0.Visible = false;
            // 
            // ID0000
            // 
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.ReadOnly = true;
            this.ID0000.Visible = false;
            // 
            // clm_XKH000
            // 
            this.clm_XKH000.HeaderText = "胸卡号";
            this.clm_XKH000.Name = "clm_XKH000";
            this.clm_XKH000.ReadOnly = true;
            // 
            // clm_Date
            // 
            this.clm_Date.HeaderText = "日期";
            this.clm_Date.Name = "clm_Date";
            this.clm_Date.ReadOnly = true;
            // 
            // clm_FromTime
            // 
            this.clm_FromTime.BackgroundStyle.Class = "DateTimeInputBackground";
            dataGridViewCellStyle3.Format = "T";
            dataGridViewCellStyle3.NullValue = null;
            this.clm_FromTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clm_FromTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.clm_FromTime.HeaderText = "上班时间";
            this.clm_FromTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clm_FromTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 11, 1, 0, 0, 0, 0);
            this.clm_FromTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.clm_FromTime.Name = "clm_FromTime";
            this.clm_FromTime.ShowUpDown = true;
            this.clm_FromTime.Width = 120;
            // 
            // clm_toTime
            // 
            this.clm_toTime.BackgroundStyle.Class = "DateTimeInputBackground";
            dataGridViewCellStyle4.Format = "T";
            dataGridViewCellStyle4.NullValue = null;
            this.clm_toTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.clm_toTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.clm_toTime.HeaderText = "下班时间";
            this.clm_toTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clm_toTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 11, 1, 0, 0, 0, 0);
            this.clm_toTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.clm_toTime.Name = "clm_toTime";
            this.clm_toTime.ShowUpDown = true;
            this.clm_toTime.Width = 120;
            // 
            // DoctorDutyScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 489);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "DoctorDutyScheduleForm";
            this.Text = "危急医生排班";
            this.Load += new System.EventHandler(this.DoctorDutyScheduleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItemWJZJS;
        private DevComponents.DotNetBar.ButtonItem buttonIWJZCL;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtInput1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Medical.Control.DictionarySelector.SelectBox EdtTKYS;
        private DevComponents.DotNetBar.ButtonItem button_Add;
        private DevComponents.DotNetBar.ButtonItem button_Delete;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDetail;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtInput2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_XM0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_YGBH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_State0;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_XKH000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Date;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn clm_FromTime;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn clm_toTime;
        private DevComponents.DotNetBar.ButtonItem button_Export;
    }
}
