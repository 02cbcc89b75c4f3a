/*
 * Searches, adds and deletes rehabilitation logs through one shared RehabilitationLogService; an
 * insert carries the log's goals and records with it.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class RehabilitationLogManager
    {
        private RehabilitationLogService objRehabilitationLogService = new RehabilitationLogService();

        /// <summary>
        /// studentId is passed as a string while classId is an int; both go to the data layer
        /// unchanged.
        /// </summary>
        public List<RehabilitationLog> getRehabilitationLogList(string studentId, int classId, string teacherName, int logCode, int checkState, DateTime begin, DateTime end) =>
            objRehabilitationLogService.getRehabilitationLogList(studentId, classId, teacherName, logCode, checkState, begin, end);

        /// <summary>添加日志及其目标和记录，返回新日志的编号</summary>
        public int InsertRehabilitationLog(RehabilitationLog log) => objRehabilitationLogService.InsertRehabilitationLog(log);

        public int DeleteRehabilitationLog(int rehabilitationLogId) => objRehabilitationLogService.DeleteRehabilitationLog(rehabilitationLogId);
    }
}
