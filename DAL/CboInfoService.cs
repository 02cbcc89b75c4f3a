/*
 * Reads the CboListInfo rows that match both a module name and a field name, ordered by CboListID.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class CboInfoService
    {
        public List<CboListInfo> GetCboList(string moduleName, string fieldName)
        {
            return SqlHelper.GetList<CboListInfo>("SELECT * FROM CboListInfo WHERE ModuleName = @moduleName AND FieldName = @fieldName ORDER BY CboListID", new { moduleName, fieldName });
        }
    }
}
