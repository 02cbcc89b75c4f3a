using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class GoalManagementManager
    {
        private GoalManagementService objGoalManagementService = new GoalManagementService();

        public List<GoalManagement> GetAllGoalManagement(int teacherId, int goalCode) => objGoalManagementService.GetAllGoalManagement(teacherId, goalCode);
    }
}
