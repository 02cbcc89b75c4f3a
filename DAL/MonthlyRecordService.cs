/*
 * Stores monthly records in MonthlyRecord and their rehabilitation targets in MonthlyRecordTarget.
 * A read runs one query for the records, then one more per record to fill Targets. Insert and
 * update each run in one SqlHelper transaction that writes the record and then its targets through
 * InsertTargets, so a failure leaves neither part written.
 */
using System;
using System.Collections.Generic;
using Models;
using MySqlConnector;

namespace DAL
{
    public class MonthlyRecordService
    {
        /// <summary>
        /// 月记录及其康复目标；classId、teacherId、studentId、month 为 -1 时不作限制
        /// </summary>
        public List<MonthlyRecord> GetAllMonthlyRecord(int classId, int teacherId, int studentId, int year, int month)
        {
            // Each -1 turns off its own filter, but year always applies. For example, teacherId 5
            // with the other ids and month set to -1 returns all of that teacher's records in the
            // given year.
            string sql = @"SELECT m.*, s.StudentName FROM MonthlyRecord m JOIN StudentInfo s ON s.StudentId = m.StudentId
                WHERE (@classId = -1 OR m.ClassId = @classId) AND (@teacherId = -1 OR m.TeacherId = @teacherId) AND (@studentId = -1 OR m.StudentId = @studentId)
                AND YEAR(m.MonthlyRecordDate) = @year AND (@month = -1 OR MONTH(m.MonthlyRecordDate) = @month) ORDER BY m.MonthlyRecordDate, m.MonthlyRecordId";
            List<MonthlyRecord> list = SqlHelper.GetList<MonthlyRecord>(sql, new { classId, teacherId, studentId, year, month });
            foreach (MonthlyRecord record in list)
            {
                // This issues one extra query per record, so N records cost N+1 round trips.
                record.Targets = SqlHelper.GetList<MonthlyRecordTarget>("SELECT * FROM MonthlyRecordTarget WHERE MonthlyRecordId = @MonthlyRecordId ORDER BY MonthlyRecordTargetId", new { record.MonthlyRecordId });
            }
            return list;
        }

        public int DeleteMonthlyRecord(int monthlyRecordId)
        {
            return SqlHelper.Update("DELETE FROM MonthlyRecord WHERE MonthlyRecordId = @monthlyRecordId", new { monthlyRecordId });
        }

        /// <summary>
        /// 在一个事务中添加月记录及其康复目标，新记录的 id 写回 monthlyRecord
        /// </summary>
        public int InsertMonthlyRecord(MonthlyRecord monthlyRecord)
        {
            SqlHelper.Transaction(tran =>
            {
                SqlHelper.Update(@"INSERT INTO MonthlyRecord (StudentId, TeacherId, ClassId, MonthlyRecordDate, MonthlyRecordType, MonthlyGoal, MonthlyPlan, MonthlySummary,
                    OneFamilyGuidance, TwoFamilyGuidance, OneWeekRecord, TwoWeekRecord, ThreeWeekRecord, FourWeekRecord)
                    VALUES (@StudentId, @TeacherId, @ClassId, @MonthlyRecordDate, @MonthlyRecordType, @MonthlyGoal, @MonthlyPlan, @MonthlySummary,
                    @OneFamilyGuidance, @TwoFamilyGuidance, @OneWeekRecord, @TwoWeekRecord, @ThreeWeekRecord, @FourWeekRecord)", monthlyRecord, tran);
                // LAST_INSERT_ID is tracked per connection, and the transaction's connection is
                // the one that ran the insert, so this is the new record's id. It is written back
                // to the record before InsertTargets needs it.
                monthlyRecord.MonthlyRecordId = Convert.ToInt32(SqlHelper.GetSingleResult("SELECT LAST_INSERT_ID()", null, tran));
                InsertTargets(monthlyRecord, tran);
            });
            // Returns the id set inside the transaction. If the transaction throws, the exception
            // propagates and nothing is returned.
            return monthlyRecord.MonthlyRecordId;
        }

        /// <summary>
        /// 在一个事务中修改月记录（教师、校区与审核不变），康复目标整体替换
        /// </summary>
        public int UpdateMonthlyRecord(MonthlyRecord monthlyRecord)
        {
            int count = 0;
            SqlHelper.Transaction(tran =>
            {
                // count comes from this UPDATE alone. Even when it finds no record, the target
                // delete and reinsert below still run.
                count = SqlHelper.Update(@"UPDATE MonthlyRecord SET StudentId = @StudentId, MonthlyRecordDate = @MonthlyRecordDate, MonthlyRecordType = @MonthlyRecordType,
                    MonthlyGoal = @MonthlyGoal, MonthlyPlan = @MonthlyPlan, MonthlySummary = @MonthlySummary, OneFamilyGuidance = @OneFamilyGuidance, TwoFamilyGuidance = @TwoFamilyGuidance,
                    OneWeekRecord = @OneWeekRecord, TwoWeekRecord = @TwoWeekRecord, ThreeWeekRecord = @ThreeWeekRecord, FourWeekRecord = @FourWeekRecord
                    WHERE MonthlyRecordId = @MonthlyRecordId", monthlyRecord, tran);
                // Targets are replaced as a whole. Every old row is deleted before the current
                // list is reinserted, so removed targets disappear.
                SqlHelper.Update("DELETE FROM MonthlyRecordTarget WHERE MonthlyRecordId = @MonthlyRecordId", new { monthlyRecord.MonthlyRecordId }, tran);
                InsertTargets(monthlyRecord, tran);
            });
            return count;
        }

        /// <summary>
        /// Takes the parent id from monthlyRecord, so that id must be set first. Targets must not
        /// be null, or the foreach throws and the caller's transaction rolls back.
        /// </summary>
        private void InsertTargets(MonthlyRecord monthlyRecord, MySqlTransaction tran)
        {
            foreach (MonthlyRecordTarget target in monthlyRecord.Targets)
            {
                SqlHelper.Update("INSERT INTO MonthlyRecordTarget (MonthlyRecordId, TargetName) VALUES (@MonthlyRecordId, @TargetName)", new { monthlyRecord.MonthlyRecordId, target.TargetName }, tran);
            }
        }
    }
}
