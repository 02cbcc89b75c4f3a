/*
 * Reads lesson records, either a single one by id or the ones a student attends in a class's
 * timetable.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class LessonService
    {
        /// <summary>
        /// 儿童在本班课表中所上的课程
        /// </summary>
        public List<LessonesInfo> GetAllLessonesInfo(string classId, int studentId)
        {
            // A student can appear in several LessonTable rows for the same lesson, so DISTINCT
            // returns each lesson once.
            string sql = @"SELECT DISTINCT l.* FROM LessonesInfo l JOIN LessonTable lt ON lt.LessonId = l.LessonId JOIN LessonTableStudent s ON s.LessonTableId = lt.LessonTableId
                WHERE lt.ClassId = @classId AND s.StuId = @studentId ORDER BY l.LessonId";
            return SqlHelper.GetList<LessonesInfo>(sql, new { classId, studentId });
        }

        public LessonesInfo GetLessonesInfoById(int lessonId)
        {
            // GetModel yields null when no row has this id.
            return SqlHelper.GetModel<LessonesInfo>("SELECT * FROM LessonesInfo WHERE LessonId = @lessonId", new { lessonId });
        }
    }
}
