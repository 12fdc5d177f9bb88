using System.Windows.Forms;

namespace Medical.Resident.ResidentControl
{
    /// <summary>
    /// 住院医生站功能控件的基类。
    /// </summary>
    public class ResidentControl : UserControl
    {
        /// <summary>
        /// 切换住院病人后重新载入。
        /// </summary>
        /// <param name="patientID">住院ID。</param>
        public virtual void ResetInpatient(int patientID)
        {
        }
    }
}
