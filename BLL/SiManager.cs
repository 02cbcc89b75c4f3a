/*
 * Reads SiBigScreen plans for a comma-separated list of children and saves one, with a new
 * SiService per call.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class SiManager
    {
        /// <summary>studentIds 为以逗号分隔的儿童编号</summary>
        public List<SiBigScreen> GetSiBigScreens(string studentIds) => new SiService().GetSiBigScreens(studentIds);

        /// <summary>保存儿童的方案，替换原有方案</summary>
        public int SaveSiBigScreen(SiBigScreen plan) => new SiService().SaveSiBigScreen(plan);
    }
}
