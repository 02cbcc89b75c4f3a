using System.Collections.Generic;
using Models;

namespace DAL
{
    public class MonthlyRecordService
    {
        /// <summary>
        /// 月记录及其康复目标；classId、teacherId、studentId、month 为 -1 时不作限制
        /// </summary>
        public List<MonthlyRecord> GetAllMonthlyRecord(int classId, int teacherId, int studentId, int year, int month)
        {
            string sql = @"SELECT m.*, s.StudentName FROM MonthlyRecord m JOIN StudentInfo s ON s.StudentId = m.StudentId
                WHERE (@classId = -1 OR m.ClassId = @classId) AND (@teacherId = -1 OR m.TeacherId = @teacherId) AND (@studentId = -1 OR m.StudentId = @studentId)
                AND YEAR(m.MonthlyRecordDate) = @year AND (@month = -1 OR MONTH(m.MonthlyRecordDate) = @month) ORDER BY m.MonthlyRecordDate, m.MonthlyRecordId";
            List<MonthlyRecord> list = SqlHelper.GetList<MonthlyRecord>(sql, new { classId, teacherId, studentId, year, month });
            foreach (MonthlyRecord record in list)
            {
                record.Targets = SqlHelper.GetList<MonthlyRecordTarget>("SELECT * FROM MonthlyRecordTarget WHERE MonthlyRecordId = @MonthlyRecordId ORDER BY MonthlyRecordTargetId", new { record.MonthlyRecordId });
            }
            return list;
        }

        public int DeleteMonthlyRecord(int monthlyRecordId)
        {
            return SqlHelper.Update("DELETE FROM MonthlyRecord WHERE MonthlyRecordId = @monthlyRecordId", new { monthlyRecordId });
        }
    }
}
