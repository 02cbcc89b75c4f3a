/*
 * One goal-library target within an assessment, sorted into a field and a class, with its content
 * and the month age it starts at.
 */
namespace Models
{
    /// <summary>
    /// 目标库中的目标：语言阶梯及其他评估（Assessment）的目标
    /// </summary>
    public class LanguageLadder
    {
        public int LanguageLadderId { get; set; }
        /// <summary>所属评估：语言阶梯、ABLLS-R、VB-MAPP、PEP-3、智障儿童学习能力、儿童发展纲要、感统</summary>
        public string Assessment { get; set; }
        public string TargetField { get; set; }
        public string TargetClass { get; set; }
        public string TargetContent { get; set; }
        public int BeginMonthAge { get; set; }
        /// <summary>表格勾选状态，不存库</summary>
        public bool CheckId { get; set; }
    }
}
