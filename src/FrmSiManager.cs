/*
 * Lists rehabilitation logs of the current teacher's class by date range, status and child, shows
 * a chosen log as formatted rich text, and deletes logs. Each search replaces the shared list
 * field and binds a fresh BindingList over it to the grid. A grid click finds the log in that list
 * by its hidden ID, writes the ID to the read-only text box and renders the log. The text box's
 * content is what enables the delete button, and a delete both calls the manager and trims the
 * same list before rebinding.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms
{
    public partial class FrmSiManager : Form
    {
        GoalManagementManager objGoalManagementManager = new GoalManagementManager();
        RehabilitationLogManager objRehabilitationLogManager = new RehabilitationLogManager();
        /// <summary>
        /// Shared result set: every search replaces it, grid clicks look logs up in it, and
        /// deletion removes entries from it.
        /// </summary>
        List<RehabilitationLog> list = new List<RehabilitationLog>();
        /// <summary>日志类别：90102 感统，90101 个训</summary>
        private readonly int logCode;

        public FrmSiManager() : this(20502, 90102)
        {
        }

        /// <summary>
        /// goalCode 为目标类别，决定儿童列表；logCode 为所管理日志的类别
        /// </summary>
        protected FrmSiManager(int goalCode, int logCode)
        {
            this.logCode = logCode;
            InitializeComponent();
            monthCalendar.SelectionEnd = DateTime.Now;
            monthCalendar.SelectionStart = DateTime.Now.AddDays(-7);
            // Goal records can repeat a child, so grouping on StudentId and StudentName leaves one
            // combo entry per child.
            List<GoalStudentList> goalStudents = objGoalManagementManager.GetAllGoalManagement(Program.objCurrentTeacher.TeacherID, goalCode).GroupBy(g => new { g.StudentId, g.StudentName })
              .Select(group => new GoalStudentList
              {
                  StudentId = group.Key.StudentId,
                  StudentName = group.Key.StudentName
              }).ToList();
            // Display and value members are set before DataSource so the combo binds with them.
            cboStudent.DisplayMember = "StudentName";
            cboStudent.ValueMember = "StudentId";
            cboStudent.DataSource = goalStudents;
            // Only the designer's columns appear; each fills from the log property named in its
            // DataPropertyName.
            dgvLogList.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Maps the status radios to a filter code: new 0, qualified 1, unqualified 2, and -1 when
        /// "all" is checked. The radios share one group box, so only one is checked and no later
        /// test overwrites an earlier one.
        /// </summary>
        private int GetradValue()
        {
            int Type = -1;
            if (radNew.Checked)
            {
                Type = 0;
            }
            if (radQualified.Checked)
            {
                Type = 1;
            }
            if (radUnqualified.Checked)
            {
                Type = 2;
            }
            return Type;
        }

        private void btnFindStudent_Click(object sender, EventArgs e)
        {

            if (cboStudent.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择学生！", "信息提示");
                cboStudent.Focus();
                return;
            }
            // A start equal to the end means one day was picked; this search asks for a range of
            // more than one day.
            if (monthCalendar.SelectionStart == monthCalendar.SelectionEnd)
            {
                MessageBox.Show("请选择一个时间范围！", "信息提示");
                monthCalendar.Focus();
                return;
            }
            // The selected StudentId is passed as a string along with the class, teacher name, log
            // category and status code.
            list = objRehabilitationLogManager.getRehabilitationLogList(cboStudent.SelectedValue.ToString(), Program.objCurrentTeacher.ClassId.Value, Program.objCurrentTeacher.TeacherName, logCode, GetradValue(), monthCalendar.SelectionStart, monthCalendar.SelectionEnd);
            BindingList<RehabilitationLog> bl = new BindingList<RehabilitationLog>(list);
            dgvLogList.DataSource = bl;

        }

        private void btnFindTeacher_Click(object sender, EventArgs e)
        {
            // With a single day picked, the end becomes one second before the next day begins, so
            // a start at midnight ends at 23:59:59 of the same day.
            if (monthCalendar.SelectionStart == monthCalendar.SelectionEnd)
            {
                monthCalendar.SelectionEnd = monthCalendar.SelectionStart.AddDays(1).AddSeconds(-1);
            }

            // The literal "-1" stands where btnFindStudent passes the selected student id.
            list = objRehabilitationLogManager.getRehabilitationLogList("-1", Program.objCurrentTeacher.ClassId.Value, Program.objCurrentTeacher.TeacherName, logCode, GetradValue(), monthCalendar.SelectionStart, monthCalendar.SelectionEnd);
            BindingList<RehabilitationLog> bl = new BindingList<RehabilitationLog>(list);
            dgvLogList.DataSource = bl;
        }

        /// <summary>
        /// Each Selection* property set before AppendText applies to the text appended at the end,
        /// so every block sets its font, alignment and indent first.
        /// </summary>
        private void setRichText(System.Windows.Forms.RichTextBox richTextBox, RehabilitationLog rehabilitationLog)
        {
            richTextBox.SelectionFont = new System.Drawing.Font("宋体", 14, System.Drawing.FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            richTextBox.AppendText("个训康复训练日志\n");

            richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;

            richTextBox.SelectionIndent = 60;
            string logdat = rehabilitationLog.LoggingDate.Value.ToString("yyyy年MM月dd日");
            string bt = ("姓名：" + (rehabilitationLog.StudentName +
                        ("                            时间：" + (logdat + ("\n" +
                            "课程：(个训）" + (rehabilitationLog.LessonName +
                            "        记录人：" + (rehabilitationLog.LoggingName +
                            "      审核人：" + (rehabilitationLog.LogCheckName + "\n"))))))));
            richTextBox.AppendText(bt);

            richTextBox.SelectionIndent = -60;

            richTextBox.SelectionFont = new System.Drawing.Font("黑体", 12, System.Drawing.FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复目标\n");
            // Goals are numbered from 1 in list order.
            int i = 1;
            foreach (var item in rehabilitationLog.LogTargetList)
            {
                richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                richTextBox.SelectionIndent = 20;
                string m = string.Format("{0}、{1}\n", i, item.TargetName);
                richTextBox.AppendText(m);
                i++;
            }
            richTextBox.SelectionFont = new System.Drawing.Font("黑体", 12, System.Drawing.FontStyle.Bold);

            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;

            richTextBox.SelectionIndent = 0;
            richTextBox.AppendText("\n日志记录\n");
            // The counter restarts for sections and grows only for ordinary sections, so sections
            // A, summary, B print as item 1, the summary block, then item 2.
            i = 1;
            foreach (var item in rehabilitationLog.LogSectionList)
            {
                // A section with this content name prints under its own unnumbered heading with
                // only its data.
                if (item.ContentName == "总结与家庭指导")
                {
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Bold);
                    richTextBox.SelectionIndent = 0;
                    richTextBox.AppendText("\n总结与家庭指导:\n");
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                    richTextBox.SelectionIndent = 60;
                    richTextBox.SelectionHangingIndent = -20;
                    richTextBox.AppendText(item.LogData + "\n");
                }
                else
                {
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Bold);
                    richTextBox.SelectionIndent = 20;
                    string cg = string.Format("▲训练内容{0}:\n", i);
                    richTextBox.AppendText(cg);
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                    richTextBox.SelectionIndent = 60;
                    richTextBox.SelectionHangingIndent = -20;
                    richTextBox.AppendText(item.ContentName + "\n");

                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Bold);
                    richTextBox.SelectionIndent = 20;
                    string sj = string.Format("●训练数据{0}:\n", i);
                    richTextBox.AppendText(sj);
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                    richTextBox.SelectionIndent = 60;
                    richTextBox.SelectionHangingIndent = -20;
                    richTextBox.AppendText(item.LogData + "\n");
                    i++;
                }


            }
        }

        private void dgvLogList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLogList.CurrentRow == null) return;
            // The ID comes from the hidden RehabilitationLogId column of the current row.
            int id = Convert.ToInt32(dgvLogList.CurrentRow.Cells["RehabilitationLogId"].Value);
            // The view is cleared before the lookup, so a log missing from the list leaves it
            // empty.
            richTextBox1.Clear();

            RehabilitationLog rehabilitationLog = list.FirstOrDefault(b => b.RehabilitationLogId == id);
            if (rehabilitationLog != null)
            {
                // Setting this text fires TextChanged, which enables delete; the LogType check
                // must follow it or that handler would turn the button back on for logs with
                // LogType 1.
                txtRehabilitationLogId.Text = id.ToString();
                if (rehabilitationLog.LogType == 1)
                {
                    btnDel.Enabled = false;
                }
                setRichText(richTextBox1, rehabilitationLog);
            }


        }

        /// <summary>
        /// The box is disabled for user input, so only code changes its text; delete is enabled
        /// exactly when it holds an ID.
        /// </summary>
        private void txtRehabilitationLogId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRehabilitationLogId.Text))
            {
                btnDel.Enabled = false;
            }
            else
            {
                btnDel.Enabled = true;
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前日志吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The list is only changed when the manager reports more than zero rows deleted.
                if (objRehabilitationLogManager.DeleteRehabilitationLog(Convert.ToInt32(txtRehabilitationLogId.Text)) > 0)
                {
                    // This reads the ID from the text box, so it must run before the box is
                    // cleared on the next line.
                    list.RemoveAll(p => p.RehabilitationLogId == Convert.ToInt32(txtRehabilitationLogId.Text));
                    // Clearing the ID fires TextChanged, which disables delete again.
                    txtRehabilitationLogId.Clear();
                    richTextBox1.Clear();
                    // A new BindingList over the trimmed list makes the grid drop the deleted row.
                    BindingList<RehabilitationLog> bl = new BindingList<RehabilitationLog>(list);
                    dgvLogList.DataSource = bl;
                }
            }

        }
    }
}
