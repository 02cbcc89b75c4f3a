/*
 * Reads, adds and deletes the goals teachers set for children, forwarding each call to one shared
 * GoalManagementService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class GoalManagementManager
    {
        private GoalManagementService objGoalManagementService = new GoalManagementService();

        /// <summary>
        /// Filters by teacher and goal code; the three-argument overload below filters by child and
        /// assessment instead.
        /// </summary>
        public List<GoalManagement> GetAllGoalManagement(int teacherId, int goalCode) => objGoalManagementService.GetAllGoalManagement(teacherId, goalCode);

        /// <summary>教师为儿童从某评估目标库中制定的目标</summary>
        public List<GoalManagement> GetAllGoalManagement(int teacherId, int studentId, string assessment) => objGoalManagementService.GetAllGoalManagement(teacherId, studentId, assessment);

        /// <summary>已有的同一目标不再添加；返回添加的条数</summary>
        public int InsertGoalManagement(List<GoalManagement> list) => objGoalManagementService.InsertGoalManagement(list);

        public int DeleteGoalManagement(int goalManagementId) => objGoalManagementService.DeleteGoalManagement(goalManagementId);
    }
}
