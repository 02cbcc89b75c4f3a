/*
 * Lets a teacher pick a child with goals in the configured category and tick the goals this
 * session covers. The teacher builds a list of content/record sections, may generate a summary
 * with AI, and saves a new log dated today. The public constructor fixes categories 20501 and
 * 90101 and prompt type 1; the protected one lets subclasses choose. Sections live in a
 * BindingList bound to the grid, so adding or clearing them updates the display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms.One
{
    /// <summary>
    /// 一对一训练 目标查询：查看有个训目标的儿童的目标，填写该儿童的个训训练日志
    /// </summary>
    public class FrmOnePlan : Form
    {
        private GoalManagementManager objGoalManagementManager = new GoalManagementManager();
        private RehabilitationLogManager objRehabilitationLogManager = new RehabilitationLogManager();
        private readonly int logCode;
        private readonly int promptType;
        /// <summary>教师该类别的全部目标</summary>
        private List<GoalManagement> goals;
        /// <summary>正在填写的日志记录，保存时加上“总结与家庭指导”</summary>
        private BindingList<LogSection> sections = new BindingList<LogSection>();

        private Label lblStudent;
        private ComboBox cboStudent;
        private Label lblLesson;
        private ComboBox cboLesson;
        private Button btnReinforced;
        private Label lblTarget;
        private CheckedListBox clbTarget;
        private Label lblContentName;
        private TextBox txtContentName;
        private Label lblLogData;
        private TextBox txtLogData;
        private Button btnQuickInput;
        private Button btnAddSection;
        private DataGridView dgvSection;
        private DataGridViewTextBoxColumn ContentName;
        private DataGridViewTextBoxColumn LogData;
        private Label lblSummary;
        private TextBox txtSummary;
        private Button btnAI;
        private Button btnSave;

        public FrmOnePlan() : this(20501, 90101, 1)
        {
        }

        /// <summary>
        /// goalCode 为目标类别，logCode 为所写日志的类别，promptType 为 AI 提示词类别
        /// </summary>
        protected FrmOnePlan(int goalCode, int logCode, int promptType)
        {
            this.logCode = logCode;
            this.promptType = promptType;
            InitializeComponent();
            dgvSection.AutoGenerateColumns = false;
            dgvSection.DataSource = sections;
            goals = objGoalManagementManager.GetAllGoalManagement(Program.objCurrentTeacher.TeacherID, goalCode);
            cboStudent.DisplayMember = "StudentName";
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue is the int
            // StudentId once a child is selected.
            cboStudent.ValueMember = "StudentId";
            cboStudent.DataSource = goals.GroupBy(g => new { g.StudentId, g.StudentName })
                .Select(g => new GoalStudentList { StudentId = g.Key.StudentId, StudentName = g.Key.StudentName }).ToList();
        }

        /// <summary>
        /// 显示所选儿童的目标（默认全部勾选为本次训练的目标）和所上的课程
        /// </summary>
        private void cboStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips selection changes where SelectedValue is not yet an int StudentId, such as
            // during binding or with an empty list.
            if (!(cboStudent.SelectedValue is int)) return;
            int studentId = (int)cboStudent.SelectedValue;
            clbTarget.Items.Clear();
            foreach (GoalManagement goal in goals.Where(g => g.StudentId == studentId))
            {
                // Every goal starts checked; the teacher unticks those not trained this time.
                clbTarget.Items.Add(goal.TargetName, true);
            }
            clbTarget.Invalidate();
            cboLesson.DisplayMember = "LessonName";
            // Lessons are reloaded for each child, with the class id passed as a string.
            cboLesson.DataSource = new LessonManager().GetAllLessonesInfo(Program.objCurrentTeacher.ClassId.ToString(), studentId);
        }

        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            FrmOneInput frm = new FrmOneInput();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Quick input appends to the record text rather than replacing it.
                txtLogData.AppendText(frm.result);
            }
        }

        private void btnAddSection_Click(object sender, EventArgs e)
        {
            // Only the content name is required; an empty record text is accepted.
            if (txtContentName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入训练内容！", "信息提示");
                txtContentName.Focus();
                return;
            }
            // Both fields are trimmed, and adding to the bound list shows the row at once.
            sections.Add(new LogSection { ContentName = txtContentName.Text.Trim(), LogData = txtLogData.Text.Trim() });
            txtContentName.Clear();
            txtLogData.Clear();
        }

        /// <summary>
        /// 以儿童基本信息和已写的记录生成总结与家庭指导
        /// </summary>
        private void btnAI_Click(object sender, EventArgs e)
        {
            if (!(cboStudent.SelectedValue is int))
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            StudentInfoManager objStudentInfoManager = new StudentInfoManager();
            // If the child is not among the teacher's students, a StudentInfo holding only the
            // displayed name is used for the basic info.
            StudentInfo student = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentTeacher.TeacherID).Find(s => s.StudentId == (int)cboStudent.SelectedValue)
                ?? new StudentInfo { StudentName = cboStudent.Text };
            string basicInfo = objStudentInfoManager.GetBasicInfo(student);
            // The first line lists the checked goals joined by '；', then comes one
            // 'content：record' line per section.
            string log = "康复目标：" + string.Join("；", clbTarget.CheckedItems.Cast<string>()) + Environment.NewLine
                + string.Join(Environment.NewLine, sections.Select(s => s.ContentName + "：" + s.LogData));
            // Null is passed where the monthly-record form passes a disorder wording; a non-empty
            // result replaces txtSummary.
            string text = FrmPromptGenerateDialog.ShowForGenerate(this, promptType, null, basicInfo, log, "训练小结和家庭指导方案");
            if (text.Length > 0)
            {
                txtSummary.Text = text;
            }
        }

        private void btnReinforced_Click(object sender, EventArgs e)
        {
            if (!(cboStudent.SelectedValue is int))
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            new FrmRegistrationReinforced((int)cboStudent.SelectedValue).ShowDialog();
        }

        /// <summary>
        /// 保存为新增（未审核）日志：今天、当前教师为记录人
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!(cboStudent.SelectedValue is int))
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            if (sections.Count == 0)
            {
                MessageBox.Show("请至少添加一条训练记录！", "信息提示");
                txtContentName.Focus();
                return;
            }
            // LogType 0 and today's date are fixed; the lesson is the text cboLesson shows, empty
            // when the child has no lessons.
            RehabilitationLog log = new RehabilitationLog
            {
                StudentId = (int)cboStudent.SelectedValue,
                ClassId = Program.objCurrentTeacher.ClassId.Value,
                LogCode = logCode,
                LessonName = cboLesson.Text,
                LoggingDate = DateTime.Today,
                LoggingName = Program.objCurrentTeacher.TeacherName,
                LogType = 0,
                LogTargetList = clbTarget.CheckedItems.Cast<string>().Select(t => new LogTarget { TargetName = t }).ToList(),
                LogSectionList = sections.ToList()
            };
            // sections.ToList() made a separate list, so adding the summary section here adds no
            // row to the grid.
            if (txtSummary.Text.Trim().Length > 0)
            {
                log.LogSectionList.Add(new LogSection { ContentName = "总结与家庭指导", LogData = txtSummary.Text.Trim() });
            }
            // Only a positive insert result clears the sections and summary, keeping child, lesson
            // and targets for the next log; otherwise nothing is cleared and no message appears.
            if (objRehabilitationLogManager.InsertRehabilitationLog(log) > 0)
            {
                MessageBox.Show("保存日志成功！", "信息提示");
                sections.Clear();
                txtSummary.Clear();
            }
        }

        private void InitializeComponent()
        {
            this.lblStudent = new Label();
            this.cboStudent = new ComboBox();
            this.lblLesson = new Label();
            this.cboLesson = new ComboBox();
            this.btnReinforced = new Button();
            this.lblTarget = new Label();
            this.clbTarget = new CheckedListBox();
            this.lblContentName = new Label();
            this.txtContentName = new TextBox();
            this.lblLogData = new Label();
            this.txtLogData = new TextBox();
            this.btnQuickInput = new Button();
            this.btnAddSection = new Button();
            this.dgvSection = new DataGridView();
            this.ContentName = new DataGridViewTextBoxColumn();
            this.LogData = new DataGridViewTextBoxColumn();
            this.lblSummary = new Label();
            this.txtSummary = new TextBox();
            this.btnAI = new Button();
            this.btnSave = new Button();
            ((ISupportInitialize)this.dgvSection).BeginInit();
            this.SuspendLayout();
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new Point(12, 16);
            this.lblStudent.Text = "儿童姓名：";
            this.cboStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStudent.Location = new Point(80, 12);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new Size(150, 20);
            this.cboStudent.SelectedIndexChanged += new EventHandler(this.cboStudent_SelectedIndexChanged);
            this.lblLesson.AutoSize = true;
            this.lblLesson.Location = new Point(250, 16);
            this.lblLesson.Text = "课程：";
            this.cboLesson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLesson.Location = new Point(295, 12);
            this.cboLesson.Name = "cboLesson";
            this.cboLesson.Size = new Size(150, 20);
            this.btnReinforced.Location = new Point(470, 9);
            this.btnReinforced.Name = "btnReinforced";
            this.btnReinforced.Size = new Size(90, 27);
            this.btnReinforced.Text = "强化物";
            this.btnReinforced.Click += new EventHandler(this.btnReinforced_Click);
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new Point(12, 48);
            this.lblTarget.Text = "康复目标（勾选本次训练的目标）：";
            this.clbTarget.CheckOnClick = true;
            this.clbTarget.Location = new Point(12, 66);
            this.clbTarget.Name = "clbTarget";
            this.clbTarget.Size = new Size(548, 164);
            this.lblContentName.AutoSize = true;
            this.lblContentName.Location = new Point(12, 246);
            this.lblContentName.Text = "训练内容：";
            this.txtContentName.Location = new Point(80, 242);
            this.txtContentName.Name = "txtContentName";
            this.txtContentName.Size = new Size(480, 21);
            this.lblLogData.AutoSize = true;
            this.lblLogData.Location = new Point(12, 276);
            this.lblLogData.Text = "训练记录：";
            this.txtLogData.Location = new Point(80, 272);
            this.txtLogData.Multiline = true;
            this.txtLogData.Name = "txtLogData";
            this.txtLogData.ScrollBars = ScrollBars.Vertical;
            this.txtLogData.Size = new Size(480, 120);
            this.btnQuickInput.Location = new Point(80, 400);
            this.btnQuickInput.Name = "btnQuickInput";
            this.btnQuickInput.Size = new Size(90, 27);
            this.btnQuickInput.Text = "快速录入";
            this.btnQuickInput.Click += new EventHandler(this.btnQuickInput_Click);
            this.btnAddSection.Location = new Point(470, 400);
            this.btnAddSection.Name = "btnAddSection";
            this.btnAddSection.Size = new Size(90, 27);
            this.btnAddSection.Text = "添加记录";
            this.btnAddSection.Click += new EventHandler(this.btnAddSection_Click);
            this.dgvSection.AllowUserToAddRows = false;
            this.dgvSection.AllowUserToDeleteRows = false;
            this.dgvSection.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSection.Columns.AddRange(new DataGridViewColumn[] { this.ContentName, this.LogData });
            this.dgvSection.Location = new Point(580, 12);
            this.dgvSection.Name = "dgvSection";
            this.dgvSection.ReadOnly = true;
            this.dgvSection.RowHeadersVisible = false;
            this.dgvSection.Size = new Size(590, 415);
            this.ContentName.DataPropertyName = "ContentName";
            this.ContentName.HeaderText = "训练内容";
            this.ContentName.Name = "ContentName";
            this.ContentName.Width = 150;
            this.LogData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.LogData.DataPropertyName = "LogData";
            this.LogData.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.LogData.HeaderText = "训练记录";
            this.LogData.Name = "LogData";
            this.lblSummary.AutoSize = true;
            this.lblSummary.Location = new Point(12, 442);
            this.lblSummary.Text = "总结与家庭指导：";
            this.txtSummary.Location = new Point(12, 460);
            this.txtSummary.Multiline = true;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.ScrollBars = ScrollBars.Vertical;
            this.txtSummary.Size = new Size(1060, 200);
            this.btnAI.Location = new Point(1080, 460);
            this.btnAI.Name = "btnAI";
            this.btnAI.Size = new Size(90, 27);
            this.btnAI.Text = "AI生成";
            this.btnAI.Click += new EventHandler(this.btnAI_Click);
            this.btnSave.Location = new Point(1080, 633);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 27);
            this.btnSave.Text = "保存日志";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(1184, 761);
            this.Controls.AddRange(new Control[] { this.lblStudent, this.cboStudent, this.lblLesson, this.cboLesson, this.btnReinforced, this.lblTarget, this.clbTarget,
                this.lblContentName, this.txtContentName, this.lblLogData, this.txtLogData, this.btnQuickInput, this.btnAddSection, this.dgvSection,
                this.lblSummary, this.txtSummary, this.btnAI, this.btnSave });
            this.Name = "FrmOnePlan";
            this.Text = "查看目标";
            ((ISupportInitialize)this.dgvSection).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
