using System.Collections.Generic;
using Models;

namespace DAL
{
    public class GoalManagementService
    {
        /// <summary>
        /// 教师制定的某类目标（goalCode：20502 感统等）
        /// </summary>
        public List<GoalManagement> GetAllGoalManagement(int teacherId, int goalCode)
        {
            return SqlHelper.GetList<GoalManagement>("SELECT g.*, s.StudentName FROM GoalManagement g JOIN StudentInfo s ON s.StudentId = g.StudentId WHERE g.TeacherId = @teacherId AND g.GoalCode = @goalCode ORDER BY g.StudentId, g.GoalManagementId", new { teacherId, goalCode });
        }
    }
}
