/*
 * Sends a GET request to the address in system parameter ZS_CDSSURL, read afresh on each call;
 * YJDJH00 must be set first because it is read when the request is built.
 */
using System.Net;
using Medical.Common.Util;

namespace Medical.Common
{
    /// <summary>
    /// 临床决策支持（CDSS）：把查看的报告单号告诉参数 ZS_CDSSURL 配置的 CDSS 服务。
    /// </summary>
    public static class CDSSHandler
    {
        /// <summary>当前查看的医技单据号。</summary>
        public static string YJDJH00 { get; set; }

        /// <summary>
        /// 通知 CDSS，未配置地址时不做任何事。
        /// </summary>
        /// <param name="type">业务类型，如 EXAMINE。</param>
        public static void Cdssfunction(string type)
        {
            string url = SystemUtil.GetSystemParameter("ZS_CDSSURL");
            if (string.IsNullOrEmpty(url)) return;
            using (WebClient client = new WebClient())
            {
                // For type EXAMINE and YJDJH00 123 this requests url?type=EXAMINE&yjdjh0=123; a
                // null YJDJH00 leaves yjdjh0 empty, the response text is discarded, and request
                // errors reach the caller.
                client.DownloadString(url + "?type=" + WebUtility.UrlEncode(type) + "&yjdjh0=" + WebUtility.UrlEncode(YJDJH00));
            }
        }
    }
}
