/*
 * Starts the shared system layer, runs Form1 as the message loop, and on any exception shows its
 * message in an error box and logs it; EndSystem runs in every case.
 */
using Medical.Common.Util;
using System;
using System.Windows.Forms;

namespace Medical.Resident.ExamsQuery
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                SystemUtil.StartSystem("Z");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
            finally
            {
                // This runs even when StartSystem itself threw.
                SystemUtil.EndSystem();
            }      
        }
    }
}
