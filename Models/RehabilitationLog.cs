/*
 * A training log for one student, with lesson, date, writer, review state and reviewer, carrying
 * its target and section rows. GetLogTypeName turns a state number into a label, both for this
 * class and for monthly records.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 康复训练日志；LogCode 区分个训与感统日志
    /// </summary>
    public class RehabilitationLog
    {
        public int RehabilitationLogId { get; set; }
        public int StudentId { get; set; }
        public int ClassId { get; set; }
        public int LogCode { get; set; }
        public string LessonName { get; set; }
        public DateTime? LoggingDate { get; set; }
        public string LoggingName { get; set; }
        /// <summary>审核状态：0 新增，1 合格，2 不合格</summary>
        public int LogType { get; set; }
        public string LogCheckName { get; set; }
        public DateTime? LogCheckDate { get; set; }
        public string ParentalEndTypeName { get; set; }
        public string StudentName { get; set; }
        public string LogTypeName { get { return GetLogTypeName(LogType); } }
        /// <summary>
        /// Both lists start empty, so targets and sections can be added without a null check.
        /// </summary>
        public List<LogTarget> LogTargetList { get; set; } = new List<LogTarget>();
        public List<LogSection> LogSectionList { get; set; } = new List<LogSection>();

        public static string GetLogTypeName(int logType)
        {
            switch (logType)
            {
                case 1: return "合格";
                case 2: return "不合格";
                // Any value other than 1 or 2, such as 0 or -1, falls through to here and reads as
                // new.
                default: return "新增";
            }
        }
    }
}
