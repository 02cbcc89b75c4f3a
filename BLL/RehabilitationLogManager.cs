using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class RehabilitationLogManager
    {
        private RehabilitationLogService objRehabilitationLogService = new RehabilitationLogService();

        public List<RehabilitationLog> getRehabilitationLogList(string studentId, int classId, string teacherName, int logCode, int checkState, DateTime begin, DateTime end) =>
            objRehabilitationLogService.getRehabilitationLogList(studentId, classId, teacherName, logCode, checkState, begin, end);

        public int DeleteRehabilitationLog(int rehabilitationLogId) => objRehabilitationLogService.DeleteRehabilitationLog(rehabilitationLogId);
    }
}
