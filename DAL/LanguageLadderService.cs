/*
 * Reads LanguageLadder goal banks filtered by Assessment, ordered by LanguageLadderId.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class LanguageLadderService
    {
        public List<LanguageLadder> GetMonthlyPlan(int beginMonth)
        {
            // Fixes the assessment to the 语言阶梯 bank and keeps only rows whose BeginMonthAge equals
            // beginMonth exactly.
            return SqlHelper.GetList<LanguageLadder>("SELECT * FROM LanguageLadder WHERE Assessment = @assessment AND BeginMonthAge = @beginMonth ORDER BY LanguageLadderId", new { beginMonth, assessment = "语言阶梯" });
        }

        /// <summary>
        /// 某评估的目标库
        /// </summary>
        public List<LanguageLadder> GetAllLanguageLadder(string assessment)
        {
            return SqlHelper.GetList<LanguageLadder>("SELECT * FROM LanguageLadder WHERE Assessment = @assessment ORDER BY LanguageLadderId", new { assessment });
        }
    }
}
