/*
 * One child's record: class, gender, birthday, start date, parent and two phones, address, leave
 * flag with its date range, and status.
 */
using System;

namespace Models
{
    /// <summary>
    /// 儿童信息
    /// </summary>
    public class StudentInfo
    {
        public int StudentId { get; set; }
        public string StudentName { get; set; }
        public int ClassId { get; set; }
        public string Gender { get; set; }
        public DateTime? Birthday { get; set; }
        public DateTime? BeginDate { get; set; }
        public string ParentName { get; set; }
        public string PhoneNumber1 { get; set; }
        public string PhoneNumber2 { get; set; }
        public string StuAddress { get; set; }
        /// <summary>
        /// IsLeave is text, not bool, and both leave dates are nullable.
        /// </summary>
        public string IsLeave { get; set; }
        public DateTime? LeaveBeginDate { get; set; }
        public DateTime? LeaveEndDate { get; set; }
        public string StudentStatus { get; set; }
    }
}
