/*
 * A child entered on a lesson table, with name and status; StuId may be null.
 */
namespace Models
{
    /// <summary>
    /// 课表中的儿童
    /// </summary>
    public class LessonTableStudent
    {
        public int LessonTableId { get; set; }
        public int? StuId { get; set; }
        public string StuName { get; set; }
        public string StudentStatus { get; set; }
        /// <summary>方案大屏的勾选状态，不存库</summary>
        public int SelectID { get; set; }
    }
}
