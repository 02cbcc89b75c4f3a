/*
 * One lesson in a teacher's day: class, period, weekday, lesson with its count and period value, a
 * lead teacher and an optional second teacher with their shares, and the children on it.
 */
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 教师当天课表的一节课
    /// </summary>
    public class LessonTableTeacher
    {
        public int LessonTableId { get; set; }
        public int ClassId { get; set; }
        public int TimeTableId { get; set; }
        public int WeekDay { get; set; }
        public string LTClassName { get; set; }
        public int LessonId { get; set; }
        public int LessonNum { get; set; }
        public decimal LessonPeriod { get; set; }
        public int TeacherId1 { get; set; }
        public int LPProportion1 { get; set; }
        /// <summary>
        /// Null when the lesson has no second teacher.
        /// </summary>
        public int? TeacherId2 { get; set; }
        public int LPProportion2 { get; set; }
        public string TimeTabaleName { get; set; }
        public string TimeTableBegin { get; set; }
        public string LessonName { get; set; }
        public int LessonType { get; set; }
        public List<LessonTableStudent> StudendList { get; set; }
    }
}
