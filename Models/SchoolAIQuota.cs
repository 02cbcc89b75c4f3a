namespace Models
{
    /// <summary>
    /// 学校的 AI 额度与已用金额（元）
    /// </summary>
    public class SchoolAIQuota
    {
        public int SchoolId { get; set; }
        public decimal QuotaAmount { get; set; }
        public decimal UsedAmount { get; set; }
    }
}
