/*
 * Creates the exam query user controls and, when handed one back as a plain Control, checks its
 * concrete type before forwarding a call to it. Callers hold the controls only as Control or
 * ResidentControl, so each operation downcasts with as or is, and most do nothing when the control
 * is not the expected type. The methods that take a browse flag and the ResetInpatient method cast
 * directly instead, so they need a CtrlExams. For the outpatient entry point, the hospital Id
 * decides whether a CtrlNewExams or a CtrlExams is built. The class keeps no fields, so calls do
 * not depend on each other's order.
 */
using ModuleLib;
using Medical.Resident.ResidentControl;
using Medical.Common.Util;
using System.Windows.Forms;

namespace Medical.Resident.ExamsQuery
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 检查查询模块接口的实现。
    /// </summary>
    public class Exams : IExams
    {
        /// <summary>
        /// 返回 查看检查函数。
        /// </summary>
        /// <param name="patientID">病人ID。</param>
        /// <returns>查看检查函数。</returns>
        public ResidentControl.ResidentControl GetForm_OtherCtrlExams(int patientID)
        {
            // Each call builds a new control for the given patient, and nothing is cached.
            return new OtherCtrlExams(patientID);
        }

        #region IExams 成员

        #region GetForm_OtherCtrlExams 返回 病人检查报告查询类（与实例Control）
        /// <summary>
        /// 返回 病人检查报告查询类。
        /// </summary>
        /// <param name="control">实例Control。</param>
        /// <returns>病人检查报告查询。</returns>
        public ResidentControl.ResidentControl GetForm_OtherCtrlExams(Control control)
        {
            // This creates nothing. The as cast returns the same instance when it is an
            // OtherCtrlExams, and null for any other control or for null.
            return control as OtherCtrlExams;
        }
        #endregion

        #region GetForm_CtrlExams 返回 病人检查申请、状态查询类
        /// <summary>
        /// 返回 病人检查申请、状态查询类。
        /// </summary>
        /// <returns>用户控件。</returns>
        public ResidentControl.ResidentControl GetForm_CtrlExams()
        {
            return new CtrlExams();
        }
        #endregion

        #region GetForm_CtrlExams 返回 病人检查申请、状态查询类（与实例Control）
        /// <summary>
        /// 返回 病人检查申请、状态查询类（与实例Control）。
        /// </summary>
        /// <param name="control">实例Control。</param>
        /// <returns>病人检查申请、状态查询。</returns>
        public ResidentControl.ResidentControl GetForm_CtrlExams(Control control)
        {
            // Two concrete control types are accepted here, because GetFormCtrlExams can produce
            // either one.
            CtrlExams control1 = control as CtrlExams;
            if(control1 !=null) return control1;
            else
	        {
                CtrlNewExams control2 = control as CtrlNewExams;
                // A CtrlNewExams is returned as a ResidentControl, just as a CtrlExams is.
                if (control2 != null) return control2;
                else
                {
                    // Any other control type, or a null input, falls through to null, so callers
                    // must check the result.
                    return null;
                }
	        }
        }
        #endregion

        #region GetForm_CtrlExams 返回 病人检查申请、状态查询类
        /// <summary>
        /// 返回 病人检查申请、状态查询类。
        /// </summary>
        /// <param name="patientID">病人ID。</param>
        /// <returns>病人检查申请、状态查询。</returns>
        public ResidentControl.ResidentControl GetForm_CtrlExams(int patientID)
        {
            // This is the same as the parameterless overload except that the patient is passed to
            // the constructor.
            return new CtrlExams(patientID);
        }
        #endregion

        #region GetFormCtrlExams 返回 门诊医生站检查申请、状态查询类
        /// <summary>
        /// 返回 门诊医生站检查申请、状态查询。
        /// </summary>
        /// <param name="zjcode">传入诊疗卡号。</param>
        /// <param name="isvisiblefind">控件是否可见。</param>
        /// <returns>传入病人挂号序号显示病人检查信息及跳转检查申请界面。</returns>
        public ResidentControl.ResidentControl GetFormCtrlExams(string zjcode, bool isvisiblefind)
        {
            // The Id is compared as an exact string, so only that one value selects CtrlNewExams.
            // Every other hospital, including an Id that differs only by spacing, gets CtrlExams.
            if (SystemUtil.HospitalInfo.Id == "220035")
            {
                // The object initializer assigns commonzjcode after the constructor has run, so
                // the constructor itself cannot see the card number.
                return new CtrlNewExams(isvisiblefind) { commonzjcode = zjcode };
            }
            else
            {
                // This branch receives the same visibility flag and card number as the other one,
                // so both control types are set up the same way.
                return new CtrlExams(isvisiblefind) { commonzjcode = zjcode };
            }
        }
        #endregion

        #region GetForm_CtrlExams 返回 病人检查申请、状态查询控件
        /// <summary>
        /// 返回 病人检查申请、状态查询控件。
        /// </summary>
        /// <param name="patientID">病人ID。</param>
        /// <param name="browse">浏览模式。</param>
        /// <returns>病人检查申请、状态查询。</returns>
        public ResidentControl.ResidentControl GetForm_CtrlExams(int patientID, bool browse)
        {
            // Browse is assigned after construction with the patient, so the constructor runs
            // without knowing the browse mode.
            return new CtrlExams(patientID) { Browse = browse };
        }
        #endregion

        #region Invoke_CtrlExams_Bind 绑定病人-病历
        /// <summary>
        /// 绑定病人-病历。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <param name="zyh000">住院号</param>
        /// <param name="brid00">病人ID。</param>
        public void Invoke_CtrlExams_Bind(Control ctrl, string zyh000, int brid00)
        {
            // The two control types are called separately because each exposes its own Bind. A
            // control of any other type, or null, is silently ignored because is returns false.
            if (ctrl is CtrlExams)
            {
                ((CtrlExams)ctrl).Bind(zyh000, brid00);
            }
            else if (ctrl is CtrlNewExams)
            {
                ((CtrlNewExams)ctrl).Bind(zyh000, brid00);
            }
        }
        #endregion

        #region Invoke_CtrlExams_Bind 绑定病人-病历-是否为浏览模式
        /// <summary>
        /// 绑定病人-病历
        /// </summary>
        /// <param name="ctrl">控件对象</param>
        /// <param name="zyh000">住院号</param>
        /// <param name="brid00">病人ID</param>
        /// <param name="browse">浏览模式</param>
        public void Invoke_CtrlExams_Bind(Control ctrl, string zyh000, int brid00, bool browse)
        {
            ((CtrlExams)ctrl).Bind(zyh000, brid00);
            ((CtrlExams)ctrl).Browse = browse;
        }
        #endregion

        #region Invoke_CtrlExams_ResetInpatient 重置住院病人
        /// <summary>
        /// 重置 CtrlExams 住院病人。
        /// </summary>
        /// <param name="ctrl">控件对象</param>
        /// <param name="inHospitalId">住院号</param>
        public void Invoke_CtrlExams_ResetInpatient(Control ctrl, int inHospitalId)
        {
            ((CtrlExams)ctrl).ResetInpatient(inHospitalId);
        }
        #endregion

        #region Set_CtrlExams_ShowPrintBtn 设置 CtrlExams 打印按钮。
        /// <summary>
        /// 设置 CtrlExams 打印按钮。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <param name="b">是否打印。</param>
        public void Set_CtrlExams_ShowPrintBtn(Control ctrl, bool b)
        {
            // A failed cast yields null and the call is skipped, so passing an OtherCtrlExams or a
            // CtrlNewExams has no effect.
            CtrlExams ctrlexams = ctrl as CtrlExams;
            if (ctrlexams != null)
            {
                ctrlexams.SetShowPrintBtn(b);
            }
        } 
        #endregion

        #region Invoke_OtherCtrlExams_Bind 绑定病人-病历
        /// <summary>
        /// 绑定病人-病历。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <param name="zyh000">住院号。</param>
        /// <param name="brid00">病人ID。</param>
        public void Invoke_OtherCtrlExams_Bind(Control ctrl, string zyh000, int brid00)
        {
            OtherCtrlExams ctrlexams = ctrl as OtherCtrlExams;
            if (ctrlexams != null)
            {
                // Only an OtherCtrlExams is bound here; a CtrlExams passed in is left unchanged.
                ctrlexams.Bind(zyh000, brid00);
            }
        }
        #endregion

        #region Set_CtrlExams_Browse 浏览模式
        /// <summary>
        /// 浏览模式。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <param name="b">浏览模式。</param>
        public void Set_CtrlExams_Browse(Control ctrl, bool b)
        {
            // This is the same guarded pattern, so browse mode can only be set on a CtrlExams
            // instance.
            CtrlExams ctrlexams = ctrl as CtrlExams;
            if (ctrlexams != null)
            {
                ctrlexams.Browse = b;
            }
        }
        #endregion

        #region Is_CtrlExams 是否CtrlExams
        /// <summary>
        /// 是否CtrlExams。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <returns>是否CtrlExams。</returns>
        public bool Is_CtrlExams(Control ctrl)
        {
            // This returns false for null and for a CtrlNewExams, even though
            // GetForm_CtrlExams(Control) accepts that type.
            return ctrl is CtrlExams;
        }
        #endregion

        #region Is_OtherCtrlExams 是否OtherCtrlExams
        /// <summary>
        /// 是否OtherCtrlExams。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <returns>是否OtherCtrlExams。</returns>
        public bool Is_OtherCtrlExams(Control ctrl)
        {
            // This returns false for null and for any control not assignable to OtherCtrlExams.
            return ctrl is OtherCtrlExams;
        }
        #endregion

        #region Set_CtrlExams_Yjdjh0 设置 检查登记号
        /// <summary>
        /// 设置 检查登记号。
        /// </summary>
        /// <param name="ctrl">控件对象。</param>
        /// <param name="yjdjh0">检查登记号。</param>
        public void Set_CtrlExams_Yjdjh0(Control ctrl, string yjdjh0)
        {
            CtrlExams ctrlexams = ctrl as CtrlExams;
            if (ctrlexams != null)
            {
                // The registration number goes to the control's ApplyNo property, and a
                // non-CtrlExams control is left untouched.
                ctrlexams.ApplyNo = yjdjh0;
            }
        }
        #endregion

        #endregion
    }
}
