/*
 * Declares what an examination-query module provides: factory methods that build a ResidentControl
 * from no argument, a host Control, a patient ID, a browse flag, or a string and a flag. It also
 * declares methods that act on an existing control given only as a plain Control, binding it to a
 * number and patient ID, setting browse mode, the print button or a document number. The Is_
 * methods let a caller test which kind of control it holds first.
 */
using System.Windows.Forms;

namespace ModuleLib
{
    /// <summary>
    /// 检查查询模块接口。
    /// </summary>
    public interface IExams
    {
        Medical.Resident.ResidentControl.ResidentControl GetForm_OtherCtrlExams(Control control);
        Medical.Resident.ResidentControl.ResidentControl GetForm_CtrlExams();
        Medical.Resident.ResidentControl.ResidentControl GetForm_CtrlExams(Control control);
        Medical.Resident.ResidentControl.ResidentControl GetForm_CtrlExams(int patientID);
        Medical.Resident.ResidentControl.ResidentControl GetFormCtrlExams(string zjcode, bool isvisiblefind);
        Medical.Resident.ResidentControl.ResidentControl GetForm_CtrlExams(int patientID, bool browse);
        void Invoke_CtrlExams_Bind(Control ctrl, string zyh000, int brid00);
        void Invoke_CtrlExams_Bind(Control ctrl, string zyh000, int brid00, bool browse);
        void Invoke_CtrlExams_ResetInpatient(Control ctrl, int inHospitalId);
        void Set_CtrlExams_ShowPrintBtn(Control ctrl, bool b);
        void Invoke_OtherCtrlExams_Bind(Control ctrl, string zyh000, int brid00);
        void Set_CtrlExams_Browse(Control ctrl, bool b);
        bool Is_CtrlExams(Control ctrl);
        bool Is_OtherCtrlExams(Control ctrl);
        void Set_CtrlExams_Yjdjh0(Control ctrl, string yjdjh0);
    }
}
