/*
 * Reads, adds and deletes the goals that teachers set for students in GoalManagement. A read
 * filters either by teacher and goal code across all students, or by teacher, student and the
 * Assessment of the linked LanguageLadder row. Adds run inside one SqlHelper transaction and skip
 * any goal whose student, teacher and LanguageLadderId already exist together.
 */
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
            // The inner join to StudentInfo drops goals with no matching student row. Sorting by
            // StudentId groups each child's goals together.
            return SqlHelper.GetList<GoalManagement>("SELECT g.*, s.StudentName FROM GoalManagement g JOIN StudentInfo s ON s.StudentId = g.StudentId WHERE g.TeacherId = @teacherId AND g.GoalCode = @goalCode ORDER BY g.StudentId, g.GoalManagementId", new { teacherId, goalCode });
        }

        /// <summary>
        /// 教师为儿童从某评估目标库中制定的目标
        /// </summary>
        public List<GoalManagement> GetAllGoalManagement(int teacherId, int studentId, string assessment)
        {
            // The inner join leaves out goals whose LanguageLadderId has no LanguageLadder row,
            // because such goals have no Assessment to match.
            return SqlHelper.GetList<GoalManagement>("SELECT g.* FROM GoalManagement g JOIN LanguageLadder l ON l.LanguageLadderId = g.LanguageLadderId WHERE g.TeacherId = @teacherId AND g.StudentId = @studentId AND l.Assessment = @assessment ORDER BY g.GoalManagementId", new { teacherId, studentId, assessment });
        }

        /// <summary>
        /// 在一个事务中添加目标；教师已为该儿童制定的同一目标库目标不再添加。返回添加的条数
        /// </summary>
        public int InsertGoalManagement(List<GoalManagement> list)
        {
            int count = 0;
            SqlHelper.Transaction(tran =>
            {
                foreach (GoalManagement g in list)
                {
                    // Update returns 0 when the NOT EXISTS guard blocks the row and 1 when it
                    // inserts, so count is the number actually added. For example, three goals
                    // where one is already stored yield 2. A repeat inside the list is also
                    // skipped, because earlier inserts are visible within the same transaction.
                    count += SqlHelper.Update(@"INSERT INTO GoalManagement (StudentId, TeacherId, GoalCode, TargetName, GoalDate, LanguageLadderId)
                        SELECT @StudentId, @TeacherId, @GoalCode, @TargetName, @GoalDate, @LanguageLadderId FROM DUAL
                        WHERE NOT EXISTS (SELECT 1 FROM GoalManagement WHERE StudentId = @StudentId AND TeacherId = @TeacherId AND LanguageLadderId = @LanguageLadderId)", g, tran);
                }
            });
            return count;
        }

        public int DeleteGoalManagement(int goalManagementId)
        {
            return SqlHelper.Update("DELETE FROM GoalManagement WHERE GoalManagementId = @goalManagementId", new { goalManagementId });
        }
    }
}
