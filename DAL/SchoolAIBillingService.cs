/*
 * Reads a school's AI quota and records AI usage against it.
 */
using Models;

namespace DAL
{
    public class SchoolAIBillingService
    {
        /// <summary>
        /// 学校的 AI 额度；未开通则为 null
        /// </summary>
        public SchoolAIQuota GetSchoolAIQuota(int schoolId)
        {
            return SqlHelper.GetModel<SchoolAIQuota>("SELECT * FROM SchoolAIQuota WHERE SchoolId = @schoolId", new { schoolId });
        }

        /// <summary>
        /// 在一个事务中登记用量，并把费用计入学校的已用金额
        /// </summary>
        public void InsertAIUsageRecord(AIUsageRecord record)
        {
            SqlHelper.Transaction(tran =>
            {
                SqlHelper.Update(@"INSERT INTO AIUsageRecord (SchoolId, TeacherId, PromptType, PromptTokens, CompletionTokens, Cost, PriceMissing, StudentId, SourceRecordId)
                    VALUES (@SchoolId, @TeacherId, @PromptType, @PromptTokens, @CompletionTokens, @Cost, @PriceMissing, @StudentId, @SourceRecordId)", record, tran);
                // Both statements share one transaction, so a usage row never commits without its
                // cost being added. The increment is done in SQL, so concurrent records do not
                // overwrite each other. If the school has no quota row, this updates nothing and
                // the usage row still commits.
                SqlHelper.Update("UPDATE SchoolAIQuota SET UsedAmount = UsedAmount + @Cost WHERE SchoolId = @SchoolId", record, tran);
            });
        }
    }
}
