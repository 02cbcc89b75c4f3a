/*
 * Database access for teacher roll call and lesson pay. Queries read a teacher's monthly pay
 * totals, today's timetable still to be called, per-child prices and balances, and the pay tier.
 * WebInsertTeacherCall writes roll-call records with their attending children in one transaction
 * and deducts lesson balances. DeleteTodayTeacherCallList undoes a same-day record in reverse
 * order. Balances in NumChargingAccounts change only for lessons of type 20103.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class CallService
    {
        /// <summary>
        /// 当月课时统计；点名记录中的课时费按百分比存放，除以 100 得到金额
        /// </summary>
        public PeriodTotal GetTotal(int teacherId, DateTime month)
        {
            // SUM over a comparison counts matching rows, since MySQL evaluates TeacherId1 =
            // @teacherId to 1 or 0. A row where the teacher is both first and second teacher
            // counts in both columns. Example: Period1 values 4500 and 3000 sum to 7500, shown as
            // 75.00. IFNULL turns a month with no rows into zeros.
            string sql = @"SELECT ROUND(IFNULL(SUM(IF(TeacherId1 = @teacherId, Period1, 0)), 0) / 100, 2) AS Period1,
                ROUND(IFNULL(SUM(IF(TeacherId2 = @teacherId, Period2, 0)), 0) / 100, 2) AS Period2,
                ROUND(IFNULL(SUM(IF(TeacherId1 = @teacherId, Period1, 0) + IF(TeacherId2 = @teacherId, Period2, 0)), 0) / 100, 2) AS SumPeriod,
                IFNULL(SUM(TeacherId1 = @teacherId), 0) AS LessonNum1, IFNULL(SUM(TeacherId2 = @teacherId), 0) AS LessonNum2,
                IFNULL(SUM(IF(TeacherId1 = @teacherId, ActualSchoolNum, 0)), 0) AS StudentNum1,
                IFNULL(SUM(IF(TeacherId2 = @teacherId, ActualSchoolNum, 0)), 0) AS StudentNum2
                FROM TeacherCallList WHERE (TeacherId1 = @teacherId OR TeacherId2 = @teacherId) AND TeacherCallDate >= @begin AND TeacherCallDate < @end";
            // Any day in the month works: begin is its first day and end is the next month's first
            // day, exclusive, so the whole last day is included.
            DateTime begin = new DateTime(month.Year, month.Month, 1);
            return SqlHelper.GetModel<PeriodTotal>(sql, new { teacherId, begin, end = begin.AddMonths(1) });
        }

        /// <summary>
        /// 教师今天（按星期）还没有点名的课表，按节次时间排序，各带上课儿童
        /// </summary>
        public List<LessonTableTeacher> GetToDayLessonTable(int teacherId, int classId)
        {
            // MySQL WEEKDAY gives Monday 0 to Sunday 6, so +1 matches WeekDay values 1 to 7. Only
            // slots where the teacher is TeacherId1 are listed, and a slot drops out once it has
            // any roll call dated today.
            string sql = @"SELECT lt.*, t.TimeTableName AS TimeTabaleName, t.BeginDate AS TimeTableBegin, l.LessonName, l.LessonType
                FROM LessonTable lt JOIN TimeTable t ON t.TimeTableId = lt.TimeTableId JOIN LessonesInfo l ON l.LessonId = lt.LessonId
                WHERE lt.TeacherId1 = @teacherId AND lt.ClassId = @classId AND lt.WeekDay = WEEKDAY(CURDATE()) + 1
                AND NOT EXISTS (SELECT 1 FROM TeacherCallList c WHERE c.LessonTableId = lt.LessonTableId AND DATE(c.TeacherCallDate) = CURDATE())
                ORDER BY t.BeginDate, lt.LessonTableId";
            List<LessonTableTeacher> list = SqlHelper.GetList<LessonTableTeacher>(sql, new { teacherId, classId });
            foreach (LessonTableTeacher table in list)
            {
                // One extra query per slot fills its child list, ordered by child id.
                table.StudendList = SqlHelper.GetList<LessonTableStudent>(@"SELECT s.LessonTableId, s.StuId, st.StudentName AS StuName, st.StudentStatus
                    FROM LessonTableStudent s JOIN StudentInfo st ON st.StudentId = s.StuId WHERE s.LessonTableId = @LessonTableId ORDER BY s.StuId", new { table.LessonTableId });
            }
            return list;
        }

        public DateTime GetServerTime()
        {
            // Uses the database clock, the same one CURDATE() uses in these queries, rather than
            // the client's clock.
            return Convert.ToDateTime(SqlHelper.GetSingleResult("SELECT NOW()"));
        }

        public bool LessonSurplus(int stuId, int lessonId)
        {
            // True when any account row for the child and lesson has a balance above 0.
            return Convert.ToInt32(SqlHelper.GetSingleResult("SELECT COUNT(*) FROM NumChargingAccounts WHERE StudentId = @stuId AND LessonId = @lessonId AND LessonSurplus > 0", new { stuId, lessonId })) > 0;
        }

        public decimal GetUnitPrice(int stuId, int lessonId)
        {
            object price = SqlHelper.GetSingleResult("SELECT UnitPrice FROM NumChargingAccounts WHERE StudentId = @stuId AND LessonId = @lessonId", new { stuId, lessonId });
            // No account row gives 0.
            return price == null ? 0 : Convert.ToDecimal(price);
        }

        /// <summary>
        /// 课时费标准：该教师该课程中人数不超过到课人数的最高一档，没有则为 0
        /// </summary>
        public decimal GetPeriod(int teacherId, int lessonId, int studentCount)
        {
            // Example: tiers at 1, 3 and 5 children with 4 attending pick the 3-child Period; with
            // no tier at or below the count, 0 is returned.
            object period = SqlHelper.GetSingleResult("SELECT Period FROM PeriodStandard WHERE TeacherId = @teacherId AND LessonId = @lessonId AND StudentNum <= @studentCount ORDER BY StudentNum DESC LIMIT 1", new { teacherId, lessonId, studentCount });
            return period == null ? 0 : Convert.ToDecimal(period);
        }

        /// <summary>
        /// 在一个事务中登记点名记录及到课儿童；按课时收费（20103）的课程扣除儿童的课时结余
        /// </summary>
        public bool WebInsertTeacherCall(List<TeacherCallList> callList)
        {
            // Every statement below takes tran, so the whole batch shares one transaction.
            SqlHelper.Transaction(tran =>
            {
                foreach (TeacherCallList call in callList)
                {
                    SqlHelper.Update(@"INSERT INTO TeacherCallList (LessonTableId, TeacherSerialNumber, ClassId, TimeTableName, LTClassName, LessonId, LessonType, LessonName, DeductNum, DeductPeriod,
                        ActualSchoolNum, StudentNames, TeacherId1, LPProportion1, TeacherId2, LPProportion2, CallListType, CallListName, Period1, Period2, TeacherCallDate)
                        VALUES (@LessonTableId, @TeacherSerialNumber, @ClassId, @TimeTableName, @LTClassName, @LessonId, @LessonType, @LessonName, @DeductNum, @DeductPeriod,
                        @ActualSchoolNum, @StudentNames, @TeacherId1, @LPProportion1, @TeacherId2, @LPProportion2, @CallListType, @CallListName, @Period1, @Period2, @TeacherCallDate)", call, tran);
                    // LAST_INSERT_ID is per connection, so it runs on tran's connection straight
                    // after the insert to get this record's id for its children.
                    int teacherCallId = Convert.ToInt32(SqlHelper.GetSingleResult("SELECT LAST_INSERT_ID()", null, tran));
                    foreach (GoToClassList student in call.goToClassLists)
                    {
                        SqlHelper.Update(@"INSERT INTO GoToClassList (TeacherCallId, StudentSerialNumber, StudentId, StuName, LessonNum, LessonCost)
                            VALUES (@teacherCallId, @StudentSerialNumber, @StudentId, @StuName, @LessonNum, @LessonCost)",
                            new { teacherCallId, student.StudentSerialNumber, student.StudentId, student.StuName, student.LessonNum, student.LessonCost }, tran);
                        // Only type 20103 lessons reduce balances; other types record attendance
                        // without deducting.
                        if (call.LessonType == 20103)
                        {
                            // Deducts each child's LessonNum; a child with no account row for this
                            // lesson matches no row, so nothing is deducted.
                            SqlHelper.Update("UPDATE NumChargingAccounts SET LessonSurplus = LessonSurplus - @LessonNum WHERE StudentId = @StudentId AND LessonId = @LessonId",
                                new { student.LessonNum, student.StudentId, call.LessonId }, tran);
                        }
                    }
                }
            });
            // Always true once Transaction returns.
            return true;
        }

        public List<TeacherCallList> GetAllTeacherCallList(int teacherId, DateTime day)
        {
            // Matches only TeacherId1 and compares calendar days, so any time on the given day
            // counts.
            return SqlHelper.GetList<TeacherCallList>("SELECT * FROM TeacherCallList WHERE TeacherId1 = @teacherId AND DATE(TeacherCallDate) = DATE(@day) ORDER BY TeacherCallId", new { teacherId, day });
        }

        /// <summary>
        /// 删除当天的点名记录，退回扣除的课时
        /// </summary>
        public int DeleteTodayTeacherCallList(int teacherCallId)
        {
            // Assigned inside the lambda; stays 0 if no today's record with that id exists.
            int count = 0;
            SqlHelper.Transaction(tran =>
            {
                // Runs first because it joins through GoToClassList, whose rows are deleted next;
                // it restores each child's LessonNum only for type 20103 records.
                SqlHelper.Update(@"UPDATE NumChargingAccounts a JOIN GoToClassList g ON g.StudentId = a.StudentId JOIN TeacherCallList c ON c.TeacherCallId = g.TeacherCallId AND c.LessonId = a.LessonId
                    SET a.LessonSurplus = a.LessonSurplus + g.LessonNum WHERE c.TeacherCallId = @teacherCallId AND c.LessonType = 20103 AND DATE(c.TeacherCallDate) = CURDATE()", new { teacherCallId }, tran);
                SqlHelper.Update("DELETE g FROM GoToClassList g JOIN TeacherCallList c ON c.TeacherCallId = g.TeacherCallId WHERE c.TeacherCallId = @teacherCallId AND DATE(c.TeacherCallDate) = CURDATE()", new { teacherCallId }, tran);
                // Every statement repeats the today check, so an older record is left untouched
                // and 0 is returned.
                count = SqlHelper.Update("DELETE FROM TeacherCallList WHERE TeacherCallId = @teacherCallId AND DATE(TeacherCallDate) = CURDATE()", new { teacherCallId }, tran);
            });
            return count;
        }

        public bool IsTeacherCallList(string teacherSerialNumber)
        {
            // Counts across all teachers and dates by serial number alone.
            return Convert.ToInt32(SqlHelper.GetSingleResult("SELECT COUNT(*) FROM TeacherCallList WHERE TeacherSerialNumber = @teacherSerialNumber", new { teacherSerialNumber })) > 0;
        }
    }
}
