/*
 * Reads, adds and deletes rehabilitation logs together with their child LogTarget and LogSection
 * rows. The list query filters one recorder's logs, then loads both child lists for each log. The
 * insert writes the log and both child lists in one SqlHelper transaction, keyed by the new log
 * id.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class RehabilitationLogService
    {
        /// <summary>
        /// 记录人的日志：studentId 为 "-1" 时不限儿童，checkState 为 -1 时不限审核状态
        /// </summary>
        public List<RehabilitationLog> getRehabilitationLogList(string studentId, int classId, string teacherName, int logCode, int checkState, DateTime begin, DateTime end)
        {
            // studentId is a string, so its sentinel is compared as the text '-1'. ClassId,
            // LoggingName and LogCode always filter, and LogType is matched against checkState
            // unless checkState is -1.
            string sql = @"SELECT r.*, s.StudentName FROM RehabilitationLog r JOIN StudentInfo s ON s.StudentId = r.StudentId
                WHERE (@studentId = '-1' OR r.StudentId = @studentId) AND r.ClassId = @classId AND r.LoggingName = @teacherName AND r.LogCode = @logCode
                AND (@checkState = -1 OR r.LogType = @checkState) AND r.LoggingDate BETWEEN @begin AND @end ORDER BY r.LoggingDate, r.RehabilitationLogId";
            List<RehabilitationLog> list = SqlHelper.GetList<RehabilitationLog>(sql, new { studentId, classId, teacherName, logCode, checkState, begin, end });
            foreach (RehabilitationLog log in list)
            {
                // Two child queries run per log, so N logs cost 2N+1 round trips.
                log.LogTargetList = SqlHelper.GetList<LogTarget>("SELECT * FROM LogTarget WHERE RehabilitationLogId = @RehabilitationLogId ORDER BY LogTargetId", new { log.RehabilitationLogId });
                log.LogSectionList = SqlHelper.GetList<LogSection>("SELECT * FROM LogSection WHERE RehabilitationLogId = @RehabilitationLogId ORDER BY LogSectionId", new { log.RehabilitationLogId });
            }
            return list;
        }

        /// <summary>
        /// 在一个事务中添加日志（家长端未读）及其目标和记录，返回新日志的编号
        /// </summary>
        public int InsertRehabilitationLog(RehabilitationLog log)
        {
            int rehabilitationLogId = 0;
            // This is set on the caller's object before the transaction starts, so it stays 未读
            // even if the insert fails.
            log.ParentalEndTypeName = "未读";
            SqlHelper.Transaction(tran =>
            {
                SqlHelper.Update(@"INSERT INTO RehabilitationLog (StudentId, ClassId, LogCode, LessonName, LoggingDate, LoggingName, LogType, ParentalEndTypeName)
                    VALUES (@StudentId, @ClassId, @LogCode, @LessonName, @LoggingDate, @LoggingName, @LogType, @ParentalEndTypeName)", log, tran);
                // The id is read on the transaction's own connection, so it belongs to the log
                // just inserted.
                rehabilitationLogId = Convert.ToInt32(SqlHelper.GetSingleResult("SELECT LAST_INSERT_ID()", null, tran));
                // Both child lists must be non-null. Child rows use the id read back, not
                // log.RehabilitationLogId, which this method never sets.
                foreach (LogTarget target in log.LogTargetList)
                {
                    SqlHelper.Update("INSERT INTO LogTarget (RehabilitationLogId, TargetName) VALUES (@rehabilitationLogId, @TargetName)", new { rehabilitationLogId, target.TargetName }, tran);
                }
                foreach (LogSection section in log.LogSectionList)
                {
                    SqlHelper.Update("INSERT INTO LogSection (RehabilitationLogId, ContentName, LogData) VALUES (@rehabilitationLogId, @ContentName, @LogData)", new { rehabilitationLogId, section.ContentName, section.LogData }, tran);
                }
            });
            // Returned after commit. On failure the exception propagates, so the initial 0 is
            // never returned.
            return rehabilitationLogId;
        }

        public int DeleteRehabilitationLog(int rehabilitationLogId)
        {
            return SqlHelper.Update("DELETE FROM RehabilitationLog WHERE RehabilitationLogId = @rehabilitationLogId", new { rehabilitationLogId });
        }
    }
}
