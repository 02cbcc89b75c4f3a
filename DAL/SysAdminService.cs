/*
 * Looks up the update record for one system name by exact match, through SqlHelper.GetModel.
 */
using Models;

namespace DAL
{
    public class SysAdminService
    {
        public UpdateSystem GetUpdateSystem(string systemName)
        {
            return SqlHelper.GetModel<UpdateSystem>("SELECT * FROM UpdateSystem WHERE SystemName = @systemName", new { systemName });
        }
    }
}
