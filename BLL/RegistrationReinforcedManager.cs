/*
 * Lists, adds, updates and deletes a child's registered reinforcers through one shared
 * RegistrationReinforcedService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class RegistrationReinforcedManager
    {
        /// <summary>
        /// One instance serves all four methods of a manager.
        /// </summary>
        private RegistrationReinforcedService objRegistrationReinforcedService = new RegistrationReinforcedService();

        /// <summary>status：0 使用，1 失效，2 全部</summary>
        public List<RegistrationReinforced> GetAllRegistrationReinforced(int studentId, int status) => objRegistrationReinforcedService.GetAllRegistrationReinforced(studentId, status);

        /// <summary>
        /// The whole object r is handed down unchanged; no fields are checked here.
        /// </summary>
        public int InsertRegistrationReinforced(RegistrationReinforced r) => objRegistrationReinforcedService.InsertRegistrationReinforced(r);

        public int UpdateRegistrationReinforcedById(RegistrationReinforced r) => objRegistrationReinforcedService.UpdateRegistrationReinforcedById(r);

        public int DeleteRegistrationReinforced(int registrationReinforcedId) => objRegistrationReinforcedService.DeleteRegistrationReinforced(registrationReinforcedId);
    }
}
