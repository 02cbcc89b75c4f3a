/*
 * A student's monthly record from one teacher and class: goal, plan, summary, two family guidance
 * texts, four weekly records, review state and reviewer, plus its targets.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 月记录
    /// </summary>
    public class MonthlyRecord
    {
        public int MonthlyRecordId { get; set; }
        public int StudentId { get; set; }
        public int TeacherId { get; set; }
        public int ClassId { get; set; }
        public DateTime MonthlyRecordDate { get; set; }
        /// <summary>0 智力格式，1 孤独症格式</summary>
        public int MonthlyRecordType { get; set; }
        public string MonthlyGoal { get; set; }
        public string MonthlyPlan { get; set; }
        public string MonthlySummary { get; set; }
        public string OneFamilyGuidance { get; set; }
        public string TwoFamilyGuidance { get; set; }
        public string OneWeekRecord { get; set; }
        public string TwoWeekRecord { get; set; }
        public string ThreeWeekRecord { get; set; }
        public string FourWeekRecord { get; set; }
        /// <summary>审核状态：0 新增，1 合格，2 不合格</summary>
        public int LogType { get; set; }
        public string LogCheckName { get; set; }
        public DateTime? LogCheckDate { get; set; }
        public string StudentName { get; set; }
        /// <summary>
        /// Uses RehabilitationLog's mapping, so monthly records and logs show the same state names,
        /// and unknown states show as new.
        /// </summary>
        public string LogTypeName { get { return RehabilitationLog.GetLogTypeName(LogType); } }
        /// <summary>
        /// Starts as an empty list, so targets can be added without a null check.
        /// </summary>
        public List<MonthlyRecordTarget> Targets { get; set; } = new List<MonthlyRecordTarget>();
    }
}
