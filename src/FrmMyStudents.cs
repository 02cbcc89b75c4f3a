/*
 * Lists the children that belong to the current teacher in one read-only grid, and lets the user
 * narrow the list by name or return to the full list. The first load and the show-all button both
 * go through LoadAllStudents. The find button calls StudentInfoManager.GetStudentByName with the
 * same teacher ID and the trimmed text. Every path puts a new BindingList in the grid's
 * DataSource, so the grid shows only the result of the last query.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RehabilitationTms
{
    /// <summary>
    /// 儿童信息表单
    /// 显示教师名下所有儿童，支持按姓名精确查找、显示全部
    /// </summary>
    public class FrmMyStudents : Form
    {
        private StudentInfoManager objStudentInfoManager = new StudentInfoManager();

        #region 窗体控件

        private System.ComponentModel.IContainer components = null;

        // 控件
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.DataGridView dgvStudents;

        // DataGridView 列
        private DataGridViewTextBoxColumn colStudentName;
        private DataGridViewTextBoxColumn colGender;
        private DataGridViewTextBoxColumn colBirthday;
        private DataGridViewTextBoxColumn colBeginDate;
        private DataGridViewTextBoxColumn colParentName;
        private DataGridViewTextBoxColumn colPhoneNumber1;
        private DataGridViewTextBoxColumn colPhoneNumber2;
        private DataGridViewTextBoxColumn colStuAddress;
        private DataGridViewTextBoxColumn colIsLeave;
        private DataGridViewTextBoxColumn colLeaveBeginDate;
        private DataGridViewTextBoxColumn colLeaveEndDate;

        #endregion

        public FrmMyStudents()
        {
            InitializeComponent();
            // Set before the first DataSource so that only the eleven designer columns appear,
            // each bound by DataPropertyName to a StudentInfo property.
            dgvStudents.AutoGenerateColumns = false;
            LoadAllStudents();
        }

        /// <summary>加载该教师所有儿童信息</summary>
        private void LoadAllStudents()
        {
            List<StudentInfo> list = objStudentInfoManager.GetAllStudentInfo(
                Program.objCurrentTeacher.TeacherID);
            dgvStudents.DataSource = new BindingList<StudentInfo>(list);
        }

        /// <summary>查找儿童按钮点击</summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Input made only of spaces counts as empty: "  " trims to length 0, so no query runs
            // and focus returns to the text box.
            if (txtStudentName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入儿童姓名，至少一个字！", "信息提示");
                txtStudentName.Focus();
                return;
            }

            List<StudentInfo> list = objStudentInfoManager.GetStudentByName(
                Program.objCurrentTeacher.TeacherID,
                txtStudentName.Text.Trim());
            // The grid is rebound even when nothing matches, so an empty result clears the
            // previous rows before the message appears.
            dgvStudents.DataSource = new BindingList<StudentInfo>(list);

            if (list.Count == 0)
            {
                MessageBox.Show("没有查找到该儿童", "信息提示");
            }
        }

        /// <summary>显示全部按钮点击</summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Clearing the box stops it from showing a name that no longer matches the full list
            // now on screen.
            txtStudentName.Text = "";
            LoadAllStudents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            lblName = new System.Windows.Forms.Label();
            txtStudentName = new System.Windows.Forms.TextBox();
            btnFind = new System.Windows.Forms.Button();
            btnShowAll = new System.Windows.Forms.Button();
            dgvStudents = new System.Windows.Forms.DataGridView();
            colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPhoneNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPhoneNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStuAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colIsLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLeaveBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLeaveEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvStudents).BeginInit();
            this.SuspendLayout();
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Location = new Point(12, 16);
            lblName.Name = "lblName";
            lblName.Size = new Size(65, 12);
            lblName.TabIndex = 0;
            lblName.Text = "儿童姓名：";
            //
            // txtStudentName
            //
            txtStudentName.Location = new Point(83, 12);
            txtStudentName.MaxLength = 10;
            txtStudentName.Name = "txtStudentName";
            txtStudentName.Size = new Size(150, 21);
            txtStudentName.TabIndex = 1;
            //
            // btnFind
            //
            btnFind.Location = new Point(246, 10);
            btnFind.Name = "btnFind";
            btnFind.Size = new Size(100, 27);
            btnFind.TabIndex = 2;
            btnFind.Text = "查找儿童";
            btnFind.UseVisualStyleBackColor = true;
            btnFind.Click += new System.EventHandler(btnFind_Click);
            //
            // btnShowAll
            //
            btnShowAll.Location = new Point(358, 10);
            btnShowAll.Name = "btnShowAll";
            btnShowAll.Size = new Size(100, 27);
            btnShowAll.TabIndex = 3;
            btnShowAll.Text = "显示全部";
            btnShowAll.UseVisualStyleBackColor = true;
            btnShowAll.Click += new System.EventHandler(btnShowAll_Click);
            //
            // dgvStudents
            //
            dgvStudents.AllowUserToAddRows = false;
            dgvStudents.AllowUserToDeleteRows = false;
            dgvStudents.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvStudents.BackgroundColor = SystemColors.ButtonFace;
            dgvStudents.Columns.AddRange(
                colStudentName, colGender, colBirthday, colBeginDate, colParentName,
                colPhoneNumber1, colPhoneNumber2, colStuAddress, colIsLeave,
                colLeaveBeginDate, colLeaveEndDate);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvStudents.DefaultCellStyle = dataGridViewCellStyle1;
            dgvStudents.Location = new Point(12, 47);
            dgvStudents.Name = "dgvStudents";
            dgvStudents.ReadOnly = true;
            dgvStudents.RowTemplate.Height = 23;
            dgvStudents.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStudents.Size = new Size(1126, 600);
            dgvStudents.TabIndex = 4;
            //
            // colStudentName
            //
            colStudentName.DataPropertyName = "StudentName";
            colStudentName.HeaderText = "儿童姓名";
            colStudentName.Name = "colStudentName";
            colStudentName.ReadOnly = true;
            colStudentName.Width = 80;
            //
            // colGender
            //
            colGender.DataPropertyName = "Gender";
            colGender.HeaderText = "性别";
            colGender.Name = "colGender";
            colGender.ReadOnly = true;
            colGender.Width = 50;
            //
            // colBirthday
            //
            colBirthday.DataPropertyName = "Birthday";
            colBirthday.HeaderText = "出生年月";
            colBirthday.Name = "colBirthday";
            colBirthday.ReadOnly = true;
            colBirthday.Width = 80;
            //
            // colBeginDate
            //
            colBeginDate.DataPropertyName = "BeginDate";
            colBeginDate.HeaderText = "入学时间";
            colBeginDate.Name = "colBeginDate";
            colBeginDate.ReadOnly = true;
            colBeginDate.Width = 80;
            //
            // colParentName
            //
            colParentName.DataPropertyName = "ParentName";
            colParentName.HeaderText = "家长姓名";
            colParentName.Name = "colParentName";
            colParentName.ReadOnly = true;
            colParentName.Width = 80;
            //
            // colPhoneNumber1
            //
            colPhoneNumber1.DataPropertyName = "PhoneNumber1";
            colPhoneNumber1.HeaderText = "联系电话1";
            colPhoneNumber1.Name = "colPhoneNumber1";
            colPhoneNumber1.ReadOnly = true;
            colPhoneNumber1.Width = 90;
            //
            // colPhoneNumber2
            //
            colPhoneNumber2.DataPropertyName = "PhoneNumber2";
            colPhoneNumber2.HeaderText = "联系电话2";
            colPhoneNumber2.Name = "colPhoneNumber2";
            colPhoneNumber2.ReadOnly = true;
            colPhoneNumber2.Width = 90;
            //
            // colStuAddress
            //
            colStuAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colStuAddress.DataPropertyName = "StuAddress";
            colStuAddress.HeaderText = "家庭地址";
            colStuAddress.Name = "colStuAddress";
            colStuAddress.ReadOnly = true;
            //
            // colIsLeave
            //
            colIsLeave.DataPropertyName = "IsLeave";
            colIsLeave.HeaderText = "请假状态";
            colIsLeave.Name = "colIsLeave";
            colIsLeave.ReadOnly = true;
            colIsLeave.Width = 80;
            //
            // colLeaveBeginDate
            //
            colLeaveBeginDate.DataPropertyName = "LeaveBeginDate";
            colLeaveBeginDate.HeaderText = "请假开始时间";
            colLeaveBeginDate.Name = "colLeaveBeginDate";
            colLeaveBeginDate.ReadOnly = true;
            colLeaveBeginDate.Width = 90;
            //
            // colLeaveEndDate
            //
            colLeaveEndDate.DataPropertyName = "LeaveEndDate";
            colLeaveEndDate.HeaderText = "请假结束时间";
            colLeaveEndDate.Name = "colLeaveEndDate";
            colLeaveEndDate.ReadOnly = true;
            colLeaveEndDate.Width = 90;
            //
            // FrmMyStudents
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1150, 665);
            Controls.Add(dgvStudents);
            Controls.Add(btnShowAll);
            Controls.Add(btnFind);
            Controls.Add(txtStudentName);
            Controls.Add(lblName);
            Name = "FrmMyStudents";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "儿童信息";
            ((System.ComponentModel.ISupportInitialize)dgvStudents).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
