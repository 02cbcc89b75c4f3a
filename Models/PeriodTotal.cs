/*
 * Monthly totals of periods, lessons and students for the lead and second roles, plus SumPeriod;
 * nothing in this class adds them up.
 */
namespace Models
{
    /// <summary>
    /// 月课时统计：1 为主教，2 为配教
    /// </summary>
    public class PeriodTotal
    {
        public decimal Period1 { get; set; }
        public decimal Period2 { get; set; }
        public decimal SumPeriod { get; set; }
        public int LessonNum1 { get; set; }
        public int LessonNum2 { get; set; }
        public int StudentNum1 { get; set; }
        public int StudentNum2 { get; set; }
    }
}
