namespace Models
{
    /// <summary>
    /// 语言阶梯目标
    /// </summary>
    public class LanguageLadder
    {
        public int LanguageLadderId { get; set; }
        public string TargetField { get; set; }
        public string TargetClass { get; set; }
        public string TargetContent { get; set; }
        public int BeginMonthAge { get; set; }
        /// <summary>表格勾选状态，不存库</summary>
        public bool CheckId { get; set; }
    }
}
