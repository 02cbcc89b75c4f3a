/*
 * Logs a teacher in and saves changes to a teacher's details through one shared
 * TeacherInfoService.
 */
using DAL;
using Models;

namespace BLL
{
    public class TeacherInfoManager
    {
        private TeacherInfoService objTeacherInfoService = new TeacherInfoService();

        /// <summary>
        /// 账号与密码都相符时返回该教师，否则返回 null
        /// </summary>
        public TeacherInfo TeacherLogin(string loginName, string loginPwd) => objTeacherInfoService.TeacherLogin(loginName, loginPwd);

        public int ModifyTeacherInfo(TeacherInfo teacher) => objTeacherInfoService.ModifyTeacherInfo(teacher);
    }
}
