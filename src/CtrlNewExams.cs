namespace Medical.Resident.ExamsQuery
{
    /// <summary>
    /// 检查申请、状态查询（新版，医院 220035 使用），与 CtrlExams 相同。
    /// </summary>
    public class CtrlNewExams : CtrlExams
    {
        /// <summary>
        /// 构造检查信息的查询视图
        /// </summary>
        /// <param name="isvisiblefind">是否显示查询栏</param>
        public CtrlNewExams(bool isvisiblefind)
            : base(isvisiblefind)
        {
        }
    }
}
