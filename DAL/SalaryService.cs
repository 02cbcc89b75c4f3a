/*
 * Fetches a teacher's salary row for the year and month of the given date, ignoring the day, or
 * null when there is none.
 */
using System;
using Models;

namespace DAL
{
    public class SalaryService
    {
        public Salary GetTeacherSalary(int teacherId, DateTime month)
        {
            return SqlHelper.GetModel<Salary>("SELECT * FROM Salary WHERE TeacherId = @teacherId AND YEAR(SalaryMonth) = @Year AND MONTH(SalaryMonth) = @Month", new { teacherId, month.Year, month.Month });
        }
    }
}
