/*
 * Reads the timetable periods for a post type and class, and the students scheduled in one period
 * today.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class LessonTableService
    {
        public List<TimeTable> GetTimeTables(int postType, int classId)
        {
            return SqlHelper.GetList<TimeTable>("SELECT * FROM TimeTable WHERE PostType = @postType AND ClassId = @classId ORDER BY BeginDate", new { postType, classId });
        }

        /// <summary>
        /// 今天该节次课表中的儿童
        /// </summary>
        public List<LessonTableStudent> GetLessonTableStudents(int timeTableId, int postType)
        {
            // MySQL WEEKDAY gives 0 for Monday, so adding 1 matches WeekDay values 1 to 7 starting
            // from Monday. On a Wednesday, only rows with WeekDay 3 are returned. DISTINCT
            // collapses a student who is listed in several LessonTable rows of the period.
            string sql = @"SELECT DISTINCT s.StuId, st.StudentName AS StuName, st.StudentStatus FROM LessonTableStudent s
                JOIN LessonTable lt ON lt.LessonTableId = s.LessonTableId JOIN TimeTable t ON t.TimeTableId = lt.TimeTableId JOIN StudentInfo st ON st.StudentId = s.StuId
                WHERE lt.TimeTableId = @timeTableId AND t.PostType = @postType AND lt.WeekDay = WEEKDAY(CURDATE()) + 1 ORDER BY s.StuId";
            return SqlHelper.GetList<LessonTableStudent>(sql, new { timeTableId, postType });
        }
    }
}
