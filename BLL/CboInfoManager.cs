/*
 * Loads the option list for a drop-down, keyed by module and field name, from CboInfoService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public static class CboInfoManager
    {
        public static List<CboListInfo> GetCboList(string moduleName, string fieldName) => new CboInfoService().GetCboList(moduleName, fieldName);
    }
}
