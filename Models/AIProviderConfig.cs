/*
 * Holds one AI service setting: endpoint, key, model, token limit, a general temperature plus one
 * per kind of generation, a thinking switch and token prices.
 */
namespace Models
{
    /// <summary>
    /// AI 服务配置（管理端设置，启用一条）；单价为每百万 token 的金额（元），null 为未设单价
    /// </summary>
    public class AIProviderConfig
    {
        public int AIProviderConfigId { get; set; }
        public string APIEndpoint { get; set; }
        public string APIKey { get; set; }
        public string ModelName { get; set; }
        /// <summary>
        /// Nullable, so a configuration can carry no token limit.
        /// </summary>
        public int? MaxTokens { get; set; }
        public decimal Temperature { get; set; }
        public decimal IndividualTrainingTemperature { get; set; }
        public decimal SensoryIntegrationTemperature { get; set; }
        public decimal MonthlyRecordTemperature { get; set; }
        public bool DisableThinking { get; set; }
        /// <summary>
        /// The price is per million tokens, so at a price of 2, 500,000 tokens come to 1 yuan.
        /// </summary>
        public decimal? InputPricePerMillionTokens { get; set; }
        public decimal? OutputPricePerMillionTokens { get; set; }
        public bool IsActive { get; set; }
    }
}
