/*
 * Business-layer pass-through for roll call. Every method forwards unchanged to one shared
 * CallService, so pay totals, today's timetable, price lookups, and the transactional roll-call
 * insert and delete all live in the data layer.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class CallManager
    {
        /// <summary>
        /// One CallService per manager instance, reused by every method.
        /// </summary>
        private CallService objCallService = new CallService();

        public PeriodTotal GetTotal(int teacherId, DateTime month) => objCallService.GetTotal(teacherId, month);

        public List<LessonTableTeacher> GetToDayLessonTable(int teacherId, int classId) => objCallService.GetToDayLessonTable(teacherId, classId);

        public DateTime GetServerTime() => objCallService.GetServerTime();

        /// <summary>儿童该课程还有课时结余</summary>
        public bool LessonSurplus(int stuId, int lessonId) => objCallService.LessonSurplus(stuId, lessonId);

        public decimal GetUnitPrice(int stuId, int lessonId) => objCallService.GetUnitPrice(stuId, lessonId);

        public decimal GetPeriod(int teacherId, int lessonId, int studentCount) => objCallService.GetPeriod(teacherId, lessonId, studentCount);

        public bool WebInsertTeacherCall(List<TeacherCallList> callList) => objCallService.WebInsertTeacherCall(callList);

        /// <summary>
        /// Wraps the single record in a one-item list so it goes through the same transactional
        /// insert as a batch.
        /// </summary>
        public bool InsertTeacherCallList(TeacherCallList teacherCallList) => WebInsertTeacherCall(new List<TeacherCallList> { teacherCallList });

        public List<TeacherCallList> GetAllTeacherCallList(int teacherId, DateTime day) => objCallService.GetAllTeacherCallList(teacherId, day);

        /// <summary>
        /// Only TeacherCallId is read from item, so a null item throws NullReferenceException
        /// before the data layer is reached.
        /// </summary>
        public int DeleteTodayTeacherCallList(TeacherCallList item) => objCallService.DeleteTodayTeacherCallList(item.TeacherCallId);

        /// <summary>该流水号（日期 + 节次 + 教师）已经点过名</summary>
        public bool IsTeacherCallList(string teacherSerialNumber) => objCallService.IsTeacherCallList(teacherSerialNumber);
    }
}
