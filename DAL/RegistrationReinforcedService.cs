/*
 * Keeps a student's registered reinforcers in RegistrationReinforced. The read joins the student
 * name and looks up both ReinforcedType and ReinforcedSource in CboListInfo. Insert, update and
 * delete map the model's properties straight onto columns through SqlHelper. Columns keep their
 * stored spellings, such as RegistrationSatue and ReinForceSort, and the SQL must use those exact
 * names.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class RegistrationReinforcedService
    {
        /// <summary>
        /// status：0 使用，1 失效，2 全部
        /// </summary>
        public List<RegistrationReinforced> GetAllRegistrationReinforced(int studentId, int status)
        {
            // CboListInfo is joined twice under separate aliases, once per code column. LEFT JOIN
            // keeps rows whose code has no option, with that name left null. Status 2 turns the
            // filter off, while 0 or 1 must equal RegistrationSatue.
            string sql = @"SELECT r.*, s.StudentName, c1.SelectText AS ReinforcedTypeName, c2.SelectText AS ReinforcedSourceName FROM RegistrationReinforced r
                JOIN StudentInfo s ON s.StudentId = r.StudentId LEFT JOIN CboListInfo c1 ON c1.CboListID = r.ReinforcedType LEFT JOIN CboListInfo c2 ON c2.CboListID = r.ReinforcedSource
                WHERE r.StudentId = @studentId AND (@status = 2 OR r.RegistrationSatue = @status) ORDER BY r.ReinForceSort, r.RegistrationReinforcedId";
            return SqlHelper.GetList<RegistrationReinforced>(sql, new { studentId, status });
        }

        public int InsertRegistrationReinforced(RegistrationReinforced r)
        {
            // Returns the number of inserted rows, which is 1 on success.
            return SqlHelper.Update(@"INSERT INTO RegistrationReinforced (StudentId, ReinforcedType, ReinforcedName, ReinForceSort, RegistrationSatue, ReinforcedSource, RegistrationDemo, RegistrationDate, RegistrationUser)
                VALUES (@StudentId, @ReinforcedType, @ReinforcedName, @ReinForceSort, @RegistrationSatue, @ReinforcedSource, @RegistrationDemo, @RegistrationDate, @RegistrationUser)", r);
        }

        /// <summary>
        /// 登记时间不变
        /// </summary>
        public int UpdateRegistrationReinforcedById(RegistrationReinforced r)
        {
            // RegistrationDate is left out of SET, so it keeps its first value. Returns 0 when no
            // row has this id.
            return SqlHelper.Update(@"UPDATE RegistrationReinforced SET StudentId = @StudentId, ReinforcedType = @ReinforcedType, ReinforcedName = @ReinforcedName, ReinForceSort = @ReinForceSort,
                RegistrationSatue = @RegistrationSatue, ReinforcedSource = @ReinforcedSource, RegistrationDemo = @RegistrationDemo, RegistrationUser = @RegistrationUser
                WHERE RegistrationReinforcedId = @RegistrationReinforcedId", r);
        }

        public int DeleteRegistrationReinforced(int registrationReinforcedId)
        {
            return SqlHelper.Update("DELETE FROM RegistrationReinforced WHERE RegistrationReinforcedId = @registrationReinforcedId", new { registrationReinforcedId });
        }
    }
}
