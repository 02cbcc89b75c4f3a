namespace Common.AI
{
    /// <summary>
    /// 一次对话补全的 token 用量（取自回复的 usage）
    /// </summary>
    public class AIUsage
    {
        public int PromptTokens { get; set; }
        public int CompletionTokens { get; set; }
        public int TotalTokens { get; set; }
    }
}
