/*
 * Gates AI use on a school's quota, and prices and logs each use. CanUseAI reads the quota row and
 * compares the used amount with the granted amount. CalculateCost turns token counts into yuan
 * from the provider's per-million prices, and RecordUsage stores the counts and cost as an
 * AIUsageRecord. CanUseAI reserves nothing, so it reflects only usage already recorded.
 */
using DAL;
using Models;

namespace BLL
{
    /// <summary>
    /// 学校 AI 额度与计费：已用金额达到额度后不能再使用 AI
    /// </summary>
    public class SchoolAIBillingManager
    {
        private SchoolAIBillingService objSchoolAIBillingService = new SchoolAIBillingService();

        /// <summary>学校还有剩余额度时为 true；否则 message 为给用户的提示</summary>
        public bool CanUseAI(int schoolId, out string message)
        {
            SchoolAIQuota quota = objSchoolAIBillingService.GetSchoolAIQuota(schoolId);
            // A school with no quota row at all is refused, with a different message from one
            // whose quota is spent.
            if (quota == null)
            {
                message = "本校未开通 AI 额度，请联系管理员。";
                return false;
            }
            // Reaching the quota exactly already blocks: used 100 of 100 is refused, while 99.99
            // of 100 passes even if the next call costs more.
            if (quota.UsedAmount >= quota.QuotaAmount)
            {
                message = "本校 AI 额度已用完，请联系管理员充值。";
                return false;
            }
            message = string.Empty;
            return true;
        }

        /// <summary>
        /// 费用（元）按配置的每百万 token 单价计算；未设的单价按 0 计，并报告 priceMissing
        /// </summary>
        public decimal CalculateCost(AIProviderConfig config, int promptTokens, int completionTokens, out bool priceMissing)
        {
            // Missing prices are flagged before the ?? 0 below hides them, so the usage record can
            // show the cost is understated.
            priceMissing = config.InputPricePerMillionTokens == null || config.OutputPricePerMillionTokens == null;
            // Example: 12000 prompt tokens at 2 and 3000 completion tokens at 8 per million give
            // (24000 + 24000) / 1000000 = 0.048.
            return (promptTokens * (config.InputPricePerMillionTokens ?? 0) + completionTokens * (config.OutputPricePerMillionTokens ?? 0)) / 1000000m;
        }

        /// <summary>登记一次使用并计入学校的已用金额；studentId、sourceRecordId（所生成的日志或月记录）可为 null</summary>
        public void RecordUsage(int schoolId, int promptType, int promptTokens, int completionTokens, decimal cost, bool priceMissing, int teacherId, int? studentId, int? sourceRecordId)
        {
            objSchoolAIBillingService.InsertAIUsageRecord(new AIUsageRecord
            {
                SchoolId = schoolId,
                TeacherId = teacherId,
                PromptType = promptType,
                PromptTokens = promptTokens,
                CompletionTokens = completionTokens,
                Cost = cost,
                PriceMissing = priceMissing,
                StudentId = studentId,
                SourceRecordId = sourceRecordId
            });
        }
    }
}
