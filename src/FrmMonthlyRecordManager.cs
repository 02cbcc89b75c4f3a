/*
 * Lets the signed-in teacher search monthly records, preview them, open them for adding or
 * editing, and delete them. A search by year and month, or by a picked child and year, replaces
 * the shared `list` and rebinds the grid to a new BindingList around it. Clicking a row finds the
 * matching record in `list` by its ID and renders it into the rich text box with one of two
 * layouts: the intelligence layout (`setRichText0`) or the autism layout (`setRichText1`). The two
 * disabled ID text boxes carry state between handlers, since their TextChanged handlers enable the
 * student-search and delete buttons once they hold text.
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
    public partial class FrmMonthlyRecordManager : Form
    {
        /// <summary>
        /// 月记录业务逻辑
        /// </summary>
        MonthlyRecordManager objMonthlyRecordManager = new MonthlyRecordManager();
        /// <summary>
        /// 当前页面月记录
        /// </summary>
        List<MonthlyRecord> list = new List<MonthlyRecord>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMonthlyRecordManager()
        {
            // InitializeComponent must run first so the controls exist. AutoGenerateColumns is
            // turned off so the grid shows only the six designer columns, bound through their
            // DataPropertyName.
            InitializeComponent();
            this.dgvMonthlyRecord.AutoGenerateColumns = false;
            DateTime now = DateTime.Now;
            // Both bounds are set before Value because NumericUpDown throws when Value falls
            // outside Minimum–Maximum. This limits the year pickers to the range from 2024 to the
            // current year.
            this.npdYear.Minimum = 2024;
            this.npdYear.Maximum = now.Year;
            this.npdYear.Value = now.Year;
            this.npdYear2.Minimum = 2024;
            this.npdYear2.Maximum = now.Year;
            this.npdYear2.Value = now.Year;
            // The designer limits npdMonth to 1–12, so the current month always fits.
            this.npdMonth.Value = now.Month;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the editor with no record, which is the add mode. The grid and `list` are not
            // reloaded here, so a new record appears only after another search.
            FrmMonthlyRecordEdit frmMonthlyRecordEdit = new FrmMonthlyRecordEdit();
            if (frmMonthlyRecordEdit.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("添加月记录成功！", "信息提示");
            }
        }
        /// <summary>
        /// 月记录记录查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindMonth_Click(object sender, EventArgs e)
        {
            // Loads the records for the current teacher's ID and the chosen year and month,
            // replacing `list`. Program.objCurrentTeacher must already be set.
            list = objMonthlyRecordManager.GetAllMonthlyRecord(Program.objCurrentTeacher.TeacherID, (int)npdYear.Value, (int)npdMonth.Value);
            // BindingList wraps `list` rather than copying it, and assigning a new DataSource
            // makes the grid rebind to the fresh results.
            BindingList<MonthlyRecord> bindingList = new BindingList<MonthlyRecord>(list);
            this.dgvMonthlyRecord.DataSource = bindingList;

        }
        /// <summary>
        /// 儿童查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindStuend_Click(object sender, EventArgs e)
        {
            // Searches by the teacher's class ID, the picked child's ID and the year in npdYear2,
            // passing -1 for the other two arguments. ClassId.Value throws if the teacher has no
            // class. The text parses as an int because it is only ever filled from
            // StudentId.ToString() in btnAddStudent_Click, and the button stays disabled while the
            // text is empty.
            list = objMonthlyRecordManager.GetAllMonthlyRecord(Program.objCurrentTeacher.ClassId.Value, -1, Convert.ToInt32(txtStudentId.Text), (int)npdYear2.Value, -1);
            BindingList<MonthlyRecord> bindingList = new BindingList<MonthlyRecord>(list);
            this.dgvMonthlyRecord.DataSource = bindingList;
        }
        /// <summary>
        /// 当id有值时，可查看儿童
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            // The student-search button is usable only while a child ID is present; any empty text
            // disables it again.
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                this.btnFindStuend.Enabled = false;
                return;
            }
            this.btnFindStuend.Enabled = true;
        }
        /// <summary>
        /// 添加儿童（查看儿童列表）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            // Opens the child picker. On OK the chosen child's name and ID are copied into the
            // text boxes, and setting txtStudentId raises its TextChanged, which enables the
            // search button.
            FrmStudentList frmStudent = new FrmStudentList();
            if (frmStudent.ShowDialog() == DialogResult.OK)
            {
                StudentInfo studentInfo = frmStudent.retuenStudentInfo;
                this.txtStudentName.Text = studentInfo.StudentName;
                this.txtStudentId.Text = studentInfo.StudentId.ToString();
            }
        }
        /// <summary>
        /// 教师修改记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMonthlyRecord_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is used rather than e.RowIndex. It is null when the grid has no rows, and
            // a double-click on a header still acts on the current row.
            DataGridViewRow row = dgvMonthlyRecord.CurrentRow;
            if (row == null)
            {
                return;
            }
            // The ID in the row's MonthlyRecordId cell is matched against `list`, so the grid and
            // `list` must come from the same search. If no record matches, FirstOrDefault returns
            // null and nothing opens.
            MonthlyRecord monthlyRecord = list.FirstOrDefault(p => p.MonthlyRecordId == Convert.ToInt32(row.Cells["MonthlyRecordId"].Value));
            if (monthlyRecord != null)
            {
                // Passing the record opens the editor in edit mode. Like add, the grid is not
                // reloaded after OK.
                FrmMonthlyRecordEdit frmMonthlyRecordEdit = new FrmMonthlyRecordEdit(monthlyRecord);

                if (frmMonthlyRecordEdit.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("修改月记录成功！", "信息提示");
                }
            }
        }
        /// <summary>
        /// 查看月记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMonthlyRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the ID first, which disables the delete button, so delete stays off unless a
            // record is found below.
            txtMonthlyRecordId.Clear();
            DataGridViewRow row = dgvMonthlyRecord.CurrentRow;
            if (row == null)
            {
                return;
            }
            MonthlyRecord monthlyRecord = list.FirstOrDefault(p => p.MonthlyRecordId == Convert.ToInt32(row.Cells["MonthlyRecordId"].Value));
            if (monthlyRecord != null)
            {
                // The preview is cleared before rendering because both layout methods only append
                // text.
                this.rtxMonthlyRecord.Clear();
                this.txtMonthlyRecordId.Text = monthlyRecord.MonthlyRecordId.ToString();
                // In auto mode, MonthlyRecordType 0 selects the intelligence layout and any other
                // value selects the autism layout. The return skips the manual choice below.
                if (radAuto.Checked)
                {
                    if (monthlyRecord.MonthlyRecordType == 0)
                    {
                        setRichText0(this.rtxMonthlyRecord, monthlyRecord);

                    }
                    else
                    {
                        setRichText1(this.rtxMonthlyRecord, monthlyRecord);
                    }
                    return;
                }
                // In manual mode, any state where rad0 is not checked falls through to the autism
                // layout.
                if (rad0.Checked)
                {
                    setRichText0(this.rtxMonthlyRecord, monthlyRecord);

                }
                else
                {
                    setRichText1(this.rtxMonthlyRecord, monthlyRecord);
                }
            }
        }

        /// <summary>
        /// 设置月记录样式-智力
        /// </summary>
        private void setRichText0(RichTextBox richTextBox, MonthlyRecord monthlyRecord)
        {
            // 添加标题部分
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            // Each Selection* property applies to the text appended next, so every style is set
            // before its AppendText and the order of these pairs decides the formatting.
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            // This uses the record's full date with its day, and it is reused for the plan
            // signature and the first family-guidance signature.
            string dateStr = monthlyRecord.MonthlyRecordDate.ToString("yyyy年MM月dd日");
            richTextBox.AppendText(monthlyRecord.StudentName + " 康复计划\n"); // 添加标题文本
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 20;
            // This fixed subtitle describes the sections that follow under the child's name and
            // title.
            string styledText = "包括康复目标、康复手段、完成情况等\n"; // 使用 \n 创建新行

            richTextBox.AppendText(styledText);
            // Section headings reset the indent to -40 before their bold text, and the body text
            // that follows uses 20.
            richTextBox.SelectionIndent = -40;
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复目标\n");
            foreach (var target in monthlyRecord.Targets)
            {
                // Each target name goes on its own indented line. If Targets is empty, only
                // MonthlyGoal follows the heading.
                richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
                richTextBox.SelectionIndent = 20;

                richTextBox.AppendText(target.TargetName + "\n");
            }
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            // MonthlyGoal is appended as it is, with no "(无)" substitution, so an empty goal
            // leaves a blank line.
            richTextBox.AppendText(monthlyRecord.MonthlyGoal + "\n");
            richTextBox.SelectionIndent = -40;
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复内容与手段\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            richTextBox.AppendText(monthlyRecord.MonthlyPlan + "\n");

            richTextBox.SelectionIndent = -40;
            // 添加更多子标题和内容
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n完成情况\n"); // 添加子标题
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            // An empty or null summary is shown as "(无)", and the same substitution is used for
            // each guidance and weekly field below.
            string sss = string.IsNullOrEmpty(monthlyRecord.MonthlySummary) ? "(无)" : monthlyRecord.MonthlySummary;

            // The signature line pads with spaces to push the record date toward the right.
            richTextBox.AppendText(sss + "\n\n" +
                "责任治疗师（教师）：" +
                $"                      日期：{dateStr}" +
                "\n\n"); // 添加正文内容

            // 样式文本 2
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            // The family guidance part starts a second centred title section.
            richTextBox.AppendText("\n\n家庭指导计划\n"); // 添加标题文本
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n指导内容（第一次）\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            string temp = string.IsNullOrEmpty(monthlyRecord.OneFamilyGuidance) ? "(无)" : monthlyRecord.OneFamilyGuidance;

            richTextBox.AppendText(temp + "\n" +
                "                               责任治疗师（教师）签字：\n" +
                "                               家长签字：\n" +
                $"                                             {dateStr}\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n指导内容（第二次）\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            temp = string.IsNullOrEmpty(monthlyRecord.TwoFamilyGuidance) ? "(无)" : monthlyRecord.TwoFamilyGuidance;
            // The second guidance is dated on the second-to-last Friday of the record's month,
            // which is the same date as the week-3 record.
            DateTime secondDate = GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -2);
            richTextBox.AppendText(temp + "\n" +
                "                               责任治疗师（教师）签字：\n" +
                "                               家长签字：\n" +
                $"                                              {secondDate.ToString("yyyy年MM月dd日")}\n");

            // 样式文本 3
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            // The training record part is a third centred title section with four weekly blocks.
            richTextBox.AppendText("\n\n" + "康复（治疗、训练）记录\n"); // 添加标题文本
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n治疗（训练）记录(第1周)：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            temp = string.IsNullOrEmpty(monthlyRecord.OneWeekRecord) ? "(无)" : monthlyRecord.OneWeekRecord;
            // The weekly signatures count back from the month's last Friday: week 1 uses -4 and
            // week 4 uses -1. For May 2024, whose Fridays are the 3rd, 10th, 17th, 24th and 31st,
            // this gives the 10th, 17th, 24th and 31st, so a month's first Friday is skipped when
            // it has five.
            DateTime fourthDate = GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -4);

            richTextBox.AppendText(temp + "\n" +
                "治疗师（教师）签字：" +
                $"                         {fourthDate.ToString("yyyy年MM月dd日")}\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n治疗（训练）记录(第2周)：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            temp = string.IsNullOrEmpty(monthlyRecord.TwoWeekRecord) ? "(无)" : monthlyRecord.TwoWeekRecord;
            DateTime thirdDate = GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -3);
            richTextBox.AppendText(temp + "\n\n" +
                "治疗师（教师）签字：" +
                $"                         {thirdDate.ToString("yyyy年MM月dd日")}\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n治疗（训练）记录(第3周)：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            temp = string.IsNullOrEmpty(monthlyRecord.ThreeWeekRecord) ? "(无)" : monthlyRecord.ThreeWeekRecord;
            DateTime twoDate = GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -2);
            richTextBox.AppendText(temp + "\n\n" +
                "治疗师（教师）签字：" +
                $"                         {twoDate.ToString("yyyy年MM月dd日")}\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n治疗（训练）记录(第4周)：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            temp = string.IsNullOrEmpty(monthlyRecord.FourWeekRecord) ? "(无)" : monthlyRecord.FourWeekRecord;
            DateTime oneDate = GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -1);
            // The last block ends without a newline.
            richTextBox.AppendText(temp + "\n\n" +
                "治疗师（教师）签字：" +
                $"                         {oneDate.ToString("yyyy年MM月dd日")}");
        }
        /// <summary>
        /// 设置月记录样式-孤独症
        /// </summary>
        private void setRichText1(RichTextBox richTextBox, MonthlyRecord monthlyRecord)
        {
            // 添加标题部分
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            // d0 is the record date and starts the period shown under the title.
            string d0 = monthlyRecord.MonthlyRecordDate.ToString("yyyy年MM月dd日");
            richTextBox.AppendText("月记录\n"); // 添加标题文本
            richTextBox.SelectionFont = new Font("仿宋", 14, FontStyle.Regular);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            // The period end is one month later minus a day. For 2024-05-01 that is 2024-05-31,
            // and for 2024-01-31 AddMonths gives 2024-02-29, so the end is 2024-02-28.
            string styledText = "（" + d0 + "至" + monthlyRecord.MonthlyRecordDate.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日") + "）" + monthlyRecord.StudentName + "\n"; // 使用 \n 创建新行
            richTextBox.AppendText(styledText);
            richTextBox.SelectionIndent = -40;

            // 样式文本 1
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复目标\n");
            // Same target listing as the intelligence layout, followed by MonthlyGoal and
            // MonthlyPlan with no "(无)" fallback.
            foreach (var target in monthlyRecord.Targets)
            {
                richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
                richTextBox.SelectionIndent = 20;

                richTextBox.AppendText(target.TargetName + "\n");
            }
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            richTextBox.AppendText(monthlyRecord.MonthlyGoal + "\n");
            richTextBox.SelectionIndent = -40;
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复计划\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            richTextBox.AppendText(monthlyRecord.MonthlyPlan + "\n");
            // 添加更多子标题和内容
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            // This layout shows the four weekly records, the two guidance notes and the summary as
            // plain sections, with no dates or signature lines except the final label.
            richTextBox.AppendText("\n第一周治疗\n"); // 添加子标题

            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            string sss = string.IsNullOrEmpty(monthlyRecord.OneWeekRecord) ? "(无)" : monthlyRecord.OneWeekRecord;
            richTextBox.AppendText(sss + "\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n第二周治疗\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            sss = string.IsNullOrEmpty(monthlyRecord.TwoWeekRecord) ? "(无)" : monthlyRecord.TwoWeekRecord;
            richTextBox.AppendText(sss + "\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n第三周治疗\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            sss = string.IsNullOrEmpty(monthlyRecord.ThreeWeekRecord) ? "(无)" : monthlyRecord.ThreeWeekRecord;
            richTextBox.AppendText(sss + "\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n第四周治疗\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            sss = string.IsNullOrEmpty(monthlyRecord.FourWeekRecord) ? "(无)" : monthlyRecord.FourWeekRecord;
            richTextBox.AppendText(sss + "\n");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n家庭指导1：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            sss = string.IsNullOrEmpty(monthlyRecord.OneFamilyGuidance) ? "(无)" : monthlyRecord.OneFamilyGuidance;
            richTextBox.AppendText(sss + "\n ");
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40;
            richTextBox.AppendText("\n家庭指导2：\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            sss = string.IsNullOrEmpty(monthlyRecord.TwoFamilyGuidance) ? "(无)" : monthlyRecord.TwoFamilyGuidance;
            richTextBox.AppendText(sss + "\n ");
            richTextBox.SelectionIndent = -40;
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n月总结\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20;
            sss = string.IsNullOrEmpty(monthlyRecord.MonthlySummary) ? "(无)" : monthlyRecord.MonthlySummary;
            // The summary closes the preview with a trailing label for the therapist.
            richTextBox.AppendText(sss + "\n" +
                "\n" +
                "责任治疗师："); // 添加正文内容
        }

        /// <summary>
        /// 根据参数计算给定月份的第几个星期五的日期。
        /// </summary>
        /// <param name="date">输入的日期（可以是当月任意日期）。</param>
        /// <param name="n">要查找的是第几个星期五。正数表示从月初开始，负数表示从月末开始。</param>
        /// <returns>返回满足条件的日期。</returns>
        public DateTime GetNthWeekdayOfMonth(DateTime date, int n)
        {
            // 获取当月的第一天
            DateTime firstDayOfMonth = new DateTime(date.Year, date.Month, 1);

            // 计算当月第一天到第一个星期五的天数 (DayOfWeek.Sunday = 0, DayOfWeek.Monday = 1, ...)
            int firstWeekdayOffset = (5 - (int)firstDayOfMonth.DayOfWeek + 7) % 7;

            // 找到第一个星期五
            DateTime firstWeekdayOfMonth = firstDayOfMonth.AddDays(firstWeekdayOffset);

            // Any n that is not positive, including 0, takes the count-back branch.
            if (n > 0)
            {
                // 如果n为正数，直接返回第n个星期五
                return firstWeekdayOfMonth.AddDays((n - 1) * 7);
            }
            else
            {
                // 如果n为负数，从当月最后一天开始找
                DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);

                // 计算当月最后一天距最后一个星期五的天数
                int lastWeekdayOffset = (int)lastDayOfMonth.DayOfWeek - 5;
                // DayOfWeek minus 5 ranges from -5 to 1, so adding 7 and taking the remainder
                // gives the 0–6 days back to the last Friday. For June 2024, the 30th is a Sunday,
                // so (0 - 5 + 7) % 7 = 2 and the last Friday is the 28th. With n = -1 this adds (n
                // + 1) * 7 = 0, so the result is the 28th. With n = 0 it adds 7, which gives July
                // 5th. In the forward branch, n larger than the month's Friday count also runs
                // into the next month.
                lastWeekdayOffset = (lastWeekdayOffset + 7) % 7;

                // 找到倒数第n个星期五
                return lastDayOfMonth.AddDays(-lastWeekdayOffset + (n + 1) * 7);
            }
        }
        /// <summary>
        /// 月记录id有值时，可操作删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonthlyRecordId_TextChanged(object sender, EventArgs e)
        {
            // Delete is enabled only while a record ID is present. That ID is set by a row click
            // and cleared by a new click or after a deletion.
            if (string.IsNullOrEmpty(txtMonthlyRecordId.Text))
            {
                btnDel.Enabled = false; return;
            }
            btnDel.Enabled = true;
        }
        /// <summary>
        /// 删除所选月记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms with OK.
            if (MessageBox.Show("确认删除当前月记录吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                //删除
                int n = objMonthlyRecordManager.DeleteMonthlyRecord(Convert.ToInt32(this.txtMonthlyRecordId.Text));
                // Local state changes only when the manager returns a positive value. Otherwise
                // the grid, preview and ID are left as they were.
                if (n > 0)
                {
                    // The predicate reads the ID from the text box, so this removal must run
                    // before the text box is cleared on the next line.
                    list.RemoveAll(p => p.MonthlyRecordId == Convert.ToInt32(this.txtMonthlyRecordId.Text));
                    // Clearing the ID raises TextChanged, which disables the delete button again.
                    this.txtMonthlyRecordId.Clear();
                    this.rtxMonthlyRecord.Clear();
                    // Removing from `list` does not notify the existing BindingList, so a new one
                    // is bound to make the grid drop the deleted row.
                    BindingList<MonthlyRecord> bindingList = new BindingList<MonthlyRecord>(list);
                    this.dgvMonthlyRecord.DataSource = bindingList;
                }
            }
        }
    }
}
