/*
 * Lists the date-based and the count-based charging records for a teacher's students, each joined
 * with the student name and the lesson name. Both queries splice the shared
 * StudentInfoService.TeacherStudentIds text into an IN clause and pass teacherId as their only
 * argument.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class ExpectedCostsService
    {
        public List<DateChargingList> GetWebEndDateCharging(int teacherId)
        {
            string sql = "SELECT d.*, s.StudentName, l.LessonName FROM DateChargingList d JOIN StudentInfo s ON s.StudentId = d.StudentId JOIN LessonesInfo l ON l.LessonId = d.LessonId WHERE d.StudentId IN (" + StudentInfoService.TeacherStudentIds + ") ORDER BY d.EditEndDate";
            // SqlHelper binds teacherId only when the finished SQL text contains @teacherId, so
            // the spliced fragment decides whether the argument is used.
            return SqlHelper.GetList<DateChargingList>(sql, new { teacherId });
        }

        public List<NumChargingAccounts> GetWebNumChargingAccounts(int teacherId)
        {
            // Sorted by ascending LessonSurplus, so the accounts with the lowest LessonSurplus
            // come first.
            string sql = "SELECT n.*, s.StudentName, l.LessonName FROM NumChargingAccounts n JOIN StudentInfo s ON s.StudentId = n.StudentId JOIN LessonesInfo l ON l.LessonId = n.LessonId WHERE n.StudentId IN (" + StudentInfoService.TeacherStudentIds + ") ORDER BY n.LessonSurplus";
            return SqlHelper.GetList<NumChargingAccounts>(sql, new { teacherId });
        }
    }
}
