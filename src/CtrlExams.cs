/*
 * Lists a patient's examination orders from Oracle in a grid and shows the selected order's text
 * report or images in an embedded browser, or opens them in an outside program. Rows come in
 * through the ApplyNo setter (one order number), Bind (inpatient number plus patient id, with the
 * SQL variant picked by system parameters) or ResetInpatient; each one rebinds dgvlist and then
 * shows the first row's text report through ShowUrl. Clicking a button cell in the grid calls
 * ShowUrl with a flag: 1 puts the text report in the browser, 2 puts the images in the browser, 3
 * starts the image address as a process. Bind keeps the patient's comma-joined id list in
 * commonbrid00Str between calls and drops it when the patient id changes, and isfind switches Bind
 * to the date-range and certificate-number search. The print button picks a native DLL, an outside
 * exe or the current browser page, based on parameters and on the row kept in webBrowser1.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Common.Data;
using System.Collections;
using Medical.Control.DictionarySelector;
using Medical.Common;
using Medical.Resident.ResidentControl;
using Medical.Resident.CommonControl;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using com.obvivio.emr.model.emr.ext;
using Medical.Common.Handler;

namespace Medical.Resident.ExamsQuery
{
    /// <summary>
    /// Resident-side control; everything it shows depends on system parameters that are read again
    /// on every call rather than cached.
    /// </summary>
    public class CtrlExams : ResidentControl.ResidentControl
    {
        #region 常用变量
        /// <summary>
        /// Disposed with the control; InitializeComponent never assigns it, so it stays null unless
        /// something else sets it.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
                
            base.Dispose(disposing);
        }
        /// <summary>
        /// Dataset last loaded by the ApplyNo setter; Bind and ResetInpatient declare their own
        /// local ds and leave this field alone.
        /// </summary>
        private DataSet ds = null;
        private bool browse = false;
        /// <summary>
        /// When true, the ZS_JCBGSFSYBRID=Y / ZS_JCBGSFCXXDT=Y path of Bind filters by the ctrlKDRQ
        /// date range and commonzjcode instead of patient ids; the search button sets it and
        /// InitQueryCtrl clears it.
        /// </summary>
        public bool isfind = false;
        /// <summary>
        /// Must be non-empty when isfind is true, or Bind shows a message and returns without
        /// touching the grid.
        /// </summary>
        public string commonzjcode = string.Empty;//病人证件code
        /// <summary>
        /// Inpatient number from the last Bind call, reused when the search button rebinds.
        /// </summary>
        private string commonzyh00 = string.Empty;
        //统计性头标识
        private const string TJXTBZ = "PEIS";
        //病人brid00
        private string commonbrid00Str = string.Empty;
        /// <summary>
        /// Backing field of ApplyNo.
        /// </summary>
        private string yjdjh0;
        /// <summary>
        /// SQL text last built by the ApplyNo setter or by ResetInpatient.
        /// </summary>
        private string strsql;
        /// <summary>
        /// Patient id from the last Bind; the next Bind compares against it to decide whether the
        /// cached id list is still valid.
        /// </summary>
        private int commonbrid00;
        #endregion
        #region 构造函数
        /// <summary>
        /// The query row stays collapsed and no parameter is read, so the appointment-time column
        /// stays hidden with this constructor.
        /// </summary>
        public CtrlExams()
        {
            InitializeComponent();
            InitQueryCtrl();
            dgvlist.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 构造检查信息的查询视图
        /// </summary>
        /// <param name="patientID">患者Id</param>
        public CtrlExams(int patientID)
        {
            InitializeComponent();
            InitQueryCtrl();
            try
            {
                dgvlist.AutoGenerateColumns = false;
               
                // Appointment-time column is shown when ZS_SFXSYYSJ is Y in any case; only Bind's
                // patient-id query variants fill YYRQ00.
                if (SystemUtil.GetSystemParameter("ZS_SFXSYYSJ","N").ToUpper()=="Y")
                {
                    dgvlist.Columns["YYRQ00"].Visible = true;
                }
            }
            catch (Exception ex)
            {
                // A failing parameter lookup is reported, but construction still finishes with the
                // grid set up.
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }          
        }

        /// <summary>
        /// 构造检查信息的查询视图
        /// </summary>
        /// <param name="isvisiblefind">是否显示查询栏</param>
        public CtrlExams(bool isvisiblefind)
        {
            InitializeComponent();
            InitQueryCtrl();
            try
            {
                dgvlist.AutoGenerateColumns = false;
                if (SystemUtil.GetSystemParameter("ZS_SFXSYYSJ", "N").ToUpper() == "Y")
                {
                    dgvlist.Columns["YYRQ00"].Visible = true;
                }
                // Must run after InitQueryCtrl, which set row 0 to height 0; 40 reopens the row so
                // the date range and search button show.
                if (isvisiblefind)
                {
                    tableLayoutPanelQuery.RowStyles[0].Height = 40;
                    panelEx1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// //parameter[in]:医技单据号
        /// </summary>
        public string ApplyNo
        {
            get
            {
                return yjdjh0;
            }
            set
            {
                // Stored first so the ApplyNo getter used when building the parameter returns the
                // new number.
                yjdjh0 = value;
                try
                {                   
                    // XT_PACSCJDM equal to "6" reads the view VW_PACS_BGCX00 and takes the report
                    // path from ORA_MEDICAL_APPLY; any other value joins yj_yw0000 with the
                    // treatment and category dictionaries.
                    if (SystemUtil.GetSystemParameter("XT_PACSCJDM") != null && SystemUtil.GetSystemParameter("XT_PACSCJDM") == "6")
                    {
                        strsql = "select a.* , (select REPORTPATH from ORA_MEDICAL_APPLY where CHECKID=a.YJDJH0) BGADDR from VW_PACS_BGCX00 a ";
                        strsql += " where   YJDJH0=:YJDJH0 ";
                    }
                    else 
	                {
                        // BGADDR and YXADDR join a category URL prefix to the order number; when
                        // the category has no BGURL0/YXURL0, the prefix comes from the first row
                        // of bm_jclb00 instead.
                        strsql = "select a.yjdjh0,a.brxm00,a.kdysxm,a.kdrq00,a.kdsj00,a.zxr000,a.zxrq00,a.zlxmjc,'文字报告' WZBG00,'图像' TXLL00,c.jclbmc,C.BGURL0||a.yjdjh0 BGURL0,c.YXURL0||a.yjdjh0 YXURL0,a.xmzt00,b.jclbid,decode(C.BGURL0,null,(select BGURL0 FRom bm_jclb00 where rownum=1),C.BGURL0)||a.yjdjh0 BGADDR,decode(C.YXURL0,null,(select YXURL0 FRom bm_jclb00 where rownum=1),C.YXURL0)||a.yjdjh0 YXADDR  ";
                        // Status text comes from the outside exam-status view when
                        // ZS_SPACSEXAMSTATUS is y in any case; otherwise XMZT00 codes 0 to 6 are
                        // decoded to labels, and any other code gives null.
                        if (SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS") != null && SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS").ToLower() == "y")
                        {
                            strsql += " ,( select  exam_status from SPACS.V_RHIS_EXAMSTATUS where  yjdjh0=APPLY_NO and  name=BRXM00) ZTMC00 ";
                        }
                        else
                        {
                            strsql += " , decode(a.XMZT00,'0','申请','1','计价','2','已收费','3','已执行','4','已报告','5','疑退','6','作废') ZTMC00 ";
                        }
                        // Keeps only rows with mzzybz '1', category group '3', status 1 to 4 and a
                        // positive total, newest order date and time first.
                        strsql += " from yj_yw0000 a,bm_zlzd00 b,bm_jclb00 c where a.zlxmid=b.zlxmid  and b.jclbid = c.jclbid(+) and YJDJH0=:YJDJH0  and a.mzzybz='1' and b.lbbh00='3' and a.xmzt00 in ('1','2','3','4') and a.zje000>0 order by a.kdrq00 desc,a.kdsj00 desc";                    
	                }

                    // Named bind variable, so the order number is never spliced into the SQL text.
                    OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":YJDJH0", ApplyNo) };
                    ds = OracleDataAccess.ExecuteDataSet(strsql, parms);
                    dgvlist.DataSource = ds.Tables[0];
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Shows the first row's text report at once (flag 1), which runs a second
                        // lookup by order number.
                        ShowUrl(ds.Tables[0].Rows[0]["yjdjh0"].ToString(), 1);
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the message is shown and the grid keeps whatever source it
                    // already had.
                    MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }
        /// <summary>
        /// Write-only; true makes the grid read-only, false leaves ReadOnly as it was (the designer
        /// already sets it to true).
        /// </summary>
        public bool Browse
        {
            set
            {
                browse = value;
                if (browse)
                {
                    dgvlist.ReadOnly = true;
                }
            }
        }

        #endregion

        #region 私有方法
        //初始化查询控件
        public void InitQueryCtrl()
        {
            // Hides the certificate search button, ends search mode and collapses the query row;
            // the constructors call it before they apply their own settings.
            buttonXZjQuery.Visible = false;
            isfind = false;
            tableLayoutPanelQuery.RowStyles[0].Height = 0;
        }
        //parameter[in]:住院号
        //parameter[in]:病人brid00
        public void Bind(string zyh000, int brid00)
        {
            try
            {
                // A new patient id drops the cached id list, so the master-index lookup runs
                // again; repeated Bind calls for the same patient reuse the list.
                if (brid00 != commonbrid00) commonbrid00Str = string.Empty;
                commonzyh00 = zyh000;
                commonbrid00 = brid00;
                // Records from PEIS-type master-index entries are fetched only on the first Bind
                // for a patient, while the cache is empty; later Binds for the same patient show
                // no merged rows.
                DataTable dtHeXin = new DataTable();
                //统计性头查询,需要合并
                if ("Y".Equals(SystemUtil.GetSystemParameter("ZS_JCJYSFCXBRZSY", "N")))
                {
                    //首次查询
                    if (string.IsNullOrEmpty(commonbrid00Str))
                    {
                        // Master-index rows for the patient, each carrying a category BRLB00 and
                        // an id BRID00.
                        DataTable dt = FwjhgnHandler.GetMasterIndexBrid00(brid00);
                        //循环查询统计性头的检验信息
                        foreach (DataRow dr in dt.Rows)
                        {
                            //体检后台头
                            if (TJXTBZ.Equals(Convert.ToString(dr["BRLB00"])))
                            {
                                // A PEIS row gets its records by the id prefixed with "T"; each
                                // such row replaces dtHeXin, so only the last one is kept, and its
                                // id is left out of the IN list.
                                dtHeXin = FwjhgnHandler.GetExamineReport("T" + Convert.ToInt64(dr["BRID00"]));
                                continue;
                            }
                            // Non-PEIS ids are quoted and comma-joined; ids 101 and 102 give
                            // "'101','102'" once TrimEnd removes the trailing comma.
                            commonbrid00Str += string.Format("'{0}',", Convert.ToString(dr["BRID00"]));
                        }
                        commonbrid00Str = commonbrid00Str.TrimEnd(',');
                    }
                }
                // With no list built (parameter off, or only PEIS entries), the single id is used
                // unquoted, e.g. 101.
                if (string.IsNullOrEmpty(commonbrid00Str)) commonbrid00Str = brid00.ToString();


                List<OracleParameter> parms = new List<OracleParameter>();
                string sql = "";
                // Vendor "6" path: matches on inpatient number through a bind variable, and a null
                // inpatient number becomes the empty string.
                if (SystemUtil.GetSystemParameter("XT_PACSCJDM") != null && SystemUtil.GetSystemParameter("XT_PACSCJDM") == "6")
                {
                    sql = "select a.* , (select REPORTPATH from ORA_MEDICAL_APPLY where CHECKID=a.YJDJH0 and rownum<=1) BGADDR from VW_PACS_BGCX00 a ";
                    sql += " where  a.MZZYBZ='1'  and zyhghh=:ZYHGHH";
                    parms.Add(new OracleParameter(":ZYHGHH", zyh000 ?? string.Empty));
                    //查询参数
                    sql += " order by a.JCLBMC,a.ZYZBMC,YJDJH0 desc";
                }
                else
                {
                    //病人检查报告是否按病人ID查询，通过参数配置
                    string queryPara = SystemUtil.GetSystemParameter("ZS_JCBGSFSYBRID", "N");
                    //参数为N的走视图，按住院号查询
                    if (queryPara == "N")
                    {
                        // Pathology rows (ZYZBMC '病理') get BGURL0 + "z.asp?zyh=" + inpatient
                        // number as the report address and an empty image address; every other row
                        // appends the order number to BGURL0 and YXURL0.
                        sql = "select a.*,  decode(a.ZYZBMC, '病理',a.BGURL0 || 'z.asp?zyh=' || a.ZYHGHH, a.BGURL0 || a.YJDJH0) BGADDR,decode(a.ZYZBMC,'病理','',a.YXURL0 || a.YJDJH0) YXADDR ";
                        if (SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS") != null && SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS").ToLower() == "y")
                        {
                            sql += " ,( select  exam_status from SPACS.V_RHIS_EXAMSTATUS where  yjdjh0=APPLY_NO and  name=BRXM00  and rownum=1) ZTMC00 ";
                        }
                        else
                        {
                            sql += " , decode(a.XMZT00,'0','申请','1','计价','2','已收费','3','已执行','4','已报告','5','疑退','6','作废') ZTMC00 ";
                        }
                        sql += " from VW_PACS_BGCX00 a ";
                        sql += " where  a.MZZYBZ='1'  and zyhghh=:ZYHGHH";
                        parms.Add(new OracleParameter(":ZYHGHH", zyh000 ?? string.Empty));
                        //查询参数
                        sql += " order by a.JCLBMC,a.ZYZBMC,YJDJH0 desc";
                    }
                    else if (queryPara == "Y")
                    {

                        // ZS_JCBGSFCXXDT picks the DZBL view matched by the id list (N) or
                        // VW_PACS_BGCX00 with the optional date and certificate search (Y).
                        string sqlSFCXXDT = SystemUtil.GetSystemParameter("ZS_JCBGSFCXXDT", "N");
                        //查询参数为N,走视图，按病人ID查询
                        if (sqlSFCXXDT == "N")
                        {
                            sql = "select a.*,  decode(a.ZYZBMC, '病理',a.BGURL0 || 'z.asp?zyh=' || a.ZYHGHH, a.BGURL0 || a.YJDJH0) BGADDR,decode(a.ZYZBMC,'病理','',a.YXURL0 || a.YJDJH0) YXADDR  ";
                            // MZZYMC shows the outpatient label for mzzybz '0' and the inpatient
                            // label otherwise; it feeds clmmzzybz, which is made visible below.
                            sql += " ,decode(mzzybz,'0','门诊','住院') MZZYMC ";
                            if (SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS") != null && SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS").ToLower() == "y")
                            {
                                sql += " ,( select  exam_status from SPACS.V_RHIS_EXAMSTATUS where  to_char(yjdjh0)=APPLY_NO and  name=BRXM00  and rownum=1) ZTMC00 ";
                            }
                            else
                            {
                                // Unlike the ApplyNo query, an unknown status code here is shown
                                // as the raw code and not as null.
                                sql += " , decode(a.XMZT00,'0','申请','1','计价','2','已收费','3','已执行','4','已报告','5','疑退','6','作废',a.XMZT00) ZTMC00 ";
                            }
                            if (SystemUtil.GetSystemParameter("ZS_SFXSYYSJ", "N").ToUpper() == "Y")
                            {
                                // Appointment date and time joined by a space, taken from
                                // YJ_YYBRB0 through the YYID00 of the order's first yj_yw0000 row.
                                sql += @" ,(select YYRQ00 ||' '|| YYSJ00
                                                  from YJ_YYBRB0
                                                 where YYID00 = (select YYID00
                                                                   from YJ_YW0000
                                                                  where YJDJH0 = A.YJDJH0
                                                                    and rownum = 1)
                                                   and rownum = 1) YYRQ00 ";
                            }
                            sql += " from VW_PACS_BGCX00_DZBL a ";
                            // The cached id list goes straight into the IN clause, so it holds
                            // every non-PEIS id on the first call for a patient.
                            sql += " where   brid00 in(" + commonbrid00Str + ")";
                            //查询参数,按开单日期倒叙
                            sql += " order by A.KDRQ00 DESC";
                        }
                        else if (sqlSFCXXDT == "Y")//用条件进行过滤查询
                        {
                            // The outer select wraps the whole projection so ORDER BY KDRQ00 sorts
                            // it; the closing parenthesis for this select is added by the where
                            // text in either branch below.
                            sql = "select *from (select a.*,  decode(a.ZYZBMC, '病理',a.BGURL0 || 'z.asp?zyh=' || a.ZYHGHH, a.BGURL0 || a.YJDJH0) BGADDR,decode(a.ZYZBMC,'病理','',a.YXURL0 || a.YJDJH0) YXADDR  ";
                            sql += " , decode(mzzybz,'0','门诊','住院') MZZYMC ";
                            if (SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS") != null && SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS").ToLower() == "y")
                            {
                                sql += " ,( select  exam_status from SPACS.V_RHIS_EXAMSTATUS where  yjdjh0=APPLY_NO and  name=BRXM00  and rownum=1) ZTMC00 ";
                            }
                            else
                            {
                                sql += " , decode(a.XMZT00,'0','申请','1','计价','2','已收费','3','已执行','4','已报告','5','疑退','6','作废',a.XMZT00) ZTMC00 ";
                            }
                            if (SystemUtil.GetSystemParameter("ZS_SFXSYYSJ", "N").ToUpper() == "Y")
                            {
                                sql += @" ,(select YYRQ00 ||' '|| YYSJ00
                                                  from YJ_YYBRB0
                                                 where YYID00 = (select YYID00
                                                                   from YJ_YW0000
                                                                  where YJDJH0 = A.YJDJH0
                                                                    and rownum = 1)
                                                   and rownum = 1) YYRQ00 ";
                            }
                            sql += " from VW_PACS_BGCX00 a ";
                            if (isfind)
                            {
                                if (string.IsNullOrEmpty(commonzjcode))
                                {
                                    MessageBox.Show("该病人证件号为空！");
                                    return;
                                }
                                // Both dates are formatted yyyyMMdd, so string comparison matches
                                // date order; if the start is later than the end the bounds are
                                // swapped, so the range is still inclusive.
                                string time0 = ctrlKDRQ.StartDateTime.ToString("yyyyMMdd");
                                string time1 = ctrlKDRQ.EndDateTime.ToString("yyyyMMdd");
                                string where = " where 1=1 ";
                                if (time0.CompareTo(time1) > 0)
                                {
                                    where += " and A.kdrq00>='" + time1 + "' and A.kdrq00<='" + time0 + "'";
                                }
                                else
                                {
                                    where += " and A.kdrq00>='" + time0 + "' and A.kdrq00<='" + time1 + "'";
                                }
                                where += " and  a.brid00 in (select brid00 from bm_brxxb0 where  brzjbh=:BRZJBH)) order by KDRQ00 DESC";
                                // Matches every patient id in bm_brxxb0 that shares this
                                // certificate number, not just the current patient.
                                parms.Add(new OracleParameter(":BRZJBH", commonzjcode));
                                sql += where;
                            }
                            else
                            {
                                sql += " where a.brid00 in(" + commonbrid00Str + ")) order by KDRQ00 DESC";
                            }
                        }
                        // The clinic/ward column is shown only for the patient-id query variants,
                        // which are the ones that return MZZYMC.
                        dgvlist.Columns["clmmzzybz"].Visible = true;
                    }
                }
                DataSet ds = OracleDataAccess.ExecuteDataSet(sql, parms.ToArray());
                DataTable dtImage = ds.Tables[0];
                //合并头
                if (dtHeXin.Rows.Count > 0)
                {
                    // Appends the PEIS rows and re-sorts by order date; the result is a new table.
                    dtImage = MergeDataTable(dtImage, dtHeXin);
                }
                dgvlist.DataSource = dtImage;

                if (dtImage.Rows.Count > 0)
                {
                    // After merging and sorting, the first grid row may be a PEIS row; if the
                    // Oracle result is empty or has no order number in its first row, the first
                    // merged row's BGADDR is opened directly, otherwise the first Oracle row is
                    // looked up by order number.
                    if (ds.Tables[0].Rows.Count == 0 || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["yjdjh0"].ToString()))
                        ShowUrl(1, Convert.ToString(dtImage.Rows[0]["BGADDR"]));
                    else ShowUrl(ds.Tables[0].Rows[0]["yjdjh0"].ToString(), 1);
                }
            }
            catch (Exception ex)
            {
                // Errors from any query or lookup above, including those raised inside ShowUrl,
                // end up here.
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 合并表，以开单日期
        /// </summary>
        /// <param name="dt0"></param>
        /// <param name="dt1"></param>
        /// <returns></returns>
        private DataTable MergeDataTable(DataTable dt0, DataTable dt1)
        {
            try
            {
                // Copies only the columns whose names also exist in dt0; other source columns are
                // dropped, and dt0 columns missing from the source stay DBNull.
                foreach (DataRow dtRow in dt1.Rows)
                {
                    DataRow dr = dt0.NewRow();
                    foreach (DataColumn col in dt1.Columns)
                    {
                        if (dt0.Columns.Contains(col.ColumnName))
                            dr[col.ColumnName] = dtRow[col.ColumnName];
                    }
                    // Rows go into dt0 itself, so the caller's table is changed as well as the
                    // returned one.
                    dt0.Rows.Add(dr);
                }
                // Sorting follows the KDRQ00 column's data type; ToTable builds a new table in the
                // sorted order.
                dt0.DefaultView.Sort = " KDRQ00 desc ";
                return dt0.DefaultView.ToTable();
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so Bind's catch reports the failure.
                throw;
            }
        }

        /// <summary>
        /// Loads orders by visit id (zyghid = patientID) with the same filters as the non-vendor
        /// ApplyNo query; no BGADDR/YXADDR columns come back, so those grid cells stay empty.
        /// </summary>
        public override void ResetInpatient(int patientID)
        {
            try
            {
                strsql = "select a.yjdjh0,a.brxm00,a.kdysxm,a.kdrq00,a.kdsj00,a.zxr000,a.zxrq00,a.zlxmjc,'文字报告' WZBG00,'图像' TXLL00,c.jclbmc,C.BGURL0||a.yjdjh0 BGURL0,c.YXURL0||a.yjdjh0 YXURL0,a.xmzt00,b.jclbid,zyhghh ";
                if (SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS") != null && SystemUtil.GetSystemParameter("ZS_SPACSEXAMSTATUS").ToLower() == "y")
                {
                    strsql += " ,( select  exam_status from SPACS.V_RHIS_EXAMSTATUS where  yjdjh0=APPLY_NO and  name=BRXM00) ZTMC00 ";
                }
                else
                {
                    strsql += " , decode(a.XMZT00,'0','申请','1','计价','2','已收费','3','已执行','4','已报告','5','疑退','6','作废') ZTMC00 ";
                }
                // The id is an int converted to text, so only digits and a possible minus sign
                // reach the SQL.
                strsql += " from yj_yw0000 a,bm_zlzd00 b,bm_jclb00 c where a.zlxmid=b.zlxmid  and b.jclbid = c.jclbid(+) and a.zyghid=" + patientID.ToString() + " and a.mzzybz='1' and b.lbbh00='3' and a.xmzt00 in ('1','2','3','4') and a.zje000>0 order by a.kdrq00 desc,a.kdsj00 desc";
                DataSet ds = OracleDataAccess.ExecuteDataSet(strsql);
                dgvlist.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ShowUrl(ds.Tables[0].Rows[0]["yjdjh0"].ToString(), 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 事件
        private void dgvlist_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header-row clicks give RowIndex -1 and are ignored.
                if (e.RowIndex == -1)
                {
                    return;
                }
                //头标识处理
                if (dgvlist["clmyjdjh0", e.RowIndex].Value == null
                   || dgvlist["clmyjdjh0", e.RowIndex].Value == DBNull.Value)
                {
                    //如果实现通过HIS访问统计性头功能
                    //当点击查询结果，不需去查询yjdjh0字段，直接取BGADDR字段的值给webBrowser1.Navigate
                    if ("Y".Equals(SystemUtil.GetSystemParameter("ZS_JCJYSFCXBRZSY", "N")))
                    {
                        //文字报告
                        if (e.ColumnIndex == dgvlist.Columns["ClJybg"].DisplayIndex)
                        {
                            // Merged PEIS rows have no order number, so their stored addresses are
                            // opened directly through the url overload of ShowUrl.
                            string BGADDR = dgvlist["BGADDR", e.RowIndex].Value.ToString();
                            ShowUrl(1, BGADDR);
                        }
                        //浏览器图像
                        else if (e.ColumnIndex == dgvlist.Columns["ClTxll"].DisplayIndex)
                        {
                            string YXADDR = dgvlist["YXADDR", e.RowIndex].Value.ToString();
                            ShowUrl(2, YXADDR);
                        }
                        else if (e.ColumnIndex == dgvlist.Columns["moveImage"].DisplayIndex)
                        {
                            string YXADDR = dgvlist["YXADDR", e.RowIndex].Value.ToString();
                            LogHelper.Info(YXADDR);
                            // Flag 3 starts the image address as a process and does not use the
                            // browser.
                            ShowUrl(3, YXADDR);
                        }
                    }
                    // Rows without an order number never reach the order-number lookups below,
                    // whatever the parameter.
                    return;
                }

                //参数“ZS_JCBGSFCXXDT”为“Y”时，直接按报告地址或影像地址打开
                if (SystemUtil.GetSystemParameter("ZS_JCBGSFCXXDT", "N") == "Y")
                {
                    //文字报告
                    if (e.ColumnIndex == dgvlist.Columns["ClJybg"].DisplayIndex)
                    {
                        string BGADDR = dgvlist["BGADDR", e.RowIndex].Value.ToString();
                        webBrowser1.Navigate(BGADDR, false);
                        return;
                    }
                    //浏览器图像
                    else if (e.ColumnIndex == dgvlist.Columns["ClTxll"].DisplayIndex)
                    {
                        string YXADDR = dgvlist["YXADDR", e.RowIndex].Value.ToString();
                        webBrowser1.Navigate(YXADDR, false);
                        return;
                    }
                    else if (e.ColumnIndex == dgvlist.Columns["moveImage"].DisplayIndex)
                    {
                        string YXADDR = dgvlist["YXADDR", e.RowIndex].Value.ToString();
                        // Opens the image address with its default handler outside the control.
                        Process.Start(YXADDR);
                        return;
                    }
                }

                //文字报告
                if (e.ColumnIndex == dgvlist.Columns["ClJybg"].DisplayIndex)
                {

                    string YJDJH0 = dgvlist["clmYJDJH0", e.RowIndex].Value.ToString();
                    // An empty order number does nothing; each button maps to ShowUrl flag 1, 2 or
                    // 3.
                    if (YJDJH0 != "")
                    {
                        ShowUrl(YJDJH0, 1);
                    }
                }
                //浏览器图像
                else if (e.ColumnIndex == dgvlist.Columns["ClTxll"].DisplayIndex)
                {

                    string YJDJH0 = dgvlist["clmYJDJH0", e.RowIndex].Value.ToString();
                    if (YJDJH0 != "")
                    {
                        ShowUrl(YJDJH0, 2);
                    }
                }
                else if (e.ColumnIndex == dgvlist.Columns["moveImage"].DisplayIndex)
                {
                    string YJDJH0 = dgvlist["clmYJDJH0", e.RowIndex].Value.ToString();
                    if (YJDJH0 != "")
                    {
                        ShowUrl(YJDJH0, 3);
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error and also logs it.
                MessageBox.Show(ex.Message, "检查结果查询", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        /// <summary>
        /// Column and panel visibility is applied on Load, so these parameters take effect only
        /// once per control instance.
        /// </summary>
        private void CtrlExams_Load(object sender, EventArgs e)
        {
            //参数 “ZS_JCBGSFXSTXL”用于控制是否显示图像列，“Y”显示，“N”为什么也不操作
            if (SystemUtil.GetSystemParameter("ZS_JCBGSFXSTXL", "N") == "Y")
            {
                // Needs an exact "Y"; any other value leaves the image column hidden as set by the
                // designer.
                this.ClTxll.Visible = true;
            }
            //显示打印按钮，配置参数“ZS_SFXSBGDYAN”
            if (SystemUtil.GetSystemParameter("ZS_SFXSBGDYAN", "N").ToUpper() == "Y")
            {//是否显示检查报告打印按钮
                // Matched in any case; SetShowPrintBtn can later override this.
                panPrint.Visible = true;
            }
            OtherTool.SetIme(this);
        }

        /// <summary>
        /// 显示http:\\
        /// </summary>
        /// <param name="url">检查报告地址。http:\\</param>
        private void ShowUrl(int flag, string url)
        {
            // Clears the page first, so a blank address leaves an empty browser rather than the
            // previous report.
            webBrowser1.Navigate("", false);
            if (string.IsNullOrEmpty(url.Trim()))
                return;
            // Flags 1 and 2 navigate in the browser and flag 3 starts a process; any other flag
            // only clears the page.
            if (flag == 1 || flag == 2)
            {
                webBrowser1.Navigate("", false);
                webBrowser1.Navigate(url, false);
            }
            else if (flag == 3)
                Process.Start(url);
        }
        /// <summary>
        /// 根据行记录查找检查报告
        /// </summary>
        /// <param name="yjdgh0"></param>
        /// <param name="flag">文字报告和图像报告参数</param>
        private void ShowUrl(string yjdgh0, int flag)
        {
            string sql;
            DataTable dtImage;
            // One bind variable serves both branches; a null order number becomes the empty
            // string.
            OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":YJDJH0", yjdgh0 ?? string.Empty) };
            if (SystemUtil.GetSystemParameter("XT_PACSCJDM") != null && SystemUtil.GetSystemParameter("XT_PACSCJDM") == "6")
            {
                // Vendor "6": the report path comes from ORA_MEDICAL_APPLY and the image address
                // is YXURL0 plus the order number.
                sql = "select a.* , (select REPORTPATH from ORA_MEDICAL_APPLY where CHECKID=a.YJDJH0) BGADDR,a.YXURL0 || a.YJDJH0 YXADDR from VW_PACS_BGCX00 a ";
                sql += " where   YJDJH0=:YJDJH0";
                dtImage = OracleDataAccess.ExecuteDataSet(sql, parms).Tables[0];
                // Cleared before the row check, so an unknown order number leaves the browser
                // blank.
                webBrowser1.Navigate("", false);
                if (dtImage.Rows.Count > 0)
                {
                    if (flag == 1)//文字报告
                    {
                        if (dtImage.Rows[0]["BGADDR"] != null && dtImage.Rows[0]["BGADDR"].ToString() != "")
                        {
                            webBrowser1.Navigate(dtImage.Rows[0]["BGADDR"].ToString(), false);
                            // CDSS is notified only in this branch, after a text report or browser
                            // image is shown.
                            CDSS(yjdgh0);
                        }
                    }
                    else if (flag == 2)//浏览器图像
                    {
                        if (dtImage.Rows[0]["YXADDR"] != null && dtImage.Rows[0]["YXADDR"].ToString() != "")
                        {
                            webBrowser1.Navigate(dtImage.Rows[0]["YXADDR"].ToString(), false);
                            CDSS(yjdgh0);
                        }
                    }
                    else
                    {
                        if (dtImage.Rows[0]["YXADDR"] != null && dtImage.Rows[0]["YXADDR"].ToString() != "")
                        {
                            System.Diagnostics.Process.Start(dtImage.Rows[0]["YXADDR"].ToString());
                        }
                    }
                }
            }
            else
            {
                // Other vendors: the DZBL view with the same pathology address rule as Bind; here
                // the browser is not cleared when no row matches.
                sql = "select a.*,  decode(a.ZYZBMC, '病理',a.BGURL0 || 'z.asp?zyh=' || a.ZYHGHH, a.BGURL0 || a.YJDJH0) BGADDR,decode(a.ZYZBMC,'病理','',a.YXURL0 || a.YJDJH0) YXADDR from VW_PACS_BGCX00_DZBL a  where  YJDJH0=:YJDJH0 order by a.JCLBMC,a.ZYZBMC,YJDJH0 desc";
                dtImage = OracleDataAccess.ExecuteDataSet(sql, parms).Tables[0];
                if (dtImage.Rows.Count > 0)
                {
                    if (flag == 1)//文字报告
                    {
                        // Kept for btnPrint_Click, which reads JCLBMC and ZYHGHH from this row;
                        // only this branch sets it.
                        webBrowser1.Tag = dtImage.Rows[0];
                        // When YS_SFXMKQYY is Y, the address is the raw BGURL0 plus a query string
                        // of report fields, and BGADDR is ignored.
                        if (SystemUtil.YS_SFXMKQYY=="Y")
                        {
                            string KJ_BGADDR = Convert.ToString(dtImage.Rows[0]["BGURL0"]);
                            Yj_jcbg00_dzblExtDTO yj_jcbg00_dzblExtDTO = new Yj_jcbg00_dzblExtDTO();
                            // A non-numeric order number makes this conversion throw, and the
                            // callers' catch blocks report it.
                            yj_jcbg00_dzblExtDTO.Yjdjh0 = System.Convert.ToInt64(yjdgh0);
                            System.Collections.ArrayList lst = ExamHandler.GetYj_jcbg00_dzblList(yj_jcbg00_dzblExtDTO);
                            if (lst != null && lst.Count > 0)
                            {
                                yj_jcbg00_dzblExtDTO = lst[0] as Yj_jcbg00_dzblExtDTO;
                                // Each value is escaped with EscapeUrlValue; a null value appends
                                // nothing after the '=', because string concatenation treats null
                                // as empty.
                                KJ_BGADDR += "?brxm00=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Brxm00);
                                KJ_BGADDR += "&jch000=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Jch000);
                                KJ_BGADDR += "&xb0000=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Xb0000);
                                KJ_BGADDR += "&nl0000=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Nl0000);
                                KJ_BGADDR += "&brid00=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Brid00);
                                KJ_BGADDR += "&sqksmc=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Sqksmc);
                                KJ_BGADDR += "&bah000=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Bah000);
                                KJ_BGADDR += "&ch0000=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Ch0000);
                                KJ_BGADDR += "&jcsbmc=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Jcsbmc);
                                KJ_BGADDR += "&jcxmmc=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Jcxmmc);
                                KJ_BGADDR += "&jcjsmc=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Jcfsmc);
                                KJ_BGADDR += "&jcsjnr=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Jcsjnr);
                                KJ_BGADDR += "&jczd00=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Jczd00);
                                KJ_BGADDR += "&cbbgys=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Cbbgys);
                                KJ_BGADDR += "&shbgys=" + EscapeUrlValue(yj_jcbg00_dzblExtDTO.Shbgys);
                                if (yj_jcbg00_dzblExtDTO.Cbbgrq != null)
                                {
                                    // Cbbgrq is read as yyyyMMdd and rewritten as yyyy-MM-dd
                                    // followed by a space and Cbbgsj; it needs at least six
                                    // characters, and this part is not escaped.
                                    KJ_BGADDR += "&bgsj00=" + yj_jcbg00_dzblExtDTO.Cbbgrq.Substring(0, 4) + "-" + yj_jcbg00_dzblExtDTO.Cbbgrq.Substring(4, 2) + "-" + yj_jcbg00_dzblExtDTO.Cbbgrq.Substring(6) + " " + yj_jcbg00_dzblExtDTO.Cbbgsj;
                                }
                                KJ_BGADDR += "&yymc00=" + EscapeUrlValue(SystemUtil.HospitalInfo.FullName);
                            }

                            // Returns right after navigating, so the BGADDR and ECG handling below
                            // is skipped for this mode.
                            webBrowser1.Navigate(KJ_BGADDR, false);
                            return;
                        }
                        //检查报告表的文字报告地址
                        if ((dtImage.Rows[0]["BGADDR"] != null) && dtImage.Rows[0]["BGADDR"].ToString() != "")
                        {
                            //用户模块表使用了视图中视的模块
                            if (SystemUtil.GetSystemUserModule("ZS_V_YXSJKDYBG") != null)
                            {
                                //获取检查类别名称，例如：双超、核医学等
                                string jclbName = Convert.ToString(dtImage.Rows[0]["JCLBMC"]);
                                //参数ZS_JCXDTBGDYURL配置了心电图时 并且
                                if (SystemUtil.GetSystemParameter("ZS_JCXDTBGDYURL", "N").ToUpper() != "N" && jclbName.IndexOf("心电") >= 0)
                                {
                                    //住院号
                                    string zyh000 = Convert.ToString(dtImage.Rows[0]["ZYHGHH"]).Trim();
                                    //心电图报告地址
                                    string url = SystemUtil.GetSystemParameter("ZS_JCXDTBGDYURL", "N");
                                    // For categories whose name contains "心电", when ZS_V_YXSJKDYBG
                                    // is set in the user's modules and ZS_JCXDTBGDYURL is not N,
                                    // the placeholder _ZYH000 in that parameter is replaced with
                                    // the trimmed inpatient number.
                                    url = url.Replace("_ZYH000", zyh000);
                                    webBrowser1.Navigate(url, false);
                                }
                                else
                                {
                                    webBrowser1.Navigate(dtImage.Rows[0]["BGADDR"].ToString(), false);
                                }
                            }
                            else
                            {
                                webBrowser1.Navigate(dtImage.Rows[0]["BGADDR"].ToString(), false);
                            }
                        }
                    }
                    else if (flag == 2)//浏览器图像
                    {
                        if (dtImage.Rows[0]["YXADDR"] != null && dtImage.Rows[0]["YXADDR"].ToString() != "")
                        {
                            webBrowser1.Navigate(dtImage.Rows[0]["YXADDR"].ToString(), false);
                        }
                    }
                    else//浏览器图像
                    {
                        // The outside image viewer also needs the category's YXURL0 to be
                        // non-empty, not just the combined YXADDR.
                        if (dtImage.Rows[0]["YXADDR"] != null && dtImage.Rows[0]["YXADDR"].ToString() != "" && dtImage.Rows[0]["YXURL0"].ToString() != "")
                        {
                            System.Diagnostics.Process.Start(dtImage.Rows[0]["YXADDR"].ToString());
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 转义地址参数值中会截断或改变参数的字符
        /// </summary>
        private static string EscapeUrlValue(string value)
        {
            // '%' is replaced first so the escapes added later are not escaped again: "a&b%"
            // becomes "a%26b%25". Other characters, spaces included, pass through unchanged, and
            // null stays null.
            return value == null ? null : value.Replace("%", "%25").Replace("&", "%26").Replace("#", "%23").Replace("?", "%3F").Replace("+", "%2B");
        }

        /// <summary>
        /// Native report printer; pResultDesc is filled with a result description that is shown
        /// when printing fails.
        /// </summary>
        [DllImport("ReportPrintDll.dll")]
        private static extern bool PrintForUser(int nType, String pNumber, String pUserName, String pUserCode, [MarshalAs(UnmanagedType.LPStr)] StringBuilder pResultDesc);

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //是否启用检查系统定制的打印程序。可以为Y、N和指定的JCLBID或多个，中间以逗号分隔
                //参数ZS_JCCSBGDYURL，与ZS_DYTSDYCSLBWH一同设置
                if (SystemUtil.GetSystemParameter("ZS_JCCSBGDYURL", "N").ToUpper() == "Y")
                {
                    //定制打印的检查类别标识（注：参数 “ZS_JCCSBGDYURL”等于Y时生效）
                    var dycsjclb = SystemUtil.GetSystemParameter("ZS_DYTSDYCSLBWH", "10");
                    //检查类别集合，以“，”分割
                    string[] sgList = dycsjclb.Split(',');
                    //检查信息列表未选中行
                    if (this.dgvlist.CurrentRow == null)
                    {
                        MessageBox.Show("您还未选择需要打印的检查项目。", "检查信息");
                        return;
                    }
                    //当前选中项的检查类别
                    var dycsjclbid = this.dgvlist["JCLBID", this.dgvlist.CurrentRow.Index].Value.ToString();
                    //调用接口进行打印
                    if (Array.IndexOf(sgList, dycsjclbid) >= 0 || dycsjclb == "Y")
                    {
                        // A null order-number cell is passed as the empty string.
                        var yjdjh000 = this.dgvlist.CurrentRow.Cells["clmyjdjh0"].Value == null ? "" : this.dgvlist.CurrentRow.Cells["clmyjdjh0"].Value.ToString();
                        LogHelper.Info("调用【ReportPrintDll.dll】文件的【PrintForUser】方法，入参为：");
                        LogHelper.Info("nType=5" + ";pNumber=" + yjdjh000 + ";pUserName=" + SystemUtil.LoginUser.UserName + ";pUserCode=" + SystemUtil.LoginUser.UserId);
                        StringBuilder resultDesc = new StringBuilder();
                        bool flag = PrintForUser(5, yjdjh000, SystemUtil.LoginUser.UserName, SystemUtil.LoginUser.UserId.ToString(), resultDesc);
                        if (flag)
                        {
                            MessageBox.Show("打印成功！");
                            LogHelper.Info("打印成功！");
                        }
                        else
                        {
                            MessageBox.Show("打印失败！返回结果：" + resultDesc.ToString());
                            LogHelper.Info("调用【ReportPrintDll.dll】文件的【PrintForUser】方法，出参结果描述为：");
                            LogHelper.Info(resultDesc.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("您选择的项目检查类别暂不支持打印。", "检查信息");
                        return;
                    }
                }
                //该参数在与HIS报表对接系统投入使用
                else if (SystemUtil.GetSystemParameter("ZS_JCCSBGDYURL", "N").ToUpper() != "N")
                {
                    //检查信息列表未选中行
                    if (this.dgvlist.CurrentRow == null)
                    {
                        MessageBox.Show("您还未选择需要打印的检查项目。", "检查信息");
                        return;
                    }
                    //当前选中记录的检查类别
                    var jclbId = this.dgvlist["JCLBID", this.dgvlist.CurrentRow.Index].Value.ToString();
                    //当前选中记录的检查表单号
                    var yjdjh000 = this.dgvlist["clmyjdjh0", this.dgvlist.CurrentRow.Index].Value.ToString();
                    //打印路径
                    string filePath = SystemUtil.GetSystemParameter("ZS_JCCSBGDYURL").Replace(":userid", SystemUtil.LoginUser.UserId.ToString()).Trim();
                    //需要打印的记录检查类别标识
                    var jclbids = SystemUtil.GetSystemParameter("ZS_DYTSDYCSLBWH", "10");
                    //检查类别集合，以“，”分割
                    string[] jclbidss = jclbids.Split(',');
                    //当前选中检查记录是否属需打印的检查类别
                    if (Array.IndexOf(jclbidss, jclbId) >= 0 || jclbids == "Y")
                    {
                        // With XT_HISXTDBB at its default "5.0", the inpatient number is passed
                        // instead of the order number.
                        if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "5.0") == "5.0")
                        {
                            yjdjh000 = this.dgvlist["ZYHGHH", this.dgvlist.CurrentRow.Index].Value.ToString();
                        }
                        var uri = Application.StartupPath + filePath + yjdjh000;
                        //调用检查系统exe程序的后，所传入的参数
                        string exepath = uri.Substring(0, uri.LastIndexOf("exe") + 3);
                        string args = uri.Substring(uri.IndexOf(" ", exepath.Length) + 1);

                        LogHelper.Info("传入的参数=" + args + "&调用文件目录=" + exepath);
                        ProcessStartInfo p = new ProcessStartInfo(exepath, args);
                        p.WorkingDirectory = System.IO.Path.GetDirectoryName(exepath);
                        // Nothing happens, and no message is shown, if the exe is missing.
                        if (System.IO.File.Exists(exepath))
                        {
                            Process.Start(p);
                        }
                    }
                    else
                    {
                        MessageBox.Show("您选择的项目检查类别暂不支持打印。", "检查信息");
                        return;
                    }
                }
                else if (webBrowser1.Tag != null && webBrowser1.Tag is DataRow)
                {
                    DataRow dr = (DataRow)webBrowser1.Tag;
                    if (dr["JCLBMC"].ToString().IndexOf("病理") >= 0)
                    {
                        // Pathology reports start the bundled PATHZZDY program with the trimmed
                        // inpatient number and "1"; if it is missing, the browser page is opened
                        // instead.
                        ProcessStartInfo p = new ProcessStartInfo(Application.StartupPath + "//PATHZZDY//pathhisdyz1.exe", " " + dr["ZYHGHH"].ToString().Trim() + " 1");
                        p.WorkingDirectory = Application.StartupPath + "//PATHZZDY";
                        if (System.IO.File.Exists(p.FileName))
                        {
                            Process.Start(p);
                            return;
                        }
                    }
                    // Opens the page currently in the browser with its default handler.
                    Process.Start(webBrowser1.Url.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "检查", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Overrides the visibility set from ZS_SFXSBGDYAN on Load.
        /// </summary>
        public void SetShowPrintBtn(bool show)
        {
            panPrint.Visible = show;
        }
        /// <summary>
        /// 身份证检查信息检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonXZjQuery_Click(object sender, EventArgs e)
        {
            // Wired to buttonXQuery's Click; isfind stays true for later Bind calls until
            // InitQueryCtrl runs again.
            isfind = true;
            Bind(commonzyh00, commonbrid00);
        }

        /// <summary>
        /// Opens the item-description page: the EXAMINE base URL plus the ZLXMID of the current
        /// row's order; if either is empty, an error message is shown.
        /// </summary>
        private void btnXMSM_Click(object sender, EventArgs e)
        {
            DoctorHandler doctorHandler = new DoctorHandler();
            string url = doctorHandler.GetXMSMUrl("EXAMINE");
            string zlxmid = string.Empty;
            if (this.dgvlist.CurrentRow != null
                && this.dgvlist.CurrentRow.Cells["clmyjdjh0"].Value != null
                && this.dgvlist.CurrentRow.Cells["clmyjdjh0"].Value.ToString()!=null)
            {              
              OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":YJDJH0", this.dgvlist.CurrentRow.Cells["clmyjdjh0"].Value.ToString()) };
              DataTable dt=  Medical.Common.Data.OracleDataAccess.ExecuteDataSet("select ZLXMID from  yj_yw0000 where yjdjh0=:YJDJH0", parms).Tables[0];
              if (dt != null && dt.Rows.Count > 0)
              {
                  zlxmid = dt.Rows[0]["zlxmid"].ToString();
              } 
            }
            if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(zlxmid))
            {
                doctorHandler.OpenUrl(url + zlxmid);
            }
            else
            {
                MessageBox.Show("URL地址错误，请检查配置!");
            }
        }


        /// <summary>
        /// Passes the order number through a static field before the call; any failure is
        /// swallowed, so the report display is not affected.
        /// </summary>
        private void CDSS(string yjdgh0)
        {
            try
            {
                Medical.Common.CDSSHandler.YJDJH00 = yjdgh0;
                Medical.Common.CDSSHandler.Cdssfunction("EXAMINE");
            }
            catch (Exception)
            {


            }
        
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// The top panel holds a two-row table (query bar, then grid) and the bottom holds the
        /// print panel and browser; grid columns bind by DataPropertyName to the SQL aliases, and
        /// hidden columns keep the order number, addresses and category id that the handlers read.
        /// The query row's designer height of 23 is replaced by InitQueryCtrl.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectSettingEntity selectSettingEntity1 = new SelectSettingEntity();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelQuery = new System.Windows.Forms.TableLayoutPanel();
            this.dgvlist = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmmzzybz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BRXM = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ZLXMJC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDYSXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZXRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YYRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmztmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClJybg = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.ClTxll = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.moveImage = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.clmxmzt00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmyjdjh0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BGURL0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YXURL0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jclbid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zyhghh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BGADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YXADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonXQuery = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.ctrlKDRQ = new Medical.Resident.CommonControl.CtrlDateFromTo();
            this.buttonXZjQuery = new DevComponents.DotNetBar.ButtonX();
            this.opsSelector = new SelectBox();
            this.txtNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtSwbm3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.BtnQuery = new DevComponents.DotNetBar.ButtonX();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panPrint = new DevComponents.DotNetBar.PanelEx();
            this.btnXMSM = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanelQuery);
            this.splitContainer1.Panel1MinSize = 10;
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.Controls.Add(this.panPrint);
            this.splitContainer1.Size = new System.Drawing.Size(685, 329);
            this.splitContainer1.SplitterDistance = 196;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 20;
            // 
            // tableLayoutPanelQuery
            // 
            this.tableLayoutPanelQuery.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanelQuery.ColumnCount = 1;
            this.tableLayoutPanelQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelQuery.Controls.Add(this.dgvlist, 0, 1);
            this.tableLayoutPanelQuery.Controls.Add(this.panelEx1, 0, 0);
            this.tableLayoutPanelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelQuery.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelQuery.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelQuery.Name = "tableLayoutPanelQuery";
            this.tableLayoutPanelQuery.RowCount = 2;
            this.tableLayoutPanelQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelQuery.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelQuery.Size = new System.Drawing.Size(685, 196);
            this.tableLayoutPanelQuery.TabIndex = 0;
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmmzzybz,
            this.BRXM,
            this.ZLXMJC,
            this.KDYSXM,
            this.KDRQ00,
            this.ZXRQ00,
            this.YYRQ00,
            this.xmztmc,
            this.ClJybg,
            this.ClTxll,
            this.moveImage,
            this.clmxmzt00,
            this.clmyjdjh0,
            this.BGURL0,
            this.YXURL0,
            this.jclbid,
            this.zyhghh,
            this.BGADDR,
            this.YXADDR});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvlist.Location = new System.Drawing.Point(3, 26);
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.ReadOnly = true;
            this.dgvlist.RowHeadersWidth = 10;
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.Size = new System.Drawing.Size(679, 167);
            this.dgvlist.TabIndex = 45;
            this.dgvlist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlist_CellContentClick_1);
            // 
            // clmmzzybz
            // 
            this.clmmzzybz.DataPropertyName = "MZZYMC";
            this.clmmzzybz.HeaderText = "门诊/住院";
            this.clmmzzybz.MinimumWidth = 2;
            this.clmmzzybz.Name = "clmmzzybz";
            this.clmmzzybz.ReadOnly = true;
            this.clmmzzybz.Visible = false;
            this.clmmzzybz.Width = 76;
            // 
            // BRXM
            // 
            this.BRXM.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.BRXM.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.BRXM.DataPropertyName = "BRXM00";
            this.BRXM.FillWeight = 70F;
            this.BRXM.HeaderText = "病人姓名";
            this.BRXM.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BRXM.MinimumWidth = 2;
            this.BRXM.Name = "BRXM";
            this.BRXM.ReadOnly = true;
            this.BRXM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BRXM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BRXM.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BRXM.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.BRXM.Width = 76;
            // 
            // ZLXMJC
            // 
            this.ZLXMJC.DataPropertyName = "ZLXMJC";
            this.ZLXMJC.HeaderText = "项目名称";
            this.ZLXMJC.Name = "ZLXMJC";
            this.ZLXMJC.ReadOnly = true;
            // 
            // KDYSXM
            // 
            this.KDYSXM.DataPropertyName = "KDYSXM";
            this.KDYSXM.HeaderText = "开单医生";
            this.KDYSXM.Name = "KDYSXM";
            this.KDYSXM.ReadOnly = true;
            this.KDYSXM.Width = 76;
            // 
            // KDRQ00
            // 
            this.KDRQ00.DataPropertyName = "KDRQ00";
            this.KDRQ00.HeaderText = "开单时间";
            this.KDRQ00.Name = "KDRQ00";
            this.KDRQ00.ReadOnly = true;
            this.KDRQ00.Width = 80;
            // 
            // ZXRQ00
            // 
            this.ZXRQ00.DataPropertyName = "ZXRQ00";
            this.ZXRQ00.HeaderText = "执行日期";
            this.ZXRQ00.Name = "ZXRQ00";
            this.ZXRQ00.ReadOnly = true;
            this.ZXRQ00.Width = 80;
            // 
            // YYRQ00
            // 
            this.YYRQ00.DataPropertyName = "YYRQ00";
            this.YYRQ00.HeaderText = "预约时间";
            this.YYRQ00.Name = "YYRQ00";
            this.YYRQ00.ReadOnly = true;
            this.YYRQ00.Visible = false;
            this.YYRQ00.Width = 120;
            // 
            // xmztmc
            // 
            this.xmztmc.DataPropertyName = "ZTMC00";
            this.xmztmc.HeaderText = "报告状态";
            this.xmztmc.Name = "xmztmc";
            this.xmztmc.ReadOnly = true;
            this.xmztmc.Width = 76;
            // 
            // ClJybg
            // 
            this.ClJybg.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.AutoGenerated;
            this.ClJybg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ClJybg.DataPropertyName = "WZBG00";
            this.ClJybg.HeaderText = "文字报告";
            this.ClJybg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.ClJybg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClJybg.Name = "ClJybg";
            this.ClJybg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.ClJybg.ReadOnly = true;
            this.ClJybg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClJybg.Text = "文字报告";
            this.ClJybg.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.ClJybg.UseColumnTextForButtonValue = true;
            this.ClJybg.Width = 70;
            // 
            // ClTxll
            // 
            this.ClTxll.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.AutoGenerated;
            this.ClTxll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ClTxll.DataPropertyName = "TXLL00";
            this.ClTxll.HeaderText = "图像";
            this.ClTxll.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.ClTxll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClTxll.Name = "ClTxll";
            this.ClTxll.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.ClTxll.ReadOnly = true;
            this.ClTxll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClTxll.Text = "图像";
            this.ClTxll.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.ClTxll.UseColumnTextForButtonValue = true;
            this.ClTxll.Visible = false;
            this.ClTxll.Width = 70;
            // 
            // moveImage
            // 
            this.moveImage.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.AutoGenerated;
            this.moveImage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.moveImage.HeaderText = "移动图像";
            this.moveImage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.moveImage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.moveImage.Name = "moveImage";
            this.moveImage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.moveImage.ReadOnly = true;
            this.moveImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.moveImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.moveImage.Text = "浏览器图像";
            this.moveImage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.moveImage.ToolTipText = "浏览器图像";
            this.moveImage.UseColumnTextForButtonValue = true;
            this.moveImage.Width = 70;
            // 
            // clmxmzt00
            // 
            this.clmxmzt00.DataPropertyName = "xmzt00";
            this.clmxmzt00.HeaderText = "项目状态";
            this.clmxmzt00.Name = "clmxmzt00";
            this.clmxmzt00.ReadOnly = true;
            this.clmxmzt00.Visible = false;
            // 
            // clmyjdjh0
            // 
            this.clmyjdjh0.DataPropertyName = "yjdjh0";
            this.clmyjdjh0.HeaderText = "yjdjh0";
            this.clmyjdjh0.Name = "clmyjdjh0";
            this.clmyjdjh0.ReadOnly = true;
            this.clmyjdjh0.Visible = false;
            // 
            // BGURL0
            // 
            this.BGURL0.DataPropertyName = "BGURL0";
            this.BGURL0.HeaderText = "BGURL0";
            this.BGURL0.Name = "BGURL0";
            this.BGURL0.ReadOnly = true;
            this.BGURL0.Visible = false;
            // 
            // YXURL0
            // 
            this.YXURL0.DataPropertyName = "YXURL0";
            this.YXURL0.HeaderText = "YXURL0";
            this.YXURL0.Name = "YXURL0";
            this.YXURL0.ReadOnly = true;
            this.YXURL0.Visible = false;
            // 
            // jclbid
            // 
            this.jclbid.DataPropertyName = "jclbid";
            this.jclbid.HeaderText = "jclbid";
            this.jclbid.Name = "jclbid";
            this.jclbid.ReadOnly = true;
            this.jclbid.Visible = false;
            // 
            // zyhghh
            // 
            this.zyhghh.DataPropertyName = "zyhghh";
            this.zyhghh.HeaderText = "住院号";
            this.zyhghh.Name = "zyhghh";
            this.zyhghh.ReadOnly = true;
            this.zyhghh.Visible = false;
            // 
            // BGADDR
            // 
            this.BGADDR.DataPropertyName = "BGADDR";
            this.BGADDR.HeaderText = "BGADDR";
            this.BGADDR.Name = "BGADDR";
            this.BGADDR.ReadOnly = true;
            this.BGADDR.Visible = false;
            // 
            // YXADDR
            // 
            this.YXADDR.DataPropertyName = "YXADDR";
            this.YXADDR.HeaderText = "YXADDR";
            this.YXADDR.Name = "YXADDR";
            this.YXADDR.ReadOnly = true;
            this.YXADDR.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonXQuery);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.ctrlKDRQ);
            this.panelEx1.Controls.Add(this.buttonXZjQuery);
            this.panelEx1.Controls.Add(this.opsSelector);
            this.panelEx1.Controls.Add(this.txtNum);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.txtSwbm3);
            this.panelEx1.Controls.Add(this.labelX29);
            this.panelEx1.Controls.Add(this.BtnQuery);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(679, 17);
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
            this.panelEx1.TabIndex = 46;
            // 
            // buttonXQuery
            // 
            this.buttonXQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonXQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonXQuery.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonXQuery.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonXQuery.Location = new System.Drawing.Point(378, 4);
            this.buttonXQuery.Name = "buttonXQuery";
            this.buttonXQuery.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonXQuery.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonXQuery.Size = new System.Drawing.Size(98, 23);
            this.buttonXQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXQuery.TabIndex = 283;
            this.buttonXQuery.Text = "按身份证号查询";
            this.buttonXQuery.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonXQuery.Click += new System.EventHandler(this.buttonXZjQuery_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 282;
            this.label1.Text = "开单日期:";
            // 
            // ctrlKDRQ
            // 
            this.ctrlKDRQ.EndDateTime = new System.DateTime(2020, 2, 11, 16, 27, 37, 170);
            this.ctrlKDRQ.Format = "Custom";
            this.ctrlKDRQ.Location = new System.Drawing.Point(77, 4);
            this.ctrlKDRQ.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlKDRQ.Name = "ctrlKDRQ";
            this.ctrlKDRQ.Size = new System.Drawing.Size(294, 23);
            this.ctrlKDRQ.StartDateTime = new System.DateTime(2020, 2, 4, 16, 27, 37, 170);
            this.ctrlKDRQ.TabIndex = 281;
            // 
            // buttonXZjQuery
            // 
            this.buttonXZjQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXZjQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonXZjQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonXZjQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXZjQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonXZjQuery.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonXZjQuery.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonXZjQuery.Location = new System.Drawing.Point(375, 10);
            this.buttonXZjQuery.Name = "buttonXZjQuery";
            this.buttonXZjQuery.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonXZjQuery.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonXZjQuery.Size = new System.Drawing.Size(115, 0);
            this.buttonXZjQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXZjQuery.TabIndex = 280;
            this.buttonXZjQuery.Text = "按身份证查询";
            this.buttonXZjQuery.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // opsSelector
            // 
            this.opsSelector.IsEnterShow = true;
            this.opsSelector.Location = new System.Drawing.Point(851, 52);
            this.opsSelector.Margin = new System.Windows.Forms.Padding(4);
            this.opsSelector.Name = "opsSelector";
            this.opsSelector.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "ssmc00";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = null;
            selectSettingEntity1.Dcxm = false;
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "dm0000";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "SSMC00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = null;
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectMatch = SelectMatch.Default;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "vw_zs_cm3000_zydzbl";
            selectSettingEntity1.Top = null;
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "";
            this.opsSelector.Setting = selectSettingEntity1;
            this.opsSelector.Size = new System.Drawing.Size(100, 21);
            this.opsSelector.TabIndex = 227;
            this.opsSelector.Visible = false;
            // 
            // txtNum
            // 
            this.txtNum.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtNum.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtNum.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNum.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNum.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNum.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNum.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.Class = "TextBoxBorder";
            this.txtNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNum.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNum.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNum.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNum.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtNum.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtNum.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNum.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtNum.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtNum.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtNum.Location = new System.Drawing.Point(869, 41);
            this.txtNum.Name = "txtNum";
            this.txtNum.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtNum.Size = new System.Drawing.Size(100, 21);
            this.txtNum.TabIndex = 236;
            this.txtNum.Visible = false;
            this.txtNum.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX9.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX9.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX9.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX9.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX9.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX9.Location = new System.Drawing.Point(814, 41);
            this.labelX9.Name = "labelX9";
            this.labelX9.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX9.TabIndex = 235;
            this.labelX9.Text = "手术编码";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX9.Visible = false;
            // 
            // txtSwbm3
            // 
            this.txtSwbm3.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtSwbm3.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtSwbm3.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSwbm3.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSwbm3.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSwbm3.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSwbm3.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.Class = "TextBoxBorder";
            this.txtSwbm3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSwbm3.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSwbm3.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSwbm3.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSwbm3.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSwbm3.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtSwbm3.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtSwbm3.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSwbm3.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtSwbm3.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtSwbm3.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtSwbm3.Location = new System.Drawing.Point(869, 10);
            this.txtSwbm3.Name = "txtSwbm3";
            this.txtSwbm3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtSwbm3.Size = new System.Drawing.Size(100, 21);
            this.txtSwbm3.TabIndex = 225;
            this.txtSwbm3.Visible = false;
            this.txtSwbm3.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX29.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX29.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX29.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX29.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX29.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX29.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX29.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX29.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX29.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX29.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX29.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX29.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX29.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX29.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX29.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX29.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX29.Location = new System.Drawing.Point(814, 12);
            this.labelX29.Name = "labelX29";
            this.labelX29.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX29.Size = new System.Drawing.Size(49, 23);
            this.labelX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX29.TabIndex = 226;
            this.labelX29.Text = "ICD10：";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX29.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX29.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX29.Visible = false;
            // 
            // BtnQuery
            // 
            this.BtnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnQuery.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnQuery.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnQuery.Location = new System.Drawing.Point(706, 72);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnQuery.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.BtnQuery.Size = new System.Drawing.Size(75, 23);
            this.BtnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnQuery.TabIndex = 224;
            this.BtnQuery.Text = "检  索";
            this.BtnQuery.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 31);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(685, 100);
            this.webBrowser1.TabIndex = 1;
            // 
            // panPrint
            // 
            this.panPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panPrint.Controls.Add(this.btnXMSM);
            this.panPrint.Controls.Add(this.btnPrint);
            this.panPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPrint.Location = new System.Drawing.Point(0, 0);
            this.panPrint.Name = "panPrint";
            this.panPrint.Size = new System.Drawing.Size(685, 31);
            this.panPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panPrint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panPrint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panPrint.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panPrint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panPrint.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panPrint.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panPrint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panPrint.Style.GradientAngle = 90;
            this.panPrint.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panPrint.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panPrint.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panPrint.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panPrint.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panPrint.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panPrint.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panPrint.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panPrint.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panPrint.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panPrint.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panPrint.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panPrint.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panPrint.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panPrint.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panPrint.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panPrint.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panPrint.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panPrint.TabIndex = 4;
            this.panPrint.Visible = false;
            // 
            // btnXMSM
            // 
            this.btnXMSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXMSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnXMSM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnXMSM.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnXMSM.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnXMSM.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnXMSM.Location = new System.Drawing.Point(91, 4);
            this.btnXMSM.Name = "btnXMSM";
            this.btnXMSM.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnXMSM.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnXMSM.Size = new System.Drawing.Size(75, 23);
            this.btnXMSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnXMSM.TabIndex = 1;
            this.btnXMSM.Text = "项目说明";
            this.btnXMSM.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnXMSM.Click += new System.EventHandler(this.btnXMSM_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrint.Location = new System.Drawing.Point(10, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "打印";
            this.btnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // CtrlExams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "CtrlExams";
            this.Size = new System.Drawing.Size(685, 329);
            this.Load += new System.EventHandler(this.CtrlExams_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevComponents.DotNetBar.PanelEx panPrint;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelQuery;
        /// <summary>
        /// Its columns are never generated automatically, so only aliases that match a
        /// DataPropertyName show up.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmmzzybz;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn BRXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLXMJC;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDYSXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZXRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn YYRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmztmc;
        /// <summary>
        /// Text-report button column; the click handler finds it by display position.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn ClJybg;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn ClTxll;
        /// <summary>
        /// Button column that starts the image address as a process (ShowUrl flag 3).
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn moveImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmxmzt00;
        /// <summary>
        /// Hidden order number; it is blank for rows merged in from PEIS records, which sends
        /// clicks to the stored-address path.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmyjdjh0;
        private System.Windows.Forms.DataGridViewTextBoxColumn BGURL0;
        private System.Windows.Forms.DataGridViewTextBoxColumn YXURL0;
        private System.Windows.Forms.DataGridViewTextBoxColumn jclbid;
        private System.Windows.Forms.DataGridViewTextBoxColumn zyhghh;
        /// <summary>
        /// Hidden report address read by the click handler for merged rows and when ZS_JCBGSFCXXDT
        /// is Y.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BGADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn YXADDR;
        public DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// The visible certificate search button; its Click runs buttonXZjQuery_Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonXQuery;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its start and end dates bound the order-date filter in Bind's search mode.
        /// </summary>
        public Medical.Resident.CommonControl.CtrlDateFromTo ctrlKDRQ;
        /// <summary>
        /// Zero height in the designer and hidden by InitQueryCtrl.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonXZjQuery;
        private SelectBox opsSelector;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNum;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSwbm3;
        private DevComponents.DotNetBar.LabelX labelX29;
        public DevComponents.DotNetBar.ButtonX BtnQuery;
        private DevComponents.DotNetBar.ButtonX btnXMSM;
    }
}
