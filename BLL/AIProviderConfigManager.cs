/*
 * Fetches the active AI provider configuration through a new AIProviderConfigService on each call.
 */
using DAL;
using Models;

namespace BLL
{
    public class AIProviderConfigManager
    {
        /// <summary>没有启用的配置时为 null</summary>
        public AIProviderConfig GetActiveConfig() => new AIProviderConfigService().GetActiveConfig();
    }
}
