/*
 * A student's per-lesson balance for one lesson: lessons left and price per lesson, with names
 * carried for display.
 */
namespace Models
{
    /// <summary>
    /// 课时收费（按次数到期）：课时结余与单价
    /// </summary>
    public class NumChargingAccounts
    {
        public int NumChargingAccountsId { get; set; }
        public int StudentId { get; set; }
        public int LessonId { get; set; }
        public int LessonSurplus { get; set; }
        public decimal UnitPrice { get; set; }
        public string StudentName { get; set; }
        public string LessonName { get; set; }
    }
}
