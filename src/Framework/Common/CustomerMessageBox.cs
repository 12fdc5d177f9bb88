/*
 * Logs the exception, when one is given, with caption and remark joined by a space, then shows the
 * message in a modal error box that has only an OK button.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;

namespace Medical.Common.MessageShow
{
    /// <summary>
    /// 自定义消息框：显示消息并记录异常。
    /// </summary>
    public static class CustomerMessageBox
    {
        public static DialogResult Show(string message, string caption, Exception ex, string remark)
        {
            if (ex != null) SystemUtil.LogError(ex, caption + " " + remark);
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
