/*
 * One period of a class, with its name, start and end times as text, and a post type.
 */
namespace Models
{
    /// <summary>
    /// 节次（BeginDate、EndDate 为 "HH:mm:ss"）
    /// </summary>
    public class TimeTable
    {
        public int TimeTableId { get; set; }
        public string TimeTableName { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public int ClassId { get; set; }
        public int PostType { get; set; }
    }
}
