/*
 * Fetches one teacher's payslip for a month through a new SalaryService.
 */
using System;
using DAL;
using Models;

namespace BLL
{
    public class SalaryManager
    {
        /// <summary>该月没有工资条时返回 null</summary>
        public Salary GetTeacherSalary(int teacherId, DateTime month) => new SalaryService().GetTeacherSalary(teacherId, month);
    }
}
