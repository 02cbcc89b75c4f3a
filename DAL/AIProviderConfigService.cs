/*
 * Reads the enabled AI provider configuration from the database.
 */
using Models;

namespace DAL
{
    public class AIProviderConfigService
    {
        /// <summary>
        /// 已启用的 AI 服务配置；没有则为 null
        /// </summary>
        public AIProviderConfig GetActiveConfig()
        {
            // If several rows are enabled, the one with the highest AIProviderConfigId is
            // returned.
            return SqlHelper.GetModel<AIProviderConfig>("SELECT * FROM AIProviderConfig WHERE IsActive = 1 ORDER BY AIProviderConfigId DESC LIMIT 1");
        }
    }
}
