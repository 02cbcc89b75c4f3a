/*
 * One month's payslip for a teacher, with amounts for base pay, education, diploma, length of
 * service, position, allowances, lessons, attendance, deductions and totals.
 */
using System;

namespace Models
{
    /// <summary>
    /// 月工资条
    /// </summary>
    public class Salary
    {
        public int SalaryId { get; set; }
        public int TeacherId { get; set; }
        public DateTime SalaryMonth { get; set; }
        /// <summary>
        /// Most amounts come paired with a name or demo text that labels or explains them on the
        /// slip.
        /// </summary>
        public decimal BasePayNum { get; set; }
        public string BasePayName { get; set; }
        public decimal EducationNum { get; set; }
        public string EducationName { get; set; }
        public decimal DiplomaNum { get; set; }
        public string DiplomaName { get; set; }
        public decimal WorkTimeNum { get; set; }
        /// <summary>
        /// WorkBeginDate and WorkMonth sit beside WorkTimeNum; this class does not derive one from
        /// another.
        /// </summary>
        public DateTime WorkBeginDate { get; set; }
        public int WorkMonth { get; set; }
        public decimal PositionNum { get; set; }
        public string PositionName { get; set; }
        public decimal PhoneNum { get; set; }
        public decimal TrafficNum { get; set; }
        public decimal FoodNum { get; set; }
        /// <summary>
        /// BaseSum, BaseTotal, WorkTotal, RealityWorkTotal and WageTotal are stored, not computed
        /// here, so whoever fills a slip must keep them consistent with their parts.
        /// </summary>
        public decimal BaseSum { get; set; }
        public string levelName { get; set; }
        public decimal BaseTotal { get; set; }
        public string BaseTotalDemo { get; set; }
        public decimal LessonNum { get; set; }
        public decimal LessonOtherNum { get; set; }
        public string LessonDemo { get; set; }
        public decimal WorkAttendanceNum { get; set; }
        public decimal SafeNum { get; set; }
        public decimal EducationalNum { get; set; }
        public string EducationalDemo { get; set; }
        public decimal Worksum { get; set; }
        public decimal WorkTotal { get; set; }
        public decimal SocialSecurity { get; set; }
        public decimal DeductNum { get; set; }
        public decimal RealityWorkTotal { get; set; }
        public decimal SocialSecurityContribution { get; set; }
        public decimal WageTotal { get; set; }
    }
}
