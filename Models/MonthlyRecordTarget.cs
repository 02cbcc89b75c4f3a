/*
 * One target name, tied to a monthly record by MonthlyRecordId.
 */
namespace Models
{
    /// <summary>
    /// 月记录的康复目标
    /// </summary>
    public class MonthlyRecordTarget
    {
        public int MonthlyRecordId { get; set; }
        public string TargetName { get; set; }
    }
}
