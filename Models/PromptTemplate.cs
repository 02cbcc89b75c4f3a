namespace Models
{
    /// <summary>
    /// AI 提示词模板；PromptType：1 个训，2 感统，3 月记录。每类启用（IsActive）一条
    /// </summary>
    public class PromptTemplate
    {
        public int PromptTemplateId { get; set; }
        public int PromptType { get; set; }
        public string PromptContent { get; set; }
        public bool IsActive { get; set; }
    }
}
