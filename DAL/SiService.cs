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
            string sql = @"SELECT s.StudentId, s.StudentName, b.SiBigScreenId, b.SiCDdatabaseNames, b.ContentNames, b.LoggingDate FROM StudentInfo s
                LEFT JOIN SiBigScreen b ON b.StudentId = s.StudentId WHERE FIND_IN_SET(s.StudentId, @studentIds) ORDER BY s.StudentId";
            return SqlHelper.GetList<SiBigScreen>(sql, new { studentIds });
        }
    }
}
