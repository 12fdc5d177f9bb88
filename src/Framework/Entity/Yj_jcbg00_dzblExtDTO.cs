/*
 * Holds one row of an examination report as plain auto-properties with no logic of their own.
 * Yjdjh0 is a nullable long, so a row without it can still be held, and the seventeen other values
 * are all strings, leaving any parsing or formatting to the code that fills or reads them.
 */
namespace com.obvivio.emr.model.emr.ext
{
    /// <summary>
    /// 检查报告（电子病历）一行。
    /// </summary>
    public class Yj_jcbg00_dzblExtDTO
    {
        public long? Yjdjh0 { get; set; }
        public string Brxm00 { get; set; }
        public string Jch000 { get; set; }
        public string Xb0000 { get; set; }
        public string Nl0000 { get; set; }
        public string Brid00 { get; set; }
        public string Sqksmc { get; set; }
        public string Bah000 { get; set; }
        public string Ch0000 { get; set; }
        public string Jcsbmc { get; set; }
        public string Jcxmmc { get; set; }
        public string Jcfsmc { get; set; }
        public string Jcsjnr { get; set; }
        public string Jczd00 { get; set; }
        public string Cbbgys { get; set; }
        public string Shbgys { get; set; }
        public string Cbbgrq { get; set; }
        public string Cbbgsj { get; set; }
    }
}
