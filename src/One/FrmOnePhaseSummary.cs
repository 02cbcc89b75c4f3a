/*
 * Builds a read-only phase summary for one child. The constructor lists children who have category
 * 20501 goals. The find button fetches that child's 90101 logs for the chosen dates. It then
 * appends, in order, the title, date range, numbered goals, and each log's date, lesson and
 * sections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms.One
{
    /// <summary>
    /// 阶段总结：儿童的个训目标和一段时间内的个训日志，按日期排成一篇文字
    /// </summary>
    public class FrmOnePhaseSummary : Form
    {
        private List<GoalManagement> goals;

        private Label lblStudent;
        private ComboBox cboStudent;
        private Label lblDate;
        private DateTimePicker dtpBegin;
        private DateTimePicker dtpEnd;
        private Button btnFind;
        private RichTextBox rtxSummary;

        public FrmOnePhaseSummary()
        {
            InitializeComponent();
            // The range defaults to one month back through today, since dtpEnd keeps the picker's
            // default current date.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            goals = new GoalManagementManager().GetAllGoalManagement(Program.objCurrentTeacher.TeacherID, 20501);
            cboStudent.DisplayMember = "StudentName";
            cboStudent.ValueMember = "StudentId";
            // Grouping by id and name gives one entry per child with at least one goal; children
            // without goals cannot be chosen.
            cboStudent.DataSource = goals.GroupBy(g => new { g.StudentId, g.StudentName })
                .Select(g => new GoalStudentList { StudentId = g.Key.StudentId, StudentName = g.Key.StudentName }).ToList();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            rtxSummary.Clear();
            // Index -1 occurs when the teacher has no goals, leaving the list empty.
            if (cboStudent.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            int studentId = (int)cboStudent.SelectedValue;
            // Only the date parts of both pickers are passed.
            List<RehabilitationLog> logs = new RehabilitationLogManager().getRehabilitationLogList(studentId.ToString(), Program.objCurrentTeacher.ClassId.Value,
                Program.objCurrentTeacher.TeacherName, 90101, -1, dtpBegin.Value.Date, dtpEnd.Value.Date);
            if (logs.Count == 0)
            {
                MessageBox.Show("这段时间没有该儿童的训练日志！", "信息提示");
                return;
            }
            // SelectionFont and SelectionAlignment apply to text appended next, so each style is
            // set just before its text.
            rtxSummary.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            rtxSummary.SelectionAlignment = HorizontalAlignment.Center;
            rtxSummary.AppendText(cboStudent.Text + " 阶段总结\n");
            rtxSummary.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            rtxSummary.AppendText("（" + dtpBegin.Value.ToString("yyyy年MM月dd日") + "至" + dtpEnd.Value.ToString("yyyy年MM月dd日") + "）\n");
            rtxSummary.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            rtxSummary.SelectionAlignment = HorizontalAlignment.Left;
            rtxSummary.AppendText("\n康复目标\n");
            // Numbering starts at 1: two goals print as '1、A' and '2、B'.
            int i = 1;
            foreach (GoalManagement goal in goals.Where(g => g.StudentId == studentId))
            {
                rtxSummary.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
                rtxSummary.AppendText(string.Format("{0}、{1}\n", i++, goal.TargetName));
            }
            // Logs are printed in the order the manager returns them, each followed by its
            // sections.
            foreach (RehabilitationLog log in logs)
            {
                rtxSummary.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
                rtxSummary.AppendText("\n" + log.LoggingDate.Value.ToString("yyyy年MM月dd日") + "  " + log.LessonName + "\n");
                foreach (LogSection section in log.LogSectionList)
                {
                    rtxSummary.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
                    rtxSummary.AppendText(section.ContentName + "：" + section.LogData + "\n");
                }
            }
        }

        private void InitializeComponent()
        {
            this.lblStudent = new Label();
            this.cboStudent = new ComboBox();
            this.lblDate = new Label();
            this.dtpBegin = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.btnFind = new Button();
            this.rtxSummary = new RichTextBox();
            this.SuspendLayout();
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new Point(12, 16);
            this.lblStudent.Text = "儿童姓名：";
            this.cboStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStudent.Location = new Point(80, 12);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new Size(150, 20);
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(250, 16);
            this.lblDate.Text = "时间段：";
            this.dtpBegin.Location = new Point(305, 12);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(130, 21);
            this.dtpEnd.Location = new Point(445, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(130, 21);
            this.btnFind.Location = new Point(590, 9);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(90, 27);
            this.btnFind.Text = "查询";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.rtxSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtxSummary.Location = new Point(12, 45);
            this.rtxSummary.Name = "rtxSummary";
            this.rtxSummary.ReadOnly = true;
            this.rtxSummary.Size = new Size(1160, 704);
            this.ClientSize = new Size(1184, 761);
            this.Controls.AddRange(new Control[] { this.lblStudent, this.cboStudent, this.lblDate, this.dtpBegin, this.dtpEnd, this.btnFind, this.rtxSummary });
            this.Name = "FrmOnePhaseSummary";
            this.Text = "阶段总结";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
