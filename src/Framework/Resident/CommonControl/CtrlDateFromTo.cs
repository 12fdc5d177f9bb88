/*
 * Lays out two date pickers side by side with a label between them. StartDateTime and EndDateTime
 * read and write the pickers directly, and Format applies one display format to both pickers at
 * once.
 */
using System;
using System.Windows.Forms;

namespace Medical.Resident.CommonControl
{
    /// <summary>
    /// 起止日期选择。
    /// </summary>
    public class CtrlDateFromTo : UserControl
    {
        private readonly DateTimePicker dtpStart = new DateTimePicker { Left = 0, Width = 130, CustomFormat = "yyyy-MM-dd" };
        private readonly DateTimePicker dtpEnd = new DateTimePicker { Left = 160, Width = 130, CustomFormat = "yyyy-MM-dd" };
        /// <summary>
        /// Custom makes each picker use its CustomFormat of yyyy-MM-dd.
        /// </summary>
        private string format = "Custom";

        public CtrlDateFromTo()
        {
            Controls.Add(dtpStart);
            Controls.Add(new Label { Text = "至", Left = 136, Top = 4, Width = 20 });
            Controls.Add(dtpEnd);
            // Applying Custom here makes both pickers show yyyy-MM-dd instead of the
            // DateTimePicker default, Long.
            Format = format;
        }

        /// <summary>开始日期。</summary>
        public DateTime StartDateTime
        {
            get { return dtpStart.Value; }
            set { dtpStart.Value = value; }
        }

        /// <summary>结束日期。</summary>
        public DateTime EndDateTime
        {
            get { return dtpEnd.Value; }
            set { dtpEnd.Value = value; }
        }

        /// <summary>显示格式：DateTimePickerFormat 的名称，Custom 为 yyyy-MM-dd。</summary>
        public string Format
        {
            get { return format; }
            set
            {
                format = value;
                // The value must be the exact name of a DateTimePickerFormat member (Long, Short,
                // Time or Custom); any other text makes Enum.Parse throw.
                dtpStart.Format = dtpEnd.Format = (DateTimePickerFormat)Enum.Parse(typeof(DateTimePickerFormat), value);
            }
        }
    }
}
