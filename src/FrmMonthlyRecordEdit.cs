/*
 * Edits one monthly record in a fixed-size dialog. The parameterless constructor starts a new
 * record for the current teacher. The record-taking constructor loads an existing record into the
 * controls and keeps that same object. Choosing a child refreshes the goal checklist; the AI
 * button fills the summary or a family-guidance box. Saving copies every control back onto the
 * record and inserts or updates it by id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 添加、修改月记录；康复目标取自所选儿童的个训目标（20501）
    /// </summary>
    public class FrmMonthlyRecordEdit : Form
    {
        /// <summary>
        /// 月记录业务逻辑
        /// </summary>
        MonthlyRecordManager objMonthlyRecordManager = new MonthlyRecordManager();
        GoalManagementManager objGoalManagementManager = new GoalManagementManager();
        /// <summary>
        /// 正在编辑的月记录：添加时为当前教师的新记录，修改时为传入的记录（保存时就地修改）
        /// </summary>
        MonthlyRecord objMonthlyRecord = new MonthlyRecord { TeacherId = Program.objCurrentTeacher.TeacherID, ClassId = Program.objCurrentTeacher.ClassId.Value };
        /// <summary>
        /// 所选儿童
        /// </summary>
        StudentInfo objStudentInfo;
        private TextBox txtStudentName;
        private Button btnAddStudent;
        private DateTimePicker dtpMonthlyRecordDate;
        private ComboBox cboMonthlyRecordType;
        private CheckedListBox clbTargets;
        private TextBox txtMonthlyGoal;
        private Button btnMonthlyPlan;
        private TextBox txtMonthlyPlan;
        private TextBox txtOneFamilyGuidance;
        private TextBox txtTwoFamilyGuidance;
        private TextBox txtOneWeekRecord;
        private TextBox txtTwoWeekRecord;
        private TextBox txtThreeWeekRecord;
        private TextBox txtFourWeekRecord;
        private TextBox txtMonthlySummary;
        private ComboBox cboAiTarget;
        private Button btnAi;
        private Button btnSave;
        private Button btnClose;

        /// <summary>
        /// 添加月记录
        /// </summary>
        public FrmMonthlyRecordEdit()
        {
            InitializeComponent();
            // Both combo boxes are DropDownList, so an index is set here: 0 is 智力 for the type and
            // 月总结 for the AI target, which keeps btnAi_Click's array lookup in range.
            cboMonthlyRecordType.SelectedIndex = 0;
            cboAiTarget.SelectedIndex = 0;
        }

        /// <summary>
        /// 修改月记录
        /// </summary>
        public FrmMonthlyRecordEdit(MonthlyRecord monthlyRecord) : this()
        {
            // The caller's object is kept, so btnSave_Click writes the edits onto that same
            // instance before updating it.
            objMonthlyRecord = monthlyRecord;
            // If the child is no longer among the teacher's students, a minimal StudentInfo is
            // built from the record's id and name, so LoadTargets and saving still have a
            // StudentId.
            objStudentInfo = new StudentInfoManager().GetAllStudentInfo(Program.objCurrentTeacher.TeacherID).FirstOrDefault(s => s.StudentId == monthlyRecord.StudentId)
                ?? new StudentInfo { StudentId = monthlyRecord.StudentId, StudentName = monthlyRecord.StudentName };
            txtStudentName.Text = monthlyRecord.StudentName;
            // Must run after objStudentInfo is set, because LoadTargets filters goals by its
            // StudentId; the saved target names come back checked.
            LoadTargets(monthlyRecord.Targets.Select(t => t.TargetName).ToList());
            dtpMonthlyRecordDate.Value = monthlyRecord.MonthlyRecordDate;
            // The stored type is used directly as an index, so it must be 0 or 1.
            cboMonthlyRecordType.SelectedIndex = monthlyRecord.MonthlyRecordType;
            txtMonthlyGoal.Text = monthlyRecord.MonthlyGoal;
            txtMonthlyPlan.Text = monthlyRecord.MonthlyPlan;
            txtOneWeekRecord.Text = monthlyRecord.OneWeekRecord;
            txtTwoWeekRecord.Text = monthlyRecord.TwoWeekRecord;
            txtThreeWeekRecord.Text = monthlyRecord.ThreeWeekRecord;
            txtFourWeekRecord.Text = monthlyRecord.FourWeekRecord;
            txtOneFamilyGuidance.Text = monthlyRecord.OneFamilyGuidance;
            txtTwoFamilyGuidance.Text = monthlyRecord.TwoFamilyGuidance;
            txtMonthlySummary.Text = monthlyRecord.MonthlySummary;
        }

        /// <summary>
        /// 列出所选儿童的个训目标，勾选 checkedNames 中的目标；记录中已不在目标里的也列出
        /// </summary>
        private void LoadTargets(List<string> checkedNames)
        {
            clbTargets.Items.Clear();
            IEnumerable<string> names = objGoalManagementManager.GetAllGoalManagement(Program.objCurrentTeacher.TeacherID, 20501).Where(g => g.StudentId == objStudentInfo.StudentId).Select(g => g.TargetName);
            // Union drops duplicates and keeps order: with goals {A, B} and saved {B, C} the list
            // is A, B, C, with B and C checked.
            foreach (string name in names.Union(checkedNames))
            {
                clbTargets.Items.Add(name, checkedNames.Contains(name));
            }
        }

        /// <summary>
        /// 选择儿童（儿童列表）
        /// </summary>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frmStudent = new FrmStudentList();
            if (frmStudent.ShowDialog() == DialogResult.OK)
            {
                objStudentInfo = frmStudent.retuenStudentInfo;
                txtStudentName.Text = objStudentInfo.StudentName;
                // A new child clears all checks, since the old targets belonged to another child;
                // cancelling the list changes nothing.
                LoadTargets(new List<string>());
            }
        }

        /// <summary>
        /// 从语言阶梯选择康复目标
        /// </summary>
        private void btnMonthlyPlan_Click(object sender, EventArgs e)
        {
            FrmMonthlyPlan frmMonthlyPlan = new FrmMonthlyPlan();
            if (frmMonthlyPlan.ShowDialog() == DialogResult.OK)
            {
                txtMonthlyGoal.Text = frmMonthlyPlan.returnStr;
            }
        }

        /// <summary>
        /// AI 生成月总结（训练小结）或家庭指导（家庭指导方案），写入所选的一栏
        /// </summary>
        private void btnAi_Click(object sender, EventArgs e)
        {
            if (objStudentInfo == null)
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            // Array order matches cboAiTarget's items: 0 月总结, 1 家庭指导1, 2 家庭指导2.
            TextBox target = new[] { txtMonthlySummary, txtOneFamilyGuidance, txtTwoFamilyGuidance }[cboAiTarget.SelectedIndex];
            string basicInfo = new StudentInfoManager().GetBasicInfo(objStudentInfo);
            // Checked goals and each line of the goal text are joined with '；'. For example,
            // checked A plus goal lines X and Y gives '康复目标：A；X；Y', followed by one line per week.
            string record = string.Join(Environment.NewLine, "康复目标：" + string.Join("；", clbTargets.CheckedItems.Cast<string>().Concat(txtMonthlyGoal.Lines)),
                "第一周：" + txtOneWeekRecord.Text, "第二周：" + txtTwoWeekRecord.Text, "第三周：" + txtThreeWeekRecord.Text, "第四周：" + txtFourWeekRecord.Text);
            // Type index 1 picks the autism wording, any other the intellectual-disability
            // wording; the last argument asks for a training summary or a family-guidance plan by
            // target box.
            string text = FrmPromptGenerateDialog.ShowForGenerate(this, 3, cboMonthlyRecordType.SelectedIndex == 1 ? "孤独症" : "智力障碍", basicInfo, record,
                target == txtMonthlySummary ? "训练小结" : "家庭指导方案");
            // An empty result leaves the target box untouched.
            if (text != "")
            {
                target.Text = text;
            }
        }

        /// <summary>
        /// 保存：没有 id 时添加，有 id 时修改
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (objStudentInfo == null)
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            objMonthlyRecord.StudentId = objStudentInfo.StudentId;
            objMonthlyRecord.StudentName = objStudentInfo.StudentName;
            objMonthlyRecord.MonthlyRecordDate = dtpMonthlyRecordDate.Value.Date;
            objMonthlyRecord.MonthlyRecordType = cboMonthlyRecordType.SelectedIndex;
            // Targets are rebuilt from the checked items on every save, so unchecked goals are not
            // stored.
            objMonthlyRecord.Targets = clbTargets.CheckedItems.Cast<string>().Select(t => new MonthlyRecordTarget { TargetName = t }).ToList();
            objMonthlyRecord.MonthlyGoal = txtMonthlyGoal.Text;
            objMonthlyRecord.MonthlyPlan = txtMonthlyPlan.Text;
            objMonthlyRecord.OneWeekRecord = txtOneWeekRecord.Text;
            objMonthlyRecord.TwoWeekRecord = txtTwoWeekRecord.Text;
            objMonthlyRecord.ThreeWeekRecord = txtThreeWeekRecord.Text;
            objMonthlyRecord.FourWeekRecord = txtFourWeekRecord.Text;
            objMonthlyRecord.OneFamilyGuidance = txtOneFamilyGuidance.Text;
            objMonthlyRecord.TwoFamilyGuidance = txtTwoFamilyGuidance.Text;
            objMonthlyRecord.MonthlySummary = txtMonthlySummary.Text;
            // Id 0 marks a record not yet stored; in edit mode the passed record carries its id,
            // so it is updated.
            int n = objMonthlyRecord.MonthlyRecordId == 0 ? objMonthlyRecordManager.InsertMonthlyRecord(objMonthlyRecord) : objMonthlyRecordManager.UpdateMonthlyRecord(objMonthlyRecord);
            if (n > 0)
            {
                // Setting DialogResult closes the modal dialog; when n is 0 or less the form stays
                // open with no message.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 带标题的多行文本框
        /// </summary>
        private TextBox NewText(string name, string title, int x, int y, int height)
        {
            // The box sits 18 pixels below its label; all boxes are 480 wide and only height
            // varies.
            TextBox txt = new TextBox { Name = name, Location = new Point(x, y + 18), Size = new Size(480, height), Multiline = true, ScrollBars = ScrollBars.Vertical };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y), Text = title });
            this.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// The labelled boxes are made last through NewText, which adds them to Controls itself, so
        /// they are not in the AddRange list.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStudentName = new TextBox();
            this.btnAddStudent = new Button();
            this.dtpMonthlyRecordDate = new DateTimePicker();
            this.cboMonthlyRecordType = new ComboBox();
            this.clbTargets = new CheckedListBox();
            this.btnMonthlyPlan = new Button();
            this.cboAiTarget = new ComboBox();
            this.btnAi = new Button();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.txtStudentName.Location = new Point(80, 14);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new Size(100, 21);
            this.btnAddStudent.Location = new Point(186, 12);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new Size(90, 25);
            this.btnAddStudent.Text = "选择儿童";
            this.btnAddStudent.Click += new EventHandler(this.btnAddStudent_Click);
            this.dtpMonthlyRecordDate.Format = DateTimePickerFormat.Short;
            this.dtpMonthlyRecordDate.Location = new Point(368, 14);
            this.dtpMonthlyRecordDate.Name = "dtpMonthlyRecordDate";
            this.dtpMonthlyRecordDate.Size = new Size(130, 21);
            this.cboMonthlyRecordType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMonthlyRecordType.Items.AddRange(new object[] { "智力", "孤独症" });
            this.cboMonthlyRecordType.Location = new Point(588, 14);
            this.cboMonthlyRecordType.Name = "cboMonthlyRecordType";
            this.cboMonthlyRecordType.Size = new Size(100, 20);
            this.clbTargets.CheckOnClick = true;
            this.clbTargets.Location = new Point(12, 68);
            this.clbTargets.Name = "clbTargets";
            this.clbTargets.Size = new Size(480, 100);
            this.btnMonthlyPlan.Location = new Point(412, 170);
            this.btnMonthlyPlan.Name = "btnMonthlyPlan";
            this.btnMonthlyPlan.Size = new Size(80, 24);
            this.btnMonthlyPlan.Text = "语言阶梯";
            this.btnMonthlyPlan.Click += new EventHandler(this.btnMonthlyPlan_Click);
            this.cboAiTarget.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAiTarget.Items.AddRange(new object[] { "月总结", "家庭指导1", "家庭指导2" });
            this.cboAiTarget.Location = new Point(12, 654);
            this.cboAiTarget.Name = "cboAiTarget";
            this.cboAiTarget.Size = new Size(110, 20);
            this.btnAi.Location = new Point(128, 650);
            this.btnAi.Name = "btnAi";
            this.btnAi.Size = new Size(90, 28);
            this.btnAi.Text = "AI生成";
            this.btnAi.Click += new EventHandler(this.btnAi_Click);
            this.btnSave.Location = new Point(800, 650);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(898, 650);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 28);
            this.btnClose.Text = "关闭";
            this.Controls.AddRange(new Control[] { this.txtStudentName, this.btnAddStudent, this.dtpMonthlyRecordDate, this.cboMonthlyRecordType, this.clbTargets, this.btnMonthlyPlan, this.cboAiTarget, this.btnAi, this.btnSave, this.btnClose });
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 18), Text = "儿童姓名：" });
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(300, 18), Text = "记录日期：" });
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(520, 18), Text = "记录格式：" });
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 50), Text = "个训目标：" });
            this.txtMonthlyGoal = NewText("txtMonthlyGoal", "康复目标：", 12, 176, 90);
            this.txtMonthlyPlan = NewText("txtMonthlyPlan", "康复计划：", 12, 292, 90);
            this.txtOneFamilyGuidance = NewText("txtOneFamilyGuidance", "家庭指导1：", 12, 408, 90);
            this.txtTwoFamilyGuidance = NewText("txtTwoFamilyGuidance", "家庭指导2：", 12, 524, 90);
            this.txtOneWeekRecord = NewText("txtOneWeekRecord", "第一周记录：", 508, 50, 70);
            this.txtTwoWeekRecord = NewText("txtTwoWeekRecord", "第二周记录：", 508, 146, 70);
            this.txtThreeWeekRecord = NewText("txtThreeWeekRecord", "第三周记录：", 508, 242, 70);
            this.txtFourWeekRecord = NewText("txtFourWeekRecord", "第四周记录：", 508, 338, 70);
            this.txtMonthlySummary = NewText("txtMonthlySummary", "月总结：", 508, 434, 180);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1000, 690);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMonthlyRecordEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "月记录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
