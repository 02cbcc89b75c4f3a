/*
 * Tracks which library plans each teacher has scheduled, in IndividualGroupLesson. The read joins
 * each entry to its GroupLessonDb plan to get the name, objectives, process and type name, then
 * filters by teacher, state, text and date range. Adds go through one SqlHelper transaction and
 * skip any plan the teacher has already used in the same calendar month.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class IndividualGroupLessonService
    {
        /// <summary>
        /// 教师生成的教案；state 为 2 时不限状态
        /// </summary>
        public List<IndividualGroupLesson> GetAllIndividualGroupLesson(string groupLessonDbName, string trainingObjectives, int teacherId, int state, DateTime begin, DateTime end)
        {
            // UserDate is checked against whole-day bounds. Results are ordered by day, then by
            // PlanSorting within a day.
            string sql = @"SELECT i.*, g.GroupLessonDbName, g.TrainingObjectives, g.TrainingProcess, c.SelectText AS GroupLessonDbTypeName
                FROM IndividualGroupLesson i JOIN GroupLessonDb g ON g.GroupLessonDbId = i.GroupLessonDbId LEFT JOIN CboListInfo c ON c.CboListID = g.GroupLessonDbType
                WHERE i.TeacherID = @teacherId AND (@state = 2 OR i.IndividualState = @state) AND g.GroupLessonDbName LIKE CONCAT('%', @groupLessonDbName, '%')
                AND IFNULL(g.TrainingObjectives, '') LIKE CONCAT('%', @trainingObjectives, '%') AND i.UserDate BETWEEN DATE(@begin) AND DATE(@end)
                ORDER BY i.UserDate, i.PlanSorting";
            return SqlHelper.GetList<IndividualGroupLesson>(sql, new { groupLessonDbName, trainingObjectives, teacherId, state, begin, end });
        }

        /// <summary>
        /// 一个事务中添加；该教师当月已用过的教案不再添加
        /// </summary>
        public bool InsertIndividualGroupLesson(List<IndividualGroupLesson> list)
        {
            SqlHelper.Transaction(tran =>
            {
                foreach (IndividualGroupLesson item in list)
                {
                    // Each new row starts with IndividualState 0, and UserDate is cut to its date
                    // part. The guard compares year and month separately, so a plan used on 31
                    // March blocks 1 March of the same year but not March of another year. Repeats
                    // within the list are skipped too, because earlier inserts are visible in the
                    // transaction.
                    SqlHelper.Update(@"INSERT INTO IndividualGroupLesson (GroupLessonDbId, TeacherID, UserDate, PlanSorting, IndividualState)
                        SELECT @GroupLessonDbId, @TeacherID, @UserDate, @PlanSorting, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM IndividualGroupLesson
                        WHERE TeacherID = @TeacherID AND GroupLessonDbId = @GroupLessonDbId AND YEAR(UserDate) = YEAR(@UserDate) AND MONTH(UserDate) = MONTH(@UserDate))",
                        new { item.GroupLessonDbId, item.TeacherID, UserDate = item.UserDate.Date, item.PlanSorting }, tran);
                }
            });
            // Returns true only after commit. Any failure throws out of Transaction, which undoes
            // every row of this call, and skipped duplicates do not change the result.
            return true;
        }

        public int DeleteIndividualGroupLesson(int individualGroupLessonId)
        {
            return SqlHelper.Update("DELETE FROM IndividualGroupLesson WHERE IndividualGroupLessonId = @individualGroupLessonId", new { individualGroupLessonId });
        }
    }
}
