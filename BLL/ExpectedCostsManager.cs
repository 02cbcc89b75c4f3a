/*
 * Supplies the two fee-reminder lists for a teacher's children, monthly packages by end date and
 * per-lesson balances, from one shared ExpectedCostsService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class ExpectedCostsManager
    {
        private ExpectedCostsService objExpectedCostsService = new ExpectedCostsService();

        /// <summary>包月到期：教师名下儿童的包月课程，按到期日排序</summary>
        public List<DateChargingList> GetWebEndDateCharging(int teacherId) => objExpectedCostsService.GetWebEndDateCharging(teacherId);

        /// <summary>课时结余：教师名下儿童按课时收费的课程，结余少的在前</summary>
        public List<NumChargingAccounts> GetWebNumChargingAccounts(int teacherId) => objExpectedCostsService.GetWebNumChargingAccounts(teacherId);
    }
}
