/*
 * One roll call for a lesson: lesson table, class, period, lesson, lessons and periods deducted,
 * attendance count and names, the two teachers with their shares and periods, call type and the
 * attended children.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 点名记录：CallListType 0 为点名，1 为临时点名（调课）
    /// </summary>
    public class TeacherCallList
    {
        public int TeacherCallId { get; set; }
        /// <summary>
        /// Nullable, as is ClassId, so a call record need not point at a lesson table.
        /// </summary>
        public int? LessonTableId { get; set; }
        public string TeacherSerialNumber { get; set; }
        public int? ClassId { get; set; }
        public string TimeTableName { get; set; }
        public string LTClassName { get; set; }
        public int LessonId { get; set; }
        public int LessonType { get; set; }
        public string LessonName { get; set; }
        public int DeductNum { get; set; }
        public decimal DeductPeriod { get; set; }
        public int ActualSchoolNum { get; set; }
        public string StudentNames { get; set; }
        public int TeacherId1 { get; set; }
        public int LPProportion1 { get; set; }
        public int? TeacherId2 { get; set; }
        public int LPProportion2 { get; set; }
        public int CallListType { get; set; }
        public string CallListName { get; set; }
        public decimal Period1 { get; set; }
        public decimal Period2 { get; set; }
        public DateTime TeacherCallDate { get; set; }
        /// <summary>
        /// Starts empty, so attended children can be added without a null check.
        /// </summary>
        public List<GoToClassList> goToClassLists { get; set; } = new List<GoToClassList>();
    }
}
