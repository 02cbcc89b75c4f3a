/*
 * Looks up a teacher at login by name and password, and saves the teacher's own contact and bank
 * details.
 */
using Models;

namespace DAL
{
    public class TeacherInfoService
    {
        public TeacherInfo TeacherLogin(string loginName, string loginPwd)
        {
            return SqlHelper.GetModel<TeacherInfo>("SELECT * FROM TeacherInfo WHERE LoginName = @loginName AND LoginPwd = @loginPwd", new { loginName, loginPwd });
        }

        public int ModifyTeacherInfo(TeacherInfo teacher)
        {
            // Only the ID number, contact and two bank account columns are written; login name,
            // password, name and post keep their stored values.
            string sql = "UPDATE TeacherInfo SET IDNumber = @IDNumber, Telephone = @Telephone, HomeAddress = @HomeAddress, BankCardNo = @BankCardNo, BankName = @BankName, BankCardNo2 = @BankCardNo2, BankName2 = @BankName2 WHERE TeacherID = @TeacherID";
            return SqlHelper.Update(sql, new { teacher.IDNumber, teacher.Telephone, teacher.HomeAddress, teacher.BankCardNo, teacher.BankName, teacher.BankCardNo2, teacher.BankName2, teacher.TeacherID });
        }
    }
}
