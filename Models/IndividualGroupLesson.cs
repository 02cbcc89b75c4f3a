/*
 * A teacher's own use of a library lesson plan, linked by GroupLessonDbId, with a use date, sort
 * order and state; the library's text fields come along for display.
 */
using System;

namespace Models
{
    /// <summary>
    /// 教师生成的集体课教案
    /// </summary>
    public class IndividualGroupLesson
    {
        public int IndividualGroupLessonId { get; set; }
        public int GroupLessonDbId { get; set; }
        public int TeacherID { get; set; }
        public DateTime UserDate { get; set; }
        public int PlanSorting { get; set; }
        public int IndividualState { get; set; }
        public string GroupLessonDbTypeName { get; set; }
        public string GroupLessonDbName { get; set; }
        public string TrainingObjectives { get; set; }
        public string TrainingProcess { get; set; }
        public string IndividualStateName
        {
            // Only state 1 reads as used; 0 or any other value reads as unused.
            get { return IndividualState == 1 ? "已使用" : "未使用"; }
        }
    }
}
