/*
 * Drives the login form through its two text boxes, the auto-login box and the login button, and
 * checks three outcomes. A right pair closes the form with OK, and a new main form's status label
 * then shows the user's campus and name. A missing or wrong field gives exactly one message and
 * sets no current teacher. With auto-login ticked, the static AutoLogin restores the teacher until
 * DisableAutoLogin clears the saved setting.
 */
using System.Windows.Forms;
using NUnit.Framework;
using RehabilitationTms.Properties;
using RehabilitationTms.UserCenter;

namespace RehabilitationTms.Tests.Jobs
{
    public class LoginTests : UiTest
    {
        /// <summary>
        /// All three inputs are set before the click, so the login handler sees the whole input at
        /// once. The form is returned still shown, so callers can read its DialogResult.
        /// </summary>
        private FrmUserLogin ShowLogin(string loginName, string loginPwd, bool autoLogin = false)
        {
            FrmUserLogin frm = new FrmUserLogin();
            frm.Show();
            Get<TextBox>(frm, "txtLoginName").Text = loginName;
            Get<TextBox>(frm, "txtLoginPwd").Text = loginPwd;
            Get<CheckBox>(frm, "ckbAutoLogin").Checked = autoLogin;
            Click(frm, "btnLogin");
            return frm;
        }

        [Test]
        public void RightPairOpensMainWithCurrentUser()
        {
            FrmUserLogin frm = ShowLogin("yuyan", "123456");
            Assert.AreEqual(DialogResult.OK, frm.DialogResult);
            // The main form is built only after login because its status label must reflect the
            // current teacher that the login set.
            FrmMain main = new FrmMain();
            Assert.AreEqual("当前用户：[阳光校区] 吴语言", Get<ToolStripStatusLabel>(main, "tslbl").Text);
        }

        [TestCase("yuyan", "wrong", "账号或密码错误！")]
        [TestCase("", "123456", "请输入登录账号！")]
        [TestCase("yuyan", "", "请输入登录密码！")]
        public void BadLoginRefused(string loginName, string loginPwd, string message)
        {
            FrmUserLogin frm = ShowLogin(loginName, loginPwd);
            // Boxes must hold this one message and nothing else, so each refused case stops at its
            // own prompt.
            Assert.AreEqual(new[] { message }, Boxes);
            Assert.AreNotEqual(DialogResult.OK, frm.DialogResult);
            Assert.IsNull(Program.objCurrentTeacher);
        }

        [Test]
        public void AutoLoginUntilExit()
        {
            ShowLogin("gantong", "123456", autoLogin: true);
            // The current teacher is cleared so that AutoLogin has to load the teacher again from
            // what the ticked login stored, instead of keeping the one just logged in.
            Program.objCurrentTeacher = null;
            Assert.IsTrue(FrmUserLogin.AutoLogin());
            Assert.AreEqual("郑感统", Program.objCurrentTeacher.TeacherName);

            // After DisableAutoLogin the saved AutoLogin setting is false and AutoLogin returns
            // false, even though a login had ticked it.
            FrmUserLogin.DisableAutoLogin();
            Assert.IsFalse(Settings.Default.AutoLogin);
            Assert.IsFalse(FrmUserLogin.AutoLogin());
        }
    }
}
