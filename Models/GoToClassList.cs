/*
 * One attended child in a roll call, tied to the call by TeacherCallId, with lesson count and
 * cost; StudentId may be null.
 */
namespace Models
{
    /// <summary>
    /// 点名时到课儿童的记录
    /// </summary>
    public class GoToClassList
    {
        public int GoToClassListId { get; set; }
        public int TeacherCallId { get; set; }
        public string StudentSerialNumber { get; set; }
        public int? StudentId { get; set; }
        public string StuName { get; set; }
        public int LessonNum { get; set; }
        public decimal LessonCost { get; set; }
    }
}
