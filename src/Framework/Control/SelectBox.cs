/*
 * A text box that looks up rows of an Oracle dictionary table as the user types, or on Enter when
 * IsEnterShow is set, and shows them in a modal grid just below itself. Choosing a row copies all
 * of its columns into ReturnObject, keyed by column name, and puts the NameField value in the box.
 * SelectSettingEntity supplies the table, match columns, filter, order, row limit and display
 * columns. ShowSelector runs its query through OracleDataAccess, so the shared Oracle connection
 * must already be open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Control.DictionarySelector
{
    /// <summary>匹配方式。</summary>
    public enum SelectMatch
    {
        /// <summary>按输入内容开头匹配。</summary>
        Default
    }

    /// <summary>
    /// 显示列：字段、标题、宽度；资源中写作 "字段,标题,宽度"。
    /// </summary>
    [TypeConverter(typeof(SelectEntityConverter))]
    public class FieldEntity
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// 匹配列：资源中写作 "字段"。
    /// </summary>
    [TypeConverter(typeof(SelectEntityConverter))]
    public class SelectFieldEntity
    {
        public string FieldName { get; set; }
    }

    /// <summary>
    /// 从逗号分隔的文字依次填入 FieldEntity / SelectFieldEntity 的属性。
    /// </summary>
    public class SelectEntityConverter : TypeConverter
    {
        private readonly Type type;
        /// <summary>
        /// TypeDescriptor passes in the type that carries the attribute, FieldEntity or
        /// SelectFieldEntity, so one converter serves both.
        /// </summary>
        public SelectEntityConverter(Type type) { this.type = type; }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            object entity = Activator.CreateInstance(type);
            // Part i goes to the i-th property that GetProperties returns, trimmed. If
            // FieldEntity's properties come back as declared, "CODE, Code, 80" gives FieldName
            // CODE, Caption Code and Width 80. Surplus parts are ignored and missing ones leave
            // defaults, while a non-number in an int position makes ChangeType throw.
            string[] parts = ((string)value).Split(',');
            var properties = type.GetProperties();
            for (int i = 0; i < parts.Length && i < properties.Length; i++)
            {
                properties[i].SetValue(entity, Convert.ChangeType(parts[i].Trim(), properties[i].PropertyType, CultureInfo.InvariantCulture), null);
            }
            return entity;
        }
    }

    /// <summary>
    /// 字典选择设置。
    /// </summary>
    public class SelectSettingEntity
    {
        /// <summary>
        /// The lists have no setters, so callers fill them in place.
        /// </summary>
        private readonly List<FieldEntity> fieldList = new List<FieldEntity>();
        private readonly List<SelectFieldEntity> selectFieldList = new List<SelectFieldEntity>();

        /// <summary>列表显示的列。</summary>
        public List<FieldEntity> FieldList { get { return fieldList; } }
        /// <summary>输入内容匹配的列。</summary>
        public List<SelectFieldEntity> SelectFieldList { get { return selectFieldList; } }
        public string TableName { get; set; }
        public string WhereClause { get; set; }
        public string OrderClause { get; set; }
        /// <summary>
        /// Kept as text; ShowSelector parses it with int.Parse, so a value that is not a number
        /// throws there.
        /// </summary>
        public string Top { get; set; }
        public string IdField { get; set; }
        public string NameField { get; set; }
        public SelectMatch SelectMatch { get; set; }
        /// <summary>
        /// Left empty, the list opens at 420×300.
        /// </summary>
        public Size SelectorSize { get; set; }
        public bool BlnTree { get; set; }
        public string BlobField { get; set; }
        public string ColorField { get; set; }
        public string CTableName { get; set; }
        public bool Dcxm { get; set; }
        public string Displayname { get; set; }
        public DataSet GlobalDataSet { get; set; }
        public int Id { get; set; }
        public bool KeepConn { get; set; }
        public string Name { get; set; }
        public string PageCount { get; set; }
        public bool PageFlag { get; set; }
        public string Remark { get; set; }
        public bool SmallForm { get; set; }
        public int SortNumber { get; set; }
        public string TreeCTableName { get; set; }
        public string TreeLevelChildField { get; set; }
        public string TreeLevelField { get; set; }
        public int TreeLevelNumber { get; set; }
        public string TreeLevelParentField { get; set; }
        public string TreeLevelType { get; set; }
        public string TreeMatchField { get; set; }
        public string TreeMatchFieldType { get; set; }
        public string TreeMatchType { get; set; }
        public string TreeNameField { get; set; }
        public string TreeOrderClause { get; set; }
        public string TreeTableName { get; set; }
        public string TreeValueField { get; set; }
        public string TreeWhereClause { get; set; }
    }

    /// <summary>
    /// 字典选择框：输入后（IsEnterShow 时按回车）列出 Setting.TableName 中匹配的行，
    /// 选中一行后填入 ReturnObject（列名 → 值）并显示 NameField。
    /// </summary>
    public class SelectBox : TextBox
    {
        /// <summary>
        /// True only while Pick assigns Text, so the TextChanged event raised by that assignment
        /// does not open the list again.
        /// </summary>
        private bool picking;

        public SelectBox()
        {
            Setting = new SelectSettingEntity();
        }

        public SelectSettingEntity Setting { get; set; }
        public Hashtable ReturnObject { get; set; }
        public bool IsEnterShow { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Enter opens the list only in IsEnterShow mode, and the key is then marked handled.
            if (IsEnterShow && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ShowSelector();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // In type-ahead mode every text change runs a query and opens the list; Focused stops
            // text set by code elsewhere from doing so.
            if (!IsEnterShow && !picking && Focused) ShowSelector();
        }

        /// <summary>
        /// 查出匹配行并弹出列表。
        /// </summary>
        private void ShowSelector()
        {
            List<string> matchFields = Setting.SelectFieldList.Select(f => f.FieldName).ToList();
            // With no match columns configured, NameField is the only column compared.
            if (matchFields.Count == 0) matchFields.Add(Setting.NameField);
            // Match columns PYM and WBM give "select * from T where (upper(PYM) like :TEXT or
            // upper(WBM) like :TEXT)"; the table and column names go into the text exactly as
            // configured.
            string sql = "select * from " + Setting.TableName + " where (" + string.Join(" or ", matchFields.Select(f => "upper(" + f + ") like :TEXT")) + ")";
            // Wrapping WhereClause in its own parentheses means an OR inside it cannot widen the
            // match condition.
            if (!string.IsNullOrEmpty(Setting.WhereClause)) sql += " and (" + Setting.WhereClause + ")";
            if (!string.IsNullOrEmpty(Setting.OrderClause)) sql += " order by " + Setting.OrderClause;
            // The ordered query is wrapped so that rownum keeps the first N rows after sorting;
            // Top "20" appends "where rownum<=20".
            if (!string.IsNullOrEmpty(Setting.Top)) sql = "select * from (" + sql + ") t where rownum<=" + int.Parse(Setting.Top);
            // Input " ab" becomes "AB%", matching values that start with AB; empty input becomes
            // "%", which matches every row whose match column is not null.
            OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":TEXT", Text.Trim().ToUpper() + "%") };
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql, parms).Tables[0];
            using (SelectForm form = new SelectForm(Setting, dt))
            {
                form.Location = PointToScreen(new Point(0, Height));
                // Only OK, from Enter or a row double-click, changes ReturnObject and Text; Escape
                // or closing the window leaves both unchanged.
                if (form.ShowDialog(FindForm()) == DialogResult.OK) Pick(form.SelectedRow);
            }
        }

        private void Pick(DataRow row)
        {
            // Created on first use when the caller set none, then cleared, so keys from an earlier
            // pick never linger.
            if (ReturnObject == null) ReturnObject = new Hashtable();
            ReturnObject.Clear();
            foreach (DataColumn column in row.Table.Columns)
            {
                ReturnObject[column.ColumnName] = row[column];
            }
            picking = true;
            // A DBNull name becomes an empty string through Convert.ToString.
            Text = Convert.ToString(row[Setting.NameField]);
            picking = false;
        }
    }

    /// <summary>
    /// 选择列表：回车或双击选中。
    /// </summary>
    internal class SelectForm : Form
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };

        public SelectForm(SelectSettingEntity setting, DataTable dt)
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            Text = "请选择";
            // SelectorSize defaults to 0×0, and that empty size means 420×300.
            Size = setting.SelectorSize.IsEmpty ? new Size(420, 300) : setting.SelectorSize;
            // With no FieldList the grid shows every column of the result; otherwise only the
            // listed columns, each 100 wide when its Width is 0 or less.
            grid.AutoGenerateColumns = setting.FieldList.Count == 0;
            foreach (FieldEntity field in setting.FieldList)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field.FieldName, HeaderText = field.Caption, Width = field.Width > 0 ? field.Width : 100 });
            }
            grid.DataSource = dt;
            // RowIndex is -1 for the header row, so double-clicking a header chooses nothing.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Controls.Add(grid);
        }

        /// <summary>选中的行。</summary>
        public DataRow SelectedRow { get; private set; }

        /// <summary>
        /// Caught at form level so Enter chooses the row even while the grid has focus, where it
        /// would otherwise move to the next row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Choose();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Choose()
        {
            // With an empty result there is no current row, so Enter does nothing and the list
            // stays open.
            if (grid.CurrentRow == null) return;
            // DataBoundItem is a DataRowView because the grid's DataSource is a DataTable.
            SelectedRow = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            // Setting DialogResult closes the modal form and returns OK to ShowSelector.
            DialogResult = DialogResult.OK;
        }
    }
}
