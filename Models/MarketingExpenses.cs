/*
 * One income item for a teacher on a date, with its type name, an amount that may be null, and a
 * note.
 */
using System;

namespace Models
{
    /// <summary>
    /// 教师收入项目
    /// </summary>
    public class MarketingExpenses
    {
        public int MarketingExpensesId { get; set; }
        public int TeacherId { get; set; }
        public DateTime MarketingDate { get; set; }
        public string MarketingTypeName { get; set; }
        public decimal? MarketingNum { get; set; }
        public string MarketingDemo { get; set; }
    }
}
