/*
 * Reads a teacher's income items within a date range through a new MarketingExpensesService per
 * call.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class MarketingExpensesManager
    {
        /// <summary>begin 起（含）至 end 止（不含）的收入项目</summary>
        public List<MarketingExpenses> GetMarketingExpensesByTeacherId(DateTime begin, DateTime end, int teacherId) => new MarketingExpensesService().GetMarketingExpensesByTeacherId(begin, end, teacherId);
    }
}
