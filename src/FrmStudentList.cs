/*
 * Shows the current teacher's children in a read-only, single-row-select grid and hands the chosen
 * one back through retuenStudentInfo when the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 儿童列表：选择当前教师名下的一名儿童，确定后由 retuenStudentInfo 返回
    /// </summary>
    public class FrmStudentList : Form
    {
        private StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        private List<StudentInfo> list;
        /// <summary>
        /// 确定时所选的儿童
        /// </summary>
        public StudentInfo retuenStudentInfo;
        private DataGridView dgvStudent;
        private DataGridViewTextBoxColumn StudentId;
        private DataGridViewTextBoxColumn StudentName;
        private DataGridViewTextBoxColumn Gender;
        private DataGridViewTextBoxColumn Birthday;
        private DataGridViewTextBoxColumn StudentStatus;
        private Button btnOk;
        private Button btnClose;

        public FrmStudentList()
        {
            InitializeComponent();
            dgvStudent.AutoGenerateColumns = false;
            // The list is kept so btnOk_Click can return the full StudentInfo, not just the grid
            // row.
            list = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentTeacher.TeacherID);
            dgvStudent.DataSource = new BindingList<StudentInfo>(list);
        }

        /// <summary>
        /// 打开时不选中任何儿童，未点选儿童时确定被拒绝
        /// </summary>
        private void FrmStudentList_Shown(object sender, EventArgs e)
        {
            dgvStudent.ClearSelection();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvStudent.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择儿童！", "信息提示");
                return;
            }
            // The hidden StudentId column, read by name, maps the selected row back to its entry;
            // the grid is bound to this same list, so First finds a match.
            retuenStudentInfo = list.First(s => s.StudentId == Convert.ToInt32(dgvStudent.SelectedRows[0].Cells["StudentId"].Value));
            // Closing with 关闭 returns Cancel through btnClose.DialogResult and leaves
            // retuenStudentInfo unset.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dgvStudent = new DataGridView();
            this.StudentId = new DataGridViewTextBoxColumn();
            this.StudentName = new DataGridViewTextBoxColumn();
            this.Gender = new DataGridViewTextBoxColumn();
            this.Birthday = new DataGridViewTextBoxColumn();
            this.StudentStatus = new DataGridViewTextBoxColumn();
            this.btnOk = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)(this.dgvStudent)).BeginInit();
            this.SuspendLayout();
            this.dgvStudent.AllowUserToAddRows = false;
            this.dgvStudent.AllowUserToDeleteRows = false;
            this.dgvStudent.ReadOnly = true;
            this.dgvStudent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudent.MultiSelect = false;
            this.dgvStudent.Columns.AddRange(new DataGridViewColumn[] { this.StudentId, this.StudentName, this.Gender, this.Birthday, this.StudentStatus });
            this.dgvStudent.Location = new Point(12, 12);
            this.dgvStudent.Name = "dgvStudent";
            this.dgvStudent.RowTemplate.Height = 23;
            this.dgvStudent.Size = new Size(460, 300);
            this.StudentId.DataPropertyName = "StudentId";
            this.StudentId.Name = "StudentId";
            this.StudentId.Visible = false;
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.Gender.DataPropertyName = "Gender";
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.Width = 60;
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.Birthday.HeaderText = "出生日期";
            this.Birthday.Name = "Birthday";
            this.StudentStatus.DataPropertyName = "StudentStatus";
            this.StudentStatus.HeaderText = "状态";
            this.StudentStatus.Name = "StudentStatus";
            this.btnOk.Location = new Point(296, 322);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(392, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.Text = "关闭";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(484, 362);
            this.Controls.AddRange(new Control[] { this.dgvStudent, this.btnOk, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStudentList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "儿童列表";
            this.Shown += new EventHandler(this.FrmStudentList_Shown);
            ((ISupportInitialize)(this.dgvStudent)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
