/*
 * Signs a teacher in, either through the dialog or silently from stored settings, and puts the
 * result in Program.objCurrentTeacher. The dialog requires both fields, calls TeacherLogin, and
 * closes with OK on success. When auto-login is checked, it also stores the LoginName and LoginPwd
 * of the returned teacher. AutoLogin replays those stored values at startup, and DisableAutoLogin
 * clears them and switches the flag off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using Models;
using RehabilitationTms.Properties;

namespace RehabilitationTms.UserCenter
{
    /// <summary>
    /// 教师登录；勾选自动登录时记住账号，下次启动直接登录
    /// </summary>
    public class FrmUserLogin : Form
    {
        private Label lblLoginName;
        private Label lblLoginPwd;
        private TextBox txtLoginName;
        private TextBox txtLoginPwd;
        private CheckBox ckbAutoLogin;
        private Button btnLogin;
        private Button btnCancel;

        public FrmUserLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtLoginName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入登录账号！", "信息提示");
                txtLoginName.Focus();
                return;
            }
            // Unlike the account name, the password is not trimmed, so leading and trailing spaces
            // count.
            if (txtLoginPwd.Text.Length == 0)
            {
                MessageBox.Show("请输入登录密码！", "信息提示");
                txtLoginPwd.Focus();
                return;
            }
            TeacherInfo teacher = new TeacherInfoManager().TeacherLogin(txtLoginName.Text.Trim(), txtLoginPwd.Text);
            if (teacher == null)
            {
                MessageBox.Show("账号或密码错误！", "信息提示");
                txtLoginPwd.Focus();
                return;
            }
            Program.objCurrentTeacher = teacher;
            if (ckbAutoLogin.Checked)
            {
                Settings.Default.AutoLogin = true;
                Settings.Default.LoginName = teacher.LoginName;
                Settings.Default.LoginPwd = teacher.LoginPwd;
                Settings.Default.Save();
            }
            // Setting DialogResult closes the modal dialog, and Main then starts the main window.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 记住的账号仍然有效时登录该教师并返回 true
        /// </summary>
        public static bool AutoLogin()
        {
            if (!Settings.Default.AutoLogin) return false;
            Program.objCurrentTeacher = new TeacherInfoManager().TeacherLogin(Settings.Default.LoginName, Settings.Default.LoginPwd);
            // A failed replay leaves objCurrentTeacher null, and Main falls back to the login
            // dialog.
            return Program.objCurrentTeacher != null;
        }

        /// <summary>
        /// 取消自动登录，清除记住的账号
        /// </summary>
        public static void DisableAutoLogin()
        {
            Settings.Default.AutoLogin = false;
            Settings.Default.LoginName = "";
            Settings.Default.LoginPwd = "";
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            this.lblLoginName = new Label();
            this.lblLoginPwd = new Label();
            this.txtLoginName = new TextBox();
            this.txtLoginPwd = new TextBox();
            this.ckbAutoLogin = new CheckBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new Point(40, 38);
            this.lblLoginName.Text = "账  号：";
            this.txtLoginName.Location = new Point(110, 34);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new Size(180, 21);
            this.lblLoginPwd.AutoSize = true;
            this.lblLoginPwd.Location = new Point(40, 78);
            this.lblLoginPwd.Text = "密  码：";
            this.txtLoginPwd.Location = new Point(110, 74);
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.PasswordChar = '*';
            this.txtLoginPwd.Size = new Size(180, 21);
            this.ckbAutoLogin.AutoSize = true;
            this.ckbAutoLogin.Location = new Point(110, 110);
            this.ckbAutoLogin.Name = "ckbAutoLogin";
            this.ckbAutoLogin.Text = "自动登录";
            this.btnLogin.Location = new Point(110, 145);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 28);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Location = new Point(215, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 200);
            this.Controls.AddRange(new Control[] { this.lblLoginName, this.txtLoginName, this.lblLoginPwd, this.txtLoginPwd, this.ckbAutoLogin, this.btnLogin, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "康复师业务端登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
