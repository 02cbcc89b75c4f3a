/*
 * Lists a teacher's marketing expenses from begin inclusive to end exclusive, so passing the first
 * day of the next month as end covers a whole month.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class MarketingExpensesService
    {
        public List<MarketingExpenses> GetMarketingExpensesByTeacherId(DateTime begin, DateTime end, int teacherId)
        {
            return SqlHelper.GetList<MarketingExpenses>("SELECT * FROM MarketingExpenses WHERE TeacherId = @teacherId AND MarketingDate >= @begin AND MarketingDate < @end ORDER BY MarketingDate", new { begin, end, teacherId });
        }
    }
}
