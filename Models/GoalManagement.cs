/*
 * A goal a teacher set for one student on a date, with its target name and category code;
 * StudentName is carried for display.
 */
using System;

namespace Models
{
    /// <summary>
    /// 教师为儿童制定的目标；GoalCode 为目标类别代码
    /// </summary>
    public class GoalManagement
    {
        public int GoalManagementId { get; set; }
        public int StudentId { get; set; }
        public int TeacherId { get; set; }
        public int GoalCode { get; set; }
        public string TargetName { get; set; }
        public DateTime GoalDate { get; set; }
        /// <summary>目标来自的目标库目标；以前制定的目标可能没有</summary>
        public int LanguageLadderId { get; set; }
        public string StudentName { get; set; }
    }
}
