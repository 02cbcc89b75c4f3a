/*
 * Reads and saves each student's SiBigScreen plan, writing through an upsert.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class SiService
    {
        /// <summary>
        /// studentIds 为以逗号分隔的儿童编号；没有方案的儿童诊断与方案为空
        /// </summary>
        public List<SiBigScreen> GetSiBigScreens(string studentIds)
        {
            // FIND_IN_SET matches whole comma-separated items, so "1,12" finds students 1 and 12
            // but not 2, and a space after a comma stops that item from matching. LEFT JOIN keeps
            // students without a plan, and their plan properties stay at their defaults.
            string sql = @"SELECT s.StudentId, s.StudentName, b.SiBigScreenId, b.SiCDdatabaseNames, b.ContentNames, b.LoggingDate FROM StudentInfo s
                LEFT JOIN SiBigScreen b ON b.StudentId = s.StudentId WHERE FIND_IN_SET(s.StudentId, @studentIds) ORDER BY s.StudentId";
            return SqlHelper.GetList<SiBigScreen>(sql, new { studentIds });
        }

        /// <summary>
        /// 保存儿童的方案，替换原有方案
        /// </summary>
        public int SaveSiBigScreen(SiBigScreen plan)
        {
            // When the insert hits an existing unique key, ON DUPLICATE KEY overwrites that row's
            // names and date instead of adding a second plan.
            return SqlHelper.Update(@"INSERT INTO SiBigScreen (StudentId, SiCDdatabaseNames, ContentNames, LoggingDate) VALUES (@StudentId, @SiCDdatabaseNames, @ContentNames, @LoggingDate)
                ON DUPLICATE KEY UPDATE SiCDdatabaseNames = VALUES(SiCDdatabaseNames), ContentNames = VALUES(ContentNames), LoggingDate = VALUES(LoggingDate)", plan);
        }
    }
}
