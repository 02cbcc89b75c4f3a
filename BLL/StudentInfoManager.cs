/*
 * Looks up a teacher's or class's children through one shared StudentInfoService, and formats a
 * child's basic details as one line for AI prompts. That line is the name, the gender, then 生日
 * followed by the birthday as yyyy-MM-dd, joined with full-width commas.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class StudentInfoManager
    {
        /// <summary>
        /// One service instance serves all three lookups.
        /// </summary>
        private StudentInfoService objStudentInfoService = new StudentInfoService();

        public List<StudentInfo> GetAllStudentInfo(int teacherId) => objStudentInfoService.GetAllStudentInfo(teacherId);

        /// <summary>
        /// 教师名下姓名完全相同的儿童
        /// </summary>
        public List<StudentInfo> GetStudentByName(int teacherId, string studentName) => objStudentInfoService.GetStudentByName(teacherId, studentName);

        /// <summary>
        /// 本班姓名中含有 studentName 的儿童
        /// </summary>
        public List<StudentInfo> GetStudentByName(string classId, string studentName) => objStudentInfoService.GetStudentByName(classId, studentName);

        /// <summary>
        /// 儿童基本信息（AI 生成时使用）：姓名、性别、生日
        /// </summary>
        public string GetBasicInfo(StudentInfo student) => $"{student.StudentName}，{student.Gender}，生日{student.Birthday:yyyy-MM-dd}";
    }
}
