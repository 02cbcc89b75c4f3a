/*
 * Reads student rows for one teacher or one class. Both teacher-based queries embed the shared
 * subquery, which collects student ids from every lesson table where the teacher is either
 * teacher, so they must pass a teacherId parameter.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class StudentInfoService
    {
        /// <summary>
        /// 教师名下的儿童：在该教师（主教或配教）课表中的儿童
        /// </summary>
        internal const string TeacherStudentIds = "SELECT s.StuId FROM LessonTableStudent s JOIN LessonTable t ON t.LessonTableId = s.LessonTableId WHERE t.TeacherId1 = @teacherId OR t.TeacherId2 = @teacherId";

        public List<StudentInfo> GetAllStudentInfo(int teacherId)
        {
            // A student who is in several of the teacher's lesson tables still comes back once,
            // because IN only tests membership.
            return SqlHelper.GetList<StudentInfo>("SELECT * FROM StudentInfo WHERE StudentId IN (" + TeacherStudentIds + ") ORDER BY StudentId", new { teacherId });
        }

        public List<StudentInfo> GetStudentByName(int teacherId, string studentName)
        {
            return SqlHelper.GetList<StudentInfo>("SELECT * FROM StudentInfo WHERE StudentName = @studentName AND StudentId IN (" + TeacherStudentIds + ") ORDER BY StudentId", new { teacherId, studentName });
        }

        public List<StudentInfo> GetStudentByName(string classId, string studentName)
        {
            // Unlike the teacher overload, which needs an exact name, this matches any name that
            // contains the given text.
            return SqlHelper.GetList<StudentInfo>("SELECT * FROM StudentInfo WHERE ClassId = @classId AND StudentName LIKE CONCAT('%', @studentName, '%') ORDER BY StudentId", new { classId, studentName });
        }
    }
}
