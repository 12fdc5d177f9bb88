// 厂商框架 Medical.Common.Util 中本模块用到的部分。其中登录为替代实现（stand-in）：用户编号取自配置 YGBH00，不弹出密码框。
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Common.Util
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 登录用户。
    /// </summary>
    public class LoginUserInfo
    {
        /// <summary>
        /// Filled from BM_YGBM00.YGBH00 at start; bound as the YGBH00 parameter in log writes and
        /// module lookups.
        /// </summary>
        public int UserId { get; set; }
        public string UserName { get; set; }
        public DeptInfo Department { get; set; }
    }

    /// <summary>
    /// 科室（登录科室、当前科室权限）。
    /// </summary>
    public class DeptInfo
    {
        /// <summary>
        /// Taken from the user's KSBH00 at start.
        /// </summary>
        public int DeptId { get; set; }
    }

    /// <summary>
    /// 医院信息。
    /// </summary>
    public class HospitalInfo
    {
        /// <summary>
        /// Kept as text from YYID00 and bound as the YYID00 parameter in department queries.
        /// </summary>
        public string Id { get; set; }
        public string FullName { get; set; }
    }

    /// <summary>
    /// 系统工具：启动与退出、系统参数、用户模块、登录信息、日志。
    /// </summary>
    public static class SystemUtil
    {
        #region 登录信息
        /// <summary>登录用户。</summary>
        public static LoginUserInfo LoginUser { get; private set; }

        /// <summary>当前医院。</summary>
        public static HospitalInfo HospitalInfo { get; private set; }

        /// <summary>当前科室权限。</summary>
        public static DeptInfo CurrentDeptRight { get; private set; }

        /// <summary>是否跨区域医院（参数 YS_SFXMKQYY）。</summary>
        public static string YS_SFXMKQYY { get; set; }
        #endregion

        #region 启动、退出
        /// <summary>
        /// 启动系统：读取配置，打开数据库，载入登录用户与医院信息。
        /// 登录为替代实现：用户编号取自配置 YGBH00，不弹出密码框。
        /// </summary>
        /// <param name="systemCode">子系统代码。</param>
        public static void StartSystem(string systemCode)
        {
            // A missing "Oracle" connection string makes ConnectionStrings return null, and
            // reading ConnectionString then throws NullReferenceException.
            OracleDataAccess.Open(ConfigurationManager.ConnectionStrings["Oracle"].ConnectionString);

            // The user number is read from the appSettings key YGBH00; no login dialog is
            // involved.
            string ygbh00 = ConfigurationManager.AppSettings["YGBH00"];
            OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":YGBH00", ygbh00) };
            DataTable dtUser = OracleDataAccess.ExecuteDataSet("select YGBH00,ZWXM00,KSBH00 from BM_YGBM00 where YGBH00=:YGBH00", parms).Tables[0];
            // Throws before LoginUser is assigned, so on a first start an unknown user leaves
            // LoginUser, HospitalInfo and CurrentDeptRight null.
            if (dtUser.Rows.Count == 0)
            {
                throw new Exception("登录用户【" + ygbh00 + "】不存在！");
            }
            // Only the first matching row is used.
            DeptInfo dept = new DeptInfo { DeptId = Convert.ToInt32(dtUser.Rows[0]["KSBH00"]) };
            LoginUser = new LoginUserInfo
            {
                UserId = Convert.ToInt32(dtUser.Rows[0]["YGBH00"]),
                UserName = Convert.ToString(dtUser.Rows[0]["ZWXM00"]),
                Department = dept
            };
            // A separate DeptInfo, so changing the current-right department does not alter
            // LoginUser.Department.
            CurrentDeptRight = new DeptInfo { DeptId = dept.DeptId };

            // Takes one row of XT_YYXX00 with no ordering, so the table is expected to hold a
            // single hospital.
            DataTable dtHospital = OracleDataAccess.ExecuteDataSet("select YYID00,YYMC00 from XT_YYXX00 where rownum=1").Tables[0];
            if (dtHospital.Rows.Count == 0)
            {
                throw new Exception("未配置医院信息！");
            }
            HospitalInfo = new HospitalInfo
            {
                Id = Convert.ToString(dtHospital.Rows[0]["YYID00"]),
                FullName = Convert.ToString(dtHospital.Rows[0]["YYMC00"])
            };
            // Falls back to "N" when the parameter is missing or its value is null.
            YS_SFXMKQYY = GetSystemParameter("YS_SFXMKQYY", "N");
        }

        /// <summary>
        /// 退出系统：关闭数据库。
        /// </summary>
        public static void EndSystem()
        {
            OracleDataAccess.Close();
        }
        #endregion

        #region 系统参数、用户模块
        /// <summary>
        /// 取系统参数，未配置时返回 null。
        /// </summary>
        public static string GetSystemParameter(string name)
        {
            OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":CSMC00", name) };
            DataTable dt = OracleDataAccess.ExecuteDataSet("select CSZ000 from XT_XTCS00 where CSMC00=:CSMC00", parms).Tables[0];
            // A missing row and a NULL value both give null; with duplicate names only the first
            // returned row counts.
            return dt.Rows.Count > 0 && dt.Rows[0]["CSZ000"] != DBNull.Value ? Convert.ToString(dt.Rows[0]["CSZ000"]) : null;
        }

        /// <summary>
        /// 取系统参数，未配置时返回默认值。
        /// </summary>
        public static string GetSystemParameter(string name, string defaultValue)
        {
            // Only null is replaced, so a configured empty string comes back as it is.
            return GetSystemParameter(name) ?? defaultValue;
        }

        /// <summary>
        /// 取登录用户的模块，用户无此模块时返回 null。
        /// </summary>
        /// <param name="moduleCode">模块代码。</param>
        public static DataRow GetSystemUserModule(string moduleCode)
        {
            // Needs LoginUser, so StartSystem must have run first.
            OracleParameter[] parms = new OracleParameter[] { new OracleParameter(":YGBH00", LoginUser.UserId), new OracleParameter(":MKDM00", moduleCode) };
            DataTable dt = OracleDataAccess.ExecuteDataSet("select * from XT_YHMK00 where YGBH00=:YGBH00 and MKDM00=:MKDM00", parms).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
        #endregion

        /// <summary>
        /// 记录错误日志。
        /// </summary>
        public static void LogError(Exception ex, string text)
        {
            // Errors share the daily file of LogHelper.Info with the prefix 错误; the exception text
            // includes the stack trace.
            LogHelper.Info("错误：" + text + " " + ex);
        }
    }

    /// <summary>
    /// 日志：追加到程序目录 Log 下的当日日志文件。
    /// </summary>
    public static class LogHelper
    {
        public static void Info(string text)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            // CreateDirectory does nothing when the Log folder already exists, so every call can
            // make it safely.
            Directory.CreateDirectory(dir);
            // One file per day named yyyyMMdd.log, each line starting with HH:mm:ss; AppendAllText
            // creates the file on the first write.
            File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss ") + text + Environment.NewLine);
        }
    }

    /// <summary>
    /// 其他工具。
    /// </summary>
    public static class OtherTool
    {
        /// <summary>
        /// 打开控件及其子控件中文本框的输入法。
        /// </summary>
        public static void SetIme(Control control)
        {
            // Recurses to any depth; the passed control itself is not changed, and only
            // TextBoxBase descendants get ImeMode.On.
            foreach (Control child in control.Controls)
            {
                if (child is TextBoxBase) child.ImeMode = ImeMode.On;
                SetIme(child);
            }
        }

        /// <summary>
        /// 本机 IPv4 地址。
        /// </summary>
        public static string GetIPAddress()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Skips interfaces that are down and loopback; the first IPv4 address of the first
                // remaining interface wins.
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                foreach (UnicastIPAddressInformation address in ni.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork) return address.Address.ToString();
                }
            }
            return IPAddress.Loopback.ToString();
        }
    }

    /// <summary>
    /// DataSet 工具。
    /// </summary>
    public static class DataSetUtil
    {
        /// <summary>
        /// 第一张表的每行转为一个 T：列按名称（不分大小写）填入同名属性，并转换类型。
        /// </summary>
        public static ArrayList DataSetToList<T>(DataSet ds) where T : new()
        {
            ArrayList list = new ArrayList();
            DataTable dt = ds.Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (PropertyInfo property in typeof(T).GetProperties())
                {
                    // Read-only properties, columns missing from the table and DBNull cells are
                    // skipped, so those properties keep their default; DataTable name lookups
                    // ignore case.
                    if (!property.CanWrite || !dt.Columns.Contains(property.Name) || row[property.Name] == DBNull.Value) continue;
                    // Nullable properties convert to their underlying type: a NUMBER cell read as
                    // decimal 12 into an int? property becomes 12.
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Invariant culture keeps text-to-number conversion independent of the
                    // machine's locale; a value that cannot be converted throws.
                    property.SetValue(item, Convert.ChangeType(row[property.Name], type, CultureInfo.InvariantCulture), null);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
