/*
 * Data helpers run parameterised Oracle statements through OracleDataAccess and return the first
 * result table or a list built from it. Other helpers look up a URL stored as a system parameter
 * and open it, write an operation-log row, and combine stored date and time text into a DateTime.
 * The log insert and the department list read SystemUtil.LoginUser and SystemUtil.HospitalInfo, so
 * SystemUtil.StartSystem must have run before them. The two record-writing classes have no
 * members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Diagnostics;
using System.Globalization;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// 服务计划功能：主索引、体检报告。
    /// </summary>
    public class FwjhgnHandler
    {
        /// <summary>
        /// 同一主索引下的全部病人ID（BRID00, BRLB00）。
        /// </summary>
        public static DataTable GetMasterIndexBrid00(int brid00)
        {
            // The subquery finds every index group that holds the patient, and the outer query
            // returns all members of those groups, the patient included; an unindexed patient
            // yields an empty table.
            string sql = "select BRID00,BRLB00 from BM_BRZSY0 where ZSYID0 in (select ZSYID0 from BM_BRZSY0 where BRID00=:BRID00)";
            return OracleDataAccess.ExecuteDataSet(sql, new OracleParameter[] { new OracleParameter(":BRID00", brid00) }).Tables[0];
        }

        /// <summary>
        /// 体检（PEIS）病人的检查报告。
        /// </summary>
        /// <param name="tjbrid">体检病人ID，"T"+BRID00。</param>
        public static DataTable GetExamineReport(string tjbrid)
        {
            // Reports come newest first by KDRQ00; the argument is compared as text, prefix
            // included.
            string sql = "select BRXM00,ZLXMJC,KDYSXM,KDRQ00,ZXRQ00,ZTMC00,BGADDR,YXADDR from TJ_JCBG00 where TJBRID=:TJBRID order by KDRQ00 desc";
            return OracleDataAccess.ExecuteDataSet(sql, new OracleParameter[] { new OracleParameter(":TJBRID", tjbrid) }).Tables[0];
        }
    }

    /// <summary>
    /// 医生工作站通用处理。
    /// </summary>
    public class DoctorHandler
    {
        /// <summary>
        /// 项目说明地址（参数 ZS_XMSMURL_类型）。
        /// </summary>
        public string GetXMSMUrl(string type)
        {
            // For type "JC" the parameter read is ZS_XMSMURL_JC; an unconfigured type yields null.
            return SystemUtil.GetSystemParameter("ZS_XMSMURL_" + type);
        }

        /// <summary>
        /// 用默认浏览器打开地址（Windows 以外经 xdg-open）。
        /// </summary>
        public void OpenUrl(string url)
        {
            // On Unix the URL is passed as an argument to the xdg-open program; elsewhere
            // Process.Start(url) opens it through shell execution with the associated program.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
            }
            else
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// 写操作日志。
        /// </summary>
        /// <param name="czlx">操作类型。</param>
        /// <param name="ywid">业务ID。</param>
        /// <param name="cznr">操作内容。</param>
        /// <param name="czmk">操作模块。</param>
        /// <param name="czbm">操作表名。</param>
        public void InsertCZRZ(int czlx, int ywid, string cznr, string czmk, string czbm)
        {
            // Date and time come from the database clock as separate text fields in YYYYMMDD and
            // HH24:MI:SS form, the layout CommonHandler.GetDateTime parses.
            string sql = "insert into XT_CZRZ00(CZLX00,YWID00,CZNR00,CZMK00,CZBM00,YGBH00,CZRQ00,CZSJ00) values(:CZLX00,:YWID00,:CZNR00,:CZMK00,:CZBM00,:YGBH00,to_char(sysdate,'YYYYMMDD'),to_char(sysdate,'HH24:MI:SS'))";
            OracleDataAccess.ExecuteNoneQuery(sql, new OracleParameter[] {
                new OracleParameter(":CZLX00", czlx),
                new OracleParameter(":YWID00", ywid),
                new OracleParameter(":CZNR00", cznr),
                new OracleParameter(":CZMK00", czmk),
                new OracleParameter(":CZBM00", czbm),
                new OracleParameter(":YGBH00", SystemUtil.LoginUser.UserId) });
        }
    }

    /// <summary>
    /// 质控：科室数据。
    /// </summary>
    public class QualityControlHandler
    {
        /// <summary>
        /// 本院科室（名称，BMBH00）。
        /// </summary>
        public List<NameValueEntity> GetDeptData()
        {
            // Limits departments to the hospital loaded by StartSystem.
            OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":YYID00", SystemUtil.HospitalInfo.Id) };
            DataTable dt = OracleDataAccess.ExecuteDataSet("select BMMC00,BMBH00 from BM_BMBM00 where YYID00=:YYID00 order by BMBH00", parms).Tables[0];
            List<NameValueEntity> list = new List<NameValueEntity>();
            foreach (DataRow row in dt.Rows)
            {
                // Name comes from BMMC00 and the value from BMBH00, converted to decimal, in
                // BMBH00 order.
                list.Add(new NameValueEntity(Convert.ToString(row["BMMC00"]), Convert.ToDecimal(row["BMBH00"])));
            }
            return list;
        }
    }

    /// <summary>
    /// 通用处理。
    /// </summary>
    public class CommonHandler
    {
        /// <summary>
        /// yyyyMMdd 日期与 HH:mm:ss 时间合成时间，无法解析时为当前时间。
        /// </summary>
        public static DateTime GetDateTime(string date, string time)
        {
            DateTime value;
            // Date and time must match exactly, so a time without seconds such as "08:00", or a
            // date with dashes, fails to parse.
            if (DateTime.TryParseExact(date + " " + time, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            // The fallback hides bad input: callers get the current time with no sign that parsing
            // failed.
            return DateTime.Now;
        }
    }

    /// <summary>
    /// 病历写入处理。
    /// </summary>
    public class MedicalRecordWritHandler
    {
    }

    /// <summary>
    /// 病历模板操作。
    /// </summary>
    public class MedicalRecordTemplateHandler
    {
    }
}
