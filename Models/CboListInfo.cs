/*
 * One code-table entry, keyed by module and field name; SelectText is shown and CboListID serves
 * as the value.
 */
namespace Models
{
    /// <summary>
    /// 下拉列表项（代码表）
    /// </summary>
    public class CboListInfo
    {
        public int CboListID { get; set; }
        public string ModuleName { get; set; }
        public string FieldName { get; set; }
        public string SelectText { get; set; }
    }
}
