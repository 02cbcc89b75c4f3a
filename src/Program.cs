/*
 * Starts the client; the main window opens only once a teacher is signed in, which the other forms
 * read from objCurrentTeacher.
 */
using System;
using System.Windows.Forms;
using Models;
using RehabilitationTms.UserCenter;

namespace RehabilitationTms
{
    static class Program
    {
        /// <summary>
        /// 当前登录的教师
        /// </summary>
        public static TeacherInfo objCurrentTeacher;

        /// <summary>
        /// 自动登录成功或在登录窗体登录后进入主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The || short-circuits, so the dialog appears only when the remembered login fails,
            // and cancelling it ends the program.
            if (FrmUserLogin.AutoLogin() || new FrmUserLogin().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FrmMain());
            }
        }
    }
}
