/*
 * Covers roll call, temporary roll call and the finance views for several teachers. Roll-call
 * tests tick children and submit. They then read TeacherCallList, GoToClassList and
 * NumChargingAccounts to see what was recorded and how many hours were deducted. View tests change
 * the month through SelectMonth and compare grid cells or totals.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class FinanceTests : UiTest
    {
        /// <summary>
        /// Roster rows are held in the form's rows list as objects whose type is not named here, so
        /// StuName and Selected are read and set by reflection. Ticking changes those row objects,
        /// not grid cells.
        /// </summary>
        private static void Tick(FrmRollCall frm, params string[] names)
        {
            foreach (object row in Get<IList>(frm, "rows"))
            {
                if (names.Contains((string)row.GetType().GetProperty("StuName").GetValue(row)))
                    row.GetType().GetProperty("Selected").SetValue(row, true);
            }
        }

        /// <summary>
        /// The month combo's values are first-of-month dates, so any day is moved to day 1 before
        /// the search is clicked.
        /// </summary>
        private static void SelectMonth(Form frm, DateTime day)
        {
            ComboBox cbo = Get<ComboBox>(frm, "cboMonth");
            cbo.SelectedValue = new DateTime(day.Year, day.Month, 1);
            Click(frm, "btnFind");
        }

        /// <summary>A ticked child of a 20103 lesson is recorded and charged only while hours remain.</summary>
        [Test]
        public void RollCallRecordsTickedChildrenAndDeductsHours()
        {
            FrmRollCall frm = Open<FrmRollCall>(Main("yuyan"), "tsmiRollCall");
            Assert.AreEqual(new[] { "李小明", "陈小红" }, Column(frm, "dgvRoster", "colStuName"));
            Assert.AreEqual("个训一[08:30]", Column(frm, "dgvRoster", "colTimeTabaleName")[0]);
            // Submitting with nobody ticked gives the first of the two messages checked below.
            Click(frm, "btnSubmit");

            Tick(frm, "李小明", "陈小红");
            Click(frm, "btnSubmit");

            Assert.AreEqual(new[] { "没有勾选任何到课儿童，无法点名！", "点名成功！" }, Boxes);
            // After the successful call, no roster is left for today.
            Assert.AreEqual("今天没有需要点名的课表！", Get<Label>(frm, "lblInfo").Text);
            // Child 1 drops from 10 to 9 hours. Child 2, already at 0, stays at 0 but is still
            // named on the call record.
            Assert.AreEqual(9, Sql("SELECT LessonSurplus FROM NumChargingAccounts WHERE StudentId = 1 AND LessonId = 1"));
            Assert.AreEqual(0, Sql("SELECT LessonSurplus FROM NumChargingAccounts WHERE StudentId = 2 AND LessonId = 1"));
            Assert.AreEqual("李小明,陈小红|1|6000.00", Sql("SELECT CONCAT(StudentNames, '|', ActualSchoolNum, '|', Period1) FROM TeacherCallList WHERE DATE(TeacherCallDate) = CURDATE()"));
            Assert.AreEqual(80m, Sql("SELECT LessonCost FROM GoToClassList g JOIN TeacherCallList c ON c.TeacherCallId = g.TeacherCallId WHERE DATE(c.TeacherCallDate) = CURDATE()"));
        }

        /// <summary>A child who is not 正常 cannot be ticked; the second teacher gets Period2 and no hours are deducted for a monthly lesson.</summary>
        [Test]
        public void RollCallLocksStoppedChildAndSharesPeriods()
        {
            FrmRollCall frm = Open<FrmRollCall>(Main("gantong"), "tsmiRollCall");
            DataGridView dgv = Get<DataGridView>(frm, "dgvRoster");
            // Only the third roster row has a read-only tick cell.
            Assert.AreEqual(new[] { false, false, true }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colSelected"].ReadOnly));

            frm = Open<FrmRollCall>(Main("jiti"), "tsmiRollCall");
            Tick(frm, "李小明", "张小刚");
            Click(frm, "btnSubmit");
            // The call by the second teacher holds 2400.00 in Period1, 1200.00 in Period2 and 2
            // children. Child 1 keeps all 10 hours because this lesson is not charged by the hour.
            Assert.AreEqual("2400.00|1200.00|2", Sql("SELECT CONCAT(Period1, '|', Period2, '|', ActualSchoolNum) FROM TeacherCallList WHERE DATE(TeacherCallDate) = CURDATE()"));
            Assert.AreEqual(10, Sql("SELECT LessonSurplus FROM NumChargingAccounts WHERE StudentId = 1 AND LessonId = 1"));
        }

        [Test]
        public void RollCallQueryDeletesOnlyTodaysRecord()
        {
            FrmMain main = Main("yuyan");
            FrmRollCall call = Open<FrmRollCall>(main, "tsmiRollCall");
            Tick(call, "李小明");
            Click(call, "btnSubmit");

            FrmRollCallQuery frm = Open<FrmRollCallQuery>(main, "tsmiRollCallQuery");
            Assert.AreEqual(new[] { "李小明" }, Column(frm, "dgvCall", "colStudentNames"));
            Assert.AreEqual("60.00", Get<DataGridView>(frm, "dgvCall").Rows[0].Cells["colPeriod1"].FormattedValue);
            // Deleting today's record gives the deducted hour back, so child 1 is at 10 again.
            Click(frm, "btnDelete");
            Assert.IsEmpty(Column(frm, "dgvCall", "colStudentNames"));
            Assert.AreEqual(10, Sql("SELECT LessonSurplus FROM NumChargingAccounts WHERE StudentId = 1 AND LessonId = 1"));

            Get<DateTimePicker>(frm, "dtpFind").Value = DateTime.Now.AddDays(-1);
            Click(frm, "btnFind");
            Assert.AreEqual(new[] { "李小明,陈小红" }, Column(frm, "dgvCall", "colStudentNames"));
            // Yesterday's record is refused without the confirmation question, so teacher 2 still
            // has one record.
            Click(frm, "btnDelete");
            Assert.AreEqual(new[] { "点名成功！", "确定要删除该条点名记录吗？", "只能删除当天的点名记录！" }, Boxes);
            Assert.AreEqual(1L, Sql("SELECT COUNT(*) FROM TeacherCallList WHERE TeacherId1 = 2"));
        }

        [Test]
        public void IncomeOfAMonthWithTotal()
        {
            FrmIncome frm = Open<FrmIncome>(Main("yuyan"), "tsmiIncome");
            Assert.AreEqual(new[] { "评估收入", "家长培训", "课程推荐" }, Column(frm, "dgvIncome", "colMarketingTypeName"));
            // The current month totals 150.00 and the previous month 200.00.
            Assert.AreEqual("150.00", Get<Label>(frm, "lblTotal").Text);
            SelectMonth(frm, DateTime.Now.AddMonths(-1));
            Assert.AreEqual("200.00", Get<Label>(frm, "lblTotal").Text);
        }

        [Test]
        public void SalaryOfAMonthOrMessage()
        {
            FrmSalaryView frm = Open<FrmSalaryView>(Main("yuyan"), "tsmiSalaryView");
            DataGridView dgv = Get<DataGridView>(frm, "dgvSalary");
            Assert.AreEqual(22, dgv.Rows.Count);
            Assert.AreEqual(new object[] { "基础工资", "2500.00", "中级教师" }, dgv.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            StringAssert.Contains("入职，档案工龄：40月", (string)dgv.Rows[3].Cells["colNote"].Value);

            SelectMonth(frm, DateTime.Now.AddMonths(-1));
            // A month without salary leaves the grid with no data source and shows one message.
            Assert.IsNull(dgv.DataSource);
            Assert.AreEqual(new[] { "没有查到该月工资!" }, Boxes);
        }

        /// <summary>Lead fees come from TeacherId1 calls, assistant fees from TeacherId2 calls, both as percent of the standard.</summary>
        [Test]
        public void LessonStatisticsOfAMonth()
        {
            FrmLessonStatistics frm = Open<FrmLessonStatistics>(Main("fuzhu"), "tsmiLessonStatistics");
            // Selecting by yesterday's date picks the month that holds the earlier call records.
            SelectMonth(frm, DateTime.Now.AddDays(-1));
            DataGridView dgv = Get<DataGridView>(frm, "dgvStatistics");
            // Each row is read as amount|lesson count|student count; the third row has no student
            // count.
            Assert.AreEqual(new[] { "0.00|0|0", "12.00|1|4", "12.00|1|" }, dgv.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Format("{0}|{1}|{2}", r.Cells["colAmount"].FormattedValue, r.Cells["colLessonNum"].Value, r.Cells["colStudentNum"].Value)));
        }

        /// <summary>
        /// Opens temporary roll call, searches by name and double-clicks the first match to load
        /// that child into the form.
        /// </summary>
        private FrmTempRollCall FindChild(FrmMain main, string name)
        {
            FrmTempRollCall frm = Open<FrmTempRollCall>(main, "tsmiTempRollCall");
            Get<TextBox>(frm, "txtStudentName").Text = name;
            Click(frm, "btnFind");
            ClickRow(frm, "dgvStudents", 0, "dgvStudents_CellDoubleClick");
            return frm;
        }

        [Test]
        public void TempRollCallRecordsOnceAPeriod()
        {
            FrmMain main = Main("ziyuan");
            // Part of a name is enough here, unlike the student-list search.
            FrmTempRollCall frm = FindChild(main, "小强");
            Assert.AreEqual("赵小强", Get<Label>(frm, "lblStudentName").Text);
            ComboBox lessons = Get<ComboBox>(frm, "cboLesson");
            Assert.AreEqual(new[] { "语言认知个训", "感统训练", "集体课" }, lessons.Items.Cast<Models.LessonesInfo>().Select(l => l.LessonName));
            Get<ComboBox>(frm, "cboTimeTable").SelectedIndex = 2;
            Get<TextBox>(frm, "txtNumber").Text = "2";
            // Timetable index 2 with 2 hours leaves child 5 with 1 hour. The record is a
            // CallListType 1 call whose class name is prefixed 调课-.
            Click(frm, "btnCall");
            Assert.AreEqual(1, Sql("SELECT LessonSurplus FROM NumChargingAccounts WHERE StudentId = 5 AND LessonId = 1"));
            Assert.AreEqual("调课-语言认知个训周资源|个训二|6000.00|180.00", Sql(@"SELECT CONCAT(LTClassName, '|', TimeTableName, '|', Period1, '|', LessonCost) FROM TeacherCallList c
                JOIN GoToClassList g ON g.TeacherCallId = c.TeacherCallId WHERE c.CallListType = 1"));

            // A second call by the same teacher in the same timetable slot is refused, even for
            // another child and lesson.
            frm = FindChild(main, "李小明");
            Get<ComboBox>(frm, "cboTimeTable").SelectedIndex = 2;
            Get<ComboBox>(frm, "cboLesson").SelectedIndex = 2;
            Click(frm, "btnCall");
            Assert.AreEqual(new[] { "点名成功！", "这节课你已经点名，不能重复点名!" }, Boxes);
        }

        /// <summary>Only 20103 lessons deduct hours; a count that is not a positive integer is refused.</summary>
        [Test]
        public void TempRollCallOtherLessonTypeAndBadCount()
        {
            FrmTempRollCall frm = FindChild(Main("ziyuan"), "赵小强");
            Get<ComboBox>(frm, "cboLesson").SelectedIndex = 2;
            // A count of 0 is refused. A count of 1 is accepted, but the group lesson records 0
            // hours and a cost of 0.00.
            Get<TextBox>(frm, "txtNumber").Text = "0";
            Click(frm, "btnCall");
            Get<TextBox>(frm, "txtNumber").Text = "1";
            Click(frm, "btnCall");
            Assert.AreEqual(new[] { "扣除的课时数必须大于0的整数!", "点名成功！" }, Boxes);
            Assert.AreEqual("0|0.00", Sql("SELECT CONCAT(LessonNum, '|', LessonCost) FROM GoToClassList g JOIN TeacherCallList c ON c.TeacherCallId = g.TeacherCallId WHERE c.CallListType = 1"));
        }

        [Test]
        public void TempRollCallNeedsPermissionBit()
        {
            FrmTempRollCall frm = Open<FrmTempRollCall>(Main("yuyan"), "tsmiTempRollCall");
            // Without the permission, the form explains why and disables the call button.
            Assert.AreEqual("你没有自主调课点名的权限，请联系管理员开通!", Get<Label>(frm, "lblInfo").Text);
            Assert.IsFalse(Get<Button>(frm, "btnCall").Enabled);
        }
    }
}
