using System.Collections.Generic;
using Models;

namespace DAL
{
    public class LanguageLadderService
    {
        public List<LanguageLadder> GetMonthlyPlan(int beginMonth)
        {
            return SqlHelper.GetList<LanguageLadder>("SELECT * FROM LanguageLadder WHERE BeginMonthAge = @beginMonth ORDER BY LanguageLadderId", new { beginMonth });
        }
    }
}
