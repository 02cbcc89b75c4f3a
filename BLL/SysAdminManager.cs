/*
 * Reads the update record for a named system through a new SysAdminService.
 */
using DAL;
using Models;

namespace BLL
{
    public class SysAdminManager
    {
        public UpdateSystem GetUpdateSystem(string systemName) => new SysAdminService().GetUpdateSystem(systemName);
    }
}
