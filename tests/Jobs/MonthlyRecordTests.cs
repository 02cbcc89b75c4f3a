/*
 * Checks the monthly record manager: search by month, the two text layouts used to show a selected
 * row, and deletion of a record together with its targets. It also checks GetNthWeekdayOfMonth,
 * which gives the Friday that the weekly records of a month are dated on.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class MonthlyRecordTests : UiTest
    {
        [Test]
        public void SearchByMonthViewBothLayoutsDelete()
        {
            FrmMonthlyRecordManager frm = Open<FrmMonthlyRecordManager>(Main("yuyan"), "tsmiMonthlyRecord");
            Click(frm, "btnFindMonth");
            Assert.AreEqual(new[] { "李小明", "陈小红" }, Column(frm, "dgvMonthlyRecord", "StudentName"));
            // LogTypeName shows each record's state, one added and one passed.
            Assert.AreEqual(new[] { "新增", "合格" }, Column(frm, "dgvMonthlyRecord", "LogTypeName"));
            RichTextBox rtx = Get<RichTextBox>(frm, "rtxMonthlyRecord");

            // Row 0 is shown in the plan layout. Row 1 is shown in the monthly layout until rad0
            // is checked, after which row 1 also uses the plan layout.
            ClickRow(frm, "dgvMonthlyRecord", 0);
            StringAssert.StartsWith("李小明 康复计划\n", rtx.Text);
            StringAssert.Contains("康复目标\n指认五种常见物品\n理解:指认五种常见物品\n", rtx.Text);
            StringAssert.Contains("指导内容（第二次）\n(无)\n", rtx.Text);

            ClickRow(frm, "dgvMonthlyRecord", 1);
            // The monthly layout's period runs from the first to the last day of the current
            // month. AddMonths(1).AddDays(-1) gives that last day, for example the 31st in
            // January.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            StringAssert.StartsWith("月记录\n（" + first.ToString("yyyy年MM月dd日") + "至" + first.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日") + "）陈小红\n", rtx.Text);
            Get<RadioButton>(frm, "rad0").Checked = true;
            ClickRow(frm, "dgvMonthlyRecord", 1);
            StringAssert.StartsWith("陈小红 康复计划\n", rtx.Text);

            // The delete acts on the selected row 1. Its targets go with it, and the delete button
            // is disabled afterwards.
            Click(frm, "btnDel");
            Assert.AreEqual(new[] { "李小明" }, Column(frm, "dgvMonthlyRecord", "StudentName"));
            Assert.AreEqual(0L, Sql("SELECT COUNT(*) FROM MonthlyRecordTarget WHERE MonthlyRecordId = 2"));
            Assert.IsFalse(Get<Button>(frm, "btnDel").Enabled);
        }

        /// <summary>Weekly records are dated on the month's Fridays counted back from its end.</summary>
        [TestCase(2025, 1, -1, 31)]
        [TestCase(2025, 1, -4, 10)]
        [TestCase(2025, 8, -1, 29)]
        [TestCase(2025, 8, 1, 1)]
        public void FridaysOfTheMonth(int year, int month, int n, int day)
        {
            // A negative n counts Fridays back from the month's end and a positive n counts
            // forward from its start. In January 2025, -1 gives the 31st and -4 gives the 10th
            // (31, 24, 17, 10). In August 2025, 1 gives the 1st and -1 gives the 29th. The 15th is
            // passed only to name the month.
            Assert.AreEqual(new DateTime(year, month, day), new FrmMonthlyRecordManager().GetNthWeekdayOfMonth(new DateTime(year, month, 15), n));
        }
    }
}
