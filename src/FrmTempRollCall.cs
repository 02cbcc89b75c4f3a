/*
 * Records a one-off roll call for a single student outside the regular class list. The constructor
 * checks a permission bit on the current teacher. If it is not set, searching and calling are
 * disabled; otherwise the timetable combo box is filled. A name search fills the grid and
 * studentList, and double-clicking a row copies that student into the labels and loads their
 * lessons. The call button then checks those choices, builds one TeacherCallList holding one
 * GoToClassList entry and passes it to CallManager, and on success clears the student side of the
 * form.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RehabilitationTms
{
    public class FrmTempRollCall : Form
    {
        /// <summary>
        /// Results of the latest name search, kept so a double-clicked grid row can be matched back
        /// to its full StudentInfo by ID; emptied by ResetForm.
        /// </summary>
        private List<StudentInfo> studentList = new List<StudentInfo>();
        /// <summary>
        /// Set once in the constructor from the current teacher; when false the find and call
        /// buttons stay disabled for the life of the form.
        /// </summary>
        private bool hasPermission;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblNameTitle;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView dgvStudents;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.GroupBox groupCall;
        private System.Windows.Forms.Label lblStudentIdTitle;
        private System.Windows.Forms.Label lblStudentId;
        private System.Windows.Forms.Label lblStudentNameTitle;
        private System.Windows.Forms.Label lblStudentName;
        private System.Windows.Forms.Label lblTimeTableTitle;
        private System.Windows.Forms.ComboBox cboTimeTable;
        private System.Windows.Forms.Label lblLessonTitle;
        private System.Windows.Forms.ComboBox cboLesson;
        private System.Windows.Forms.Label lblNumberTitle;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Button btnCall;

        public FrmTempRollCall()
        {
            this.InitializeComponent();
            // Stops the grid from adding a column per StudentInfo property, so only the two
            // designer columns appear, bound through DataPropertyName to StudentId and
            // StudentName.
            this.dgvStudents.AutoGenerateColumns = false;
            
            // Only the bit with value 32 of GoalType is tested; any other bits are ignored.
            this.hasPermission = (Program.objCurrentTeacher.GoalType & 32) != 0;

            if (!this.hasPermission)
            {
                lblInfo.Text = "你没有自主调课点名的权限，请联系管理员开通!";
                btnFind.Enabled = false;
                btnCall.Enabled = false;
            }
            else
            {
                lblInfo.Text = "请输入儿童姓名查找，双击选中后填写点名信息。";
                // Bind TimeTable
                cboTimeTable.ValueMember = "TimeTableId";
                cboTimeTable.DisplayMember = "TimeTableName";
                // The timetable list depends only on the teacher's class, so it is loaded once
                // here and kept across ResetForm, unlike the lesson list.
                cboTimeTable.DataSource = new TimeTalbeManager().GetAllTimeTableLongName(Convert.ToInt32(Program.objCurrentTeacher.ClassId));
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (this.txtStudentName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入儿童姓名，至少一个字！", "信息提示");
                this.txtStudentName.Focus();
                return;
            }

            // Use BLL to find student
            // Using GetStudentByName(classId, name)
            this.studentList = new StudentInfoManager().GetStudentByName(Program.objCurrentTeacher.ClassId.ToString(), this.txtStudentName.Text.Trim());

            // A fresh BindingList wraps each search result, so the grid always shows exactly the
            // latest studentList, including an empty one.
            this.dgvStudents.DataSource = new BindingList<StudentInfo>(this.studentList);
            if (this.studentList.Count == 0)
            {
                MessageBox.Show("没有查找到该儿童", "信息提示");
            }
        }

        private void dgvStudents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvStudents.CurrentRow == null) return;
            
            // The ID is read from the grid's current row and then looked up in studentList, so the
            // row must come from the latest search or the method returns without changes.
            int id = Convert.ToInt32(this.dgvStudents.CurrentRow.Cells["colStudentId"].Value);
            StudentInfo studentInfo = this.studentList.Find(b => b.StudentId == id);
            
            if (studentInfo == null) return;
            
            this.lblStudentId.Text = studentInfo.StudentId.ToString();
            this.lblStudentName.Text = studentInfo.StudentName;
            
            // Load Lessons
            this.cboLesson.ValueMember = "LessonId";
            this.cboLesson.DisplayMember = "LessonName";
            // Lessons are loaded per student, so cboLesson stays empty until a row is
            // double-clicked, and btnCall then stops at the lesson check.
            this.cboLesson.DataSource = new LessonManager().GetAllLessonesInfo(Program.objCurrentTeacher.ClassId.ToString(), studentInfo.StudentId);
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.lblStudentId.Text))
            {
                MessageBox.Show("必须先查找并选择学生才能点名！", "信息提示");
                return;
            }
            if (this.cboTimeTable.SelectedIndex == -1)
            {
                MessageBox.Show("请选择节次!", "信息提示");
                this.cboTimeTable.Focus();
                return;
            }
            if (this.cboLesson.SelectedIndex == -1)
            {
                MessageBox.Show("请选择课程!", "信息提示");
                this.cboLesson.Focus();
                return;
            }
            if (!DataValidate.IsInteger(this.txtNumber.Text))
            {
                MessageBox.Show("扣除的课时数必须大于0的整数!", "信息提示");
                this.txtNumber.Focus();
                return;
            }

            TeacherInfo curTeacher = Program.objCurrentTeacher;
            TimeTable timeTable = new TimeTalbeManager().GetTimeTableById(Convert.ToInt32(this.cboTimeTable.SelectedValue));
            CallManager callManager = new CallManager();
            // Both keys share a yyMMdd date prefix plus the timetable name. The student key ends
            // with the student's name in brackets and the teacher key with the teacher ID, for
            // example <yyMMdd><TimeTableName>[7] for teacher 7.
            string date = DateTime.Now.ToString("yyMMdd");
            string serialNumber = date + timeTable.TimeTableName + "[" + this.lblStudentName.Text + "]";
            string serialNumberT = date + timeTable.TimeTableName + "[" + curTeacher.TeacherID.ToString() + "]";

            // Because the teacher key has no student part, a second call by the same teacher in
            // the same slot on the same day is refused, even for another student.
            if (callManager.IsTeacherCallList(serialNumberT))
            {
                MessageBox.Show("这节课你已经点名，不能重复点名!", "信息提示");
                return;
            }

            LessonesInfo lessonInfo = new LessonManager().GetLessonesInfoById(Convert.ToInt32(this.cboLesson.SelectedValue));
            // The period from GetPeriod is scaled by 100; for example a returned 1.5 is stored as
            // 150 in Period1.
            decimal periodStandard = callManager.GetPeriod(curTeacher.TeacherID, lessonInfo.LessonId, 1) * 100;
            int studentId = Convert.ToInt32(this.lblStudentId.Text);
            List<GoToClassList> goToClassList = new List<GoToClassList>();

            // Only lesson type 20103 charges the student: cost is count times unit price, so 2
            // lessons at a unit price of 80 give 160. Other types record zero lessons and zero
            // cost for the student.
            if (lessonInfo.LessonType == 20103)
            {
                goToClassList.Add(new GoToClassList
                {
                    StudentSerialNumber = serialNumber,
                    StudentId = studentId,
                    StuName = this.lblStudentName.Text,
                    LessonNum = Convert.ToInt32(this.txtNumber.Text),
                    LessonCost = Convert.ToInt32(this.txtNumber.Text) * callManager.GetUnitPrice(studentId, lessonInfo.LessonId)
                });
            }
            else
            {
                goToClassList.Add(new GoToClassList
                {
                    StudentSerialNumber = serialNumber,
                    StudentId = studentId,
                    StuName = this.lblStudentName.Text,
                    LessonNum = 0,
                    LessonCost = 0
                });
            }

            // Describes a single-teacher call: teacher 1 takes a 100 share and the full period,
            // teacher 2 is -1 with a 0 share, and one student attends. DeductNum keeps the entered
            // count even when the student entry holds zero.
            TeacherCallList teacherCallList = new TeacherCallList
            {
                TeacherSerialNumber = serialNumberT,
                ClassId = curTeacher.ClassId,
                TimeTableName = timeTable.TimeTableName,
                LTClassName = "调课-" + this.cboLesson.Text + curTeacher.TeacherName,
                LessonId = lessonInfo.LessonId,
                LessonType = lessonInfo.LessonType,
                LessonName = lessonInfo.LessonName,
                DeductNum = Convert.ToInt32(this.txtNumber.Text),
                DeductPeriod = 0,
                ActualSchoolNum = 1,
                StudentNames = this.lblStudentName.Text,
                TeacherId1 = curTeacher.TeacherID,
                LPProportion1 = 100,
                Period1 = periodStandard,
                TeacherId2 = -1,
                LPProportion2 = 0,
                Period2 = 0,
                CallListType = 1,
                CallListName = curTeacher.TeacherName,
                TeacherCallDate = DateTime.Now,
                goToClassLists = goToClassList
            };

            // On failure nothing is reset, so the user can retry with the same entries.
            if (callManager.InsertTeacherCallList(teacherCallList))
            {
                MessageBox.Show("点名成功！", "信息提示");
                ResetForm();
            }
            else
            {
                MessageBox.Show("点名发生错误！", "信息提示");
            }
        }

        /// <summary>
        /// Clears the search and the selected student and sets the count back to 1. The timetable
        /// selection is left as it was. The grid is unbound before studentList is cleared.
        /// </summary>
        private void ResetForm()
        {
            this.txtStudentName.Text = "";
            this.dgvStudents.DataSource = null;
            this.studentList.Clear();
            
            this.lblStudentId.Text = "";
            this.lblStudentName.Text = "";
            this.cboLesson.DataSource = null;
            this.txtNumber.Text = "1";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid's BeginInit and the SuspendLayout calls hold off layout until
        /// every control is set up, and are matched by EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblNameTitle = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.dgvStudents = new System.Windows.Forms.DataGridView();
            this.colStudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupCall = new System.Windows.Forms.GroupBox();
            this.lblStudentIdTitle = new System.Windows.Forms.Label();
            this.lblStudentId = new System.Windows.Forms.Label();
            this.lblStudentNameTitle = new System.Windows.Forms.Label();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.lblTimeTableTitle = new System.Windows.Forms.Label();
            this.cboTimeTable = new System.Windows.Forms.ComboBox();
            this.lblLessonTitle = new System.Windows.Forms.Label();
            this.cboLesson = new System.Windows.Forms.ComboBox();
            this.lblNumberTitle = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.btnCall = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.dgvStudents)).BeginInit();
            this.groupCall.SuspendLayout();
            this.SuspendLayout();

            // lblInfo
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(12, 15);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(65, 12);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "提示信息";

            // lblNameTitle
            this.lblNameTitle.AutoSize = true;
            this.lblNameTitle.Location = new System.Drawing.Point(12, 45);
            this.lblNameTitle.Name = "lblNameTitle";
            this.lblNameTitle.Size = new System.Drawing.Size(65, 12);
            this.lblNameTitle.TabIndex = 1;
            this.lblNameTitle.Text = "儿童姓名：";

            // txtStudentName
            this.txtStudentName.Location = new System.Drawing.Point(83, 41);
            this.txtStudentName.MaxLength = 10;
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(150, 21);
            this.txtStudentName.TabIndex = 2;

            // btnFind
            this.btnFind.Location = new System.Drawing.Point(246, 39);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(100, 27);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "查找儿童";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);

            // dgvStudents
            this.dgvStudents.AllowUserToAddRows = false;
            this.dgvStudents.AllowUserToDeleteRows = false;
            this.dgvStudents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvStudents.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvStudents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStudentId,
            this.colStudentName});
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvStudents.DefaultCellStyle = dataGridViewCellStyle;
            this.dgvStudents.Location = new System.Drawing.Point(12, 75);
            this.dgvStudents.Name = "dgvStudents";
            this.dgvStudents.ReadOnly = true;
            this.dgvStudents.RowTemplate.Height = 23;
            this.dgvStudents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudents.Size = new System.Drawing.Size(390, 500);
            this.dgvStudents.TabIndex = 4;
            this.dgvStudents.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudents_CellDoubleClick);

            // colStudentId
            this.colStudentId.DataPropertyName = "StudentId";
            this.colStudentId.HeaderText = "ID";
            this.colStudentId.Name = "colStudentId";
            this.colStudentId.ReadOnly = true;
            this.colStudentId.Width = 60;

            // colStudentName
            this.colStudentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStudentName.DataPropertyName = "StudentName";
            this.colStudentName.HeaderText = "儿童姓名（双击选中）";
            this.colStudentName.Name = "colStudentName";
            this.colStudentName.ReadOnly = true;

            // groupCall
            this.groupCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCall.Controls.Add(this.lblStudentIdTitle);
            this.groupCall.Controls.Add(this.lblStudentId);
            this.groupCall.Controls.Add(this.lblStudentNameTitle);
            this.groupCall.Controls.Add(this.lblStudentName);
            this.groupCall.Controls.Add(this.lblTimeTableTitle);
            this.groupCall.Controls.Add(this.cboTimeTable);
            this.groupCall.Controls.Add(this.lblLessonTitle);
            this.groupCall.Controls.Add(this.cboLesson);
            this.groupCall.Controls.Add(this.lblNumberTitle);
            this.groupCall.Controls.Add(this.txtNumber);
            this.groupCall.Controls.Add(this.btnCall);
            this.groupCall.Location = new System.Drawing.Point(418, 75);
            this.groupCall.Name = "groupCall";
            this.groupCall.Size = new System.Drawing.Size(360, 320);
            this.groupCall.TabIndex = 5;
            this.groupCall.TabStop = false;
            this.groupCall.Text = "点名信息";

            // lblStudentIdTitle
            this.lblStudentIdTitle.AutoSize = true;
            this.lblStudentIdTitle.Location = new System.Drawing.Point(20, 30);
            this.lblStudentIdTitle.Name = "lblStudentIdTitle";
            this.lblStudentIdTitle.Size = new System.Drawing.Size(53, 12);
            this.lblStudentIdTitle.TabIndex = 0;
            this.lblStudentIdTitle.Text = "学生ID：";

            // lblStudentId
            this.lblStudentId.AutoSize = true;
            this.lblStudentId.Location = new System.Drawing.Point(110, 30);
            this.lblStudentId.Name = "lblStudentId";
            this.lblStudentId.Size = new System.Drawing.Size(11, 12);
            this.lblStudentId.TabIndex = 1;
            this.lblStudentId.Text = " ";

            // lblStudentNameTitle
            this.lblStudentNameTitle.AutoSize = true;
            this.lblStudentNameTitle.Location = new System.Drawing.Point(20, 62);
            this.lblStudentNameTitle.Name = "lblStudentNameTitle";
            this.lblStudentNameTitle.Size = new System.Drawing.Size(65, 12);
            this.lblStudentNameTitle.TabIndex = 2;
            this.lblStudentNameTitle.Text = "儿童姓名：";

            // lblStudentName
            this.lblStudentName.AutoSize = true;
            this.lblStudentName.Location = new System.Drawing.Point(110, 62);
            this.lblStudentName.Name = "lblStudentName";
            this.lblStudentName.Size = new System.Drawing.Size(11, 12);
            this.lblStudentName.TabIndex = 3;
            this.lblStudentName.Text = " ";

            // lblTimeTableTitle
            this.lblTimeTableTitle.AutoSize = true;
            this.lblTimeTableTitle.Location = new System.Drawing.Point(20, 100);
            this.lblTimeTableTitle.Name = "lblTimeTableTitle";
            this.lblTimeTableTitle.Size = new System.Drawing.Size(65, 12);
            this.lblTimeTableTitle.TabIndex = 4;
            this.lblTimeTableTitle.Text = "选择节次：";

            // cboTimeTable
            this.cboTimeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeTable.FormattingEnabled = true;
            this.cboTimeTable.Location = new System.Drawing.Point(110, 96);
            this.cboTimeTable.Name = "cboTimeTable";
            this.cboTimeTable.Size = new System.Drawing.Size(220, 20);
            this.cboTimeTable.TabIndex = 5;

            // lblLessonTitle
            this.lblLessonTitle.AutoSize = true;
            this.lblLessonTitle.Location = new System.Drawing.Point(20, 138);
            this.lblLessonTitle.Name = "lblLessonTitle";
            this.lblLessonTitle.Size = new System.Drawing.Size(65, 12);
            this.lblLessonTitle.TabIndex = 6;
            this.lblLessonTitle.Text = "选择课程：";

            // cboLesson
            this.cboLesson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLesson.FormattingEnabled = true;
            this.cboLesson.Location = new System.Drawing.Point(110, 134);
            this.cboLesson.Name = "cboLesson";
            this.cboLesson.Size = new System.Drawing.Size(220, 20);
            this.cboLesson.TabIndex = 7;

            // lblNumberTitle
            this.lblNumberTitle.AutoSize = true;
            this.lblNumberTitle.Location = new System.Drawing.Point(20, 176);
            this.lblNumberTitle.Name = "lblNumberTitle";
            this.lblNumberTitle.Size = new System.Drawing.Size(89, 12);
            this.lblNumberTitle.TabIndex = 8;
            this.lblNumberTitle.Text = "扣除课时数：";

            // txtNumber
            this.txtNumber.Location = new System.Drawing.Point(110, 172);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(80, 21);
            this.txtNumber.TabIndex = 9;
            this.txtNumber.Text = "1";

            // btnCall
            this.btnCall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(178)))), ((int)(((byte)(73)))));
            this.btnCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCall.ForeColor = System.Drawing.Color.White;
            this.btnCall.Location = new System.Drawing.Point(110, 220);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(120, 32);
            this.btnCall.TabIndex = 10;
            this.btnCall.Text = "点名";
            this.btnCall.UseVisualStyleBackColor = false;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);

            // FrmTempRollCall
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.groupCall);
            this.Controls.Add(this.dgvStudents);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.lblNameTitle);
            this.Controls.Add(this.lblInfo);
            this.Name = "FrmTempRollCall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "临时点名";
            
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudents)).EndInit();
            this.groupCall.ResumeLayout(false);
            this.groupCall.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
