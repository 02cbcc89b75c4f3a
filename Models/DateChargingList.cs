/*
 * Links a student and a lesson to the date their monthly charge runs out, with the names carried
 * for display.
 */
using System;

namespace Models
{
    /// <summary>
    /// 包月收费（按时间到期）
    /// </summary>
    public class DateChargingList
    {
        public int DateChargingListId { get; set; }
        public int StudentId { get; set; }
        public int LessonId { get; set; }
        public DateTime EditEndDate { get; set; }
        public string StudentName { get; set; }
        public string LessonName { get; set; }
    }
}
