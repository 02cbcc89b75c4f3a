/*
 * Reads language-ladder goals, either one age stage's plan or a whole assessment's goal bank, with
 * a new LanguageLadderService per call.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class LanguageLadderManager
    {
        /// <summary>某阶段（起始月龄 12、18、30、48）的语言阶梯目标</summary>
        public List<LanguageLadder> GetMonthlyPlan(int beginMonth) => new LanguageLadderService().GetMonthlyPlan(beginMonth);

        /// <summary>某评估的目标库</summary>
        public List<LanguageLadder> GetAllLanguageLadder(string assessment) => new LanguageLadderService().GetAllLanguageLadder(assessment);
    }
}
