/*
 * Records one AI generation: school, teacher, prompt kind, prompt and completion token counts,
 * cost, a missing-price flag and the time.
 */
using System;

namespace Models
{
    /// <summary>
    /// 一次 AI 生成的用量与费用；StudentId、SourceRecordId（所生成的日志或月记录）可为空
    /// </summary>
    public class AIUsageRecord
    {
        public int AIUsageRecordId { get; set; }
        public int SchoolId { get; set; }
        public int TeacherId { get; set; }
        public int PromptType { get; set; }
        public int PromptTokens { get; set; }
        public int CompletionTokens { get; set; }
        public decimal Cost { get; set; }
        public bool PriceMissing { get; set; }
        /// <summary>
        /// Nullable, unlike SchoolId and TeacherId, which every record carries.
        /// </summary>
        public int? StudentId { get; set; }
        public int? SourceRecordId { get; set; }
        public DateTime UsageTime { get; set; }
    }
}
