/*
 * Pairs a display name with a value of any type; both are set by the constructor and both can be
 * changed later.
 */
namespace Medical.Entity.Common
{
    /// <summary>
    /// 名称-值，用于下拉框。
    /// </summary>
    public class NameValueEntity
    {
        public NameValueEntity(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }
}
