/*
 * Queries and maintains the lesson-plan library in GroupLessonDb. Every read starts from the
 * shared Select text, which joins the type name from CboListInfo and the teacher name, and filters
 * by substrings of the name and the objectives. Each overload then appends its own conditions and
 * ordering. An insert returns the new id, and an update leaves TeacherID, CreateDate and
 * GroupLessonState untouched.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class GroupLessonDbService
    {
        /// <summary>
        /// The text ends inside an open WHERE followed by a space, so callers append "AND ...". An
        /// empty filter gives LIKE '%%', which matches every row, and IFNULL lets plans with null
        /// objectives still match it. A null filter makes CONCAT yield NULL, and then no rows
        /// match.
        /// </summary>
        private const string Select = @"SELECT g.*, c.SelectText AS GroupLessonDbTypeName, t.TeacherName FROM GroupLessonDb g
            LEFT JOIN CboListInfo c ON c.CboListID = g.GroupLessonDbType LEFT JOIN TeacherInfo t ON t.TeacherID = g.TeacherID
            WHERE g.GroupLessonDbName LIKE CONCAT('%', @groupLessonDbName, '%') AND IFNULL(g.TrainingObjectives, '') LIKE CONCAT('%', @trainingObjectives, '%') ";

        /// <summary>
        /// 教案库：teacherId 为 -1 时不限教师；列出状态不低于 state 的教案（含历史版本）
        /// </summary>
        public List<GroupLessonDb> GetAllGroupLessonDb(string groupLessonDbName, string trainingObjectives, int teacherId, int state, DateTime begin, DateTime end)
        {
            // DATE() on both sides compares whole days, so the end day is included in full. For
            // example, begin and end on the same day return every plan created that day at any
            // time. The list includes every plan whose state is at or above state.
            string sql = Select + "AND (@teacherId = -1 OR g.TeacherID = @teacherId) AND g.GroupLessonState >= @state AND DATE(g.CreateDate) BETWEEN DATE(@begin) AND DATE(@end) ORDER BY g.CreateDate";
            return SqlHelper.GetList<GroupLessonDb>(sql, new { groupLessonDbName, trainingObjectives, teacherId, state, begin, end });
        }

        /// <summary>
        /// 某领域（-1 为全部）某月份可选用的教案
        /// </summary>
        public List<GroupLessonDb> GetAllGroupLessonDb(string groupLessonDbName, string trainingObjectives, int groupLessonDbType, int month)
        {
            string sql = Select + "AND (@groupLessonDbType = -1 OR g.GroupLessonDbType = @groupLessonDbType) AND g.GroupLessonDbMonth = @month AND g.GroupLessonState = @state ORDER BY g.GroupLessonDbId";
            // Only plans in exactly the Edited state qualify, unlike the minimum-state filter in
            // the other overload.
            return SqlHelper.GetList<GroupLessonDb>(sql, new { groupLessonDbName, trainingObjectives, groupLessonDbType, month, state = (int)GroupLessonState.Edited });
        }

        /// <summary>
        /// 新增教案，返回新教案的 ID
        /// </summary>
        public int InsertGroupLessonDb(GroupLessonDb g)
        {
            // The INSERT and SELECT LAST_INSERT_ID() run as one command on one connection, so the
            // scalar is this insert's id.
            return Convert.ToInt32(SqlHelper.GetSingleResult(@"INSERT INTO GroupLessonDb (GroupLessonDbName, GroupLessonDbType, GroupLessonDbMonth, TrainingObjectives, TrainingProcess, TeacherID, CreateDate, GroupLessonState)
                VALUES (@GroupLessonDbName, @GroupLessonDbType, @GroupLessonDbMonth, @TrainingObjectives, @TrainingProcess, @TeacherID, @CreateDate, @GroupLessonState); SELECT LAST_INSERT_ID();", g));
        }

        /// <summary>
        /// 添加人、添加时间和状态不变
        /// </summary>
        public int UpdateGroupLessonDb(GroupLessonDb g)
        {
            return SqlHelper.Update(@"UPDATE GroupLessonDb SET GroupLessonDbName = @GroupLessonDbName, GroupLessonDbType = @GroupLessonDbType, GroupLessonDbMonth = @GroupLessonDbMonth,
                TrainingObjectives = @TrainingObjectives, TrainingProcess = @TrainingProcess WHERE GroupLessonDbId = @GroupLessonDbId", g);
        }

        public int DeleteGroupLessonDb(int groupLessonDbId)
        {
            return SqlHelper.Update("DELETE FROM GroupLessonDb WHERE GroupLessonDbId = @groupLessonDbId", new { groupLessonDbId });
        }
    }
}
