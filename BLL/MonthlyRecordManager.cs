/*
 * Reads, adds, updates and deletes children's monthly records through one shared
 * MonthlyRecordService; inserts and updates carry the record's rehabilitation goals with them.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class MonthlyRecordManager
    {
        private MonthlyRecordService objMonthlyRecordService = new MonthlyRecordService();

        /// <summary>教师某年某月的月记录</summary>
        public List<MonthlyRecord> GetAllMonthlyRecord(int teacherId, int year, int month) => objMonthlyRecordService.GetAllMonthlyRecord(-1, teacherId, -1, year, month);

        /// <summary>teacherId、month 为 -1 时不作限制</summary>
        public List<MonthlyRecord> GetAllMonthlyRecord(int classId, int teacherId, int studentId, int year, int month) => objMonthlyRecordService.GetAllMonthlyRecord(classId, teacherId, studentId, year, month);

        public int DeleteMonthlyRecord(int monthlyRecordId) => objMonthlyRecordService.DeleteMonthlyRecord(monthlyRecordId);

        /// <summary>添加月记录及其康复目标，返回新记录的 id</summary>
        public int InsertMonthlyRecord(MonthlyRecord monthlyRecord) => objMonthlyRecordService.InsertMonthlyRecord(monthlyRecord);

        /// <summary>修改月记录，康复目标整体替换</summary>
        public int UpdateMonthlyRecord(MonthlyRecord monthlyRecord) => objMonthlyRecordService.UpdateMonthlyRecord(monthlyRecord);
    }
}
