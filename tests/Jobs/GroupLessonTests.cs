/*
 * Tests the group-lesson plan library and the monthly schedule of plans. Range sets the calendar
 * span that the date searches use. Rows are selected through ClickRow or by calling the grid
 * handlers directly, and results are read from the plan-name column and from the messages raised.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class GroupLessonTests : UiTest
    {
        private static void Range(Form frm, DateTime begin, DateTime end)
        {
            MonthCalendar cdr = Get<MonthCalendar>(frm, "cdrMonth");
            cdr.SelectionStart = begin;
            cdr.SelectionEnd = end;
        }

        [Test]
        public void LessonLibrarySearchViewDelete()
        {
            FrmGroupLessonDB frm = Open<FrmGroupLessonDB>(Main("jiti"), "tsmiGroupLesson");
            Assert.AreEqual(new[] { "认识水果（旧版）", "我会打招呼", "认识水果", "春天来了" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));

            // Within the last seven days by creation date, two plans are listed.
            Range(frm, DateTime.Today.AddDays(-6), DateTime.Today);
            Click(frm, "btnFind");
            Assert.AreEqual(new[] { "认识水果", "春天来了" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));

            ClickRow(frm, "dgvGroupLesson", 0);
            StringAssert.Contains("能说出三种水果的名称", Get<RichTextBox>(frm, "rtxGroupLesson").Text);
            // The first plan is in use, so its delete is refused after the confirmation; the
            // second plan, plan 5, is removed.
            Click(frm, "btnDel");
            ClickRow(frm, "dgvGroupLesson", 1);
            Click(frm, "btnDel");
            Assert.AreEqual(new[] { "认识水果" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            Assert.AreEqual(0L, Sql("SELECT COUNT(*) FROM GroupLessonDb WHERE GroupLessonDbId = 5"));

            // The name search also applies the calendar span, so it finds both the old and the
            // current fruit plan from the last month.
            Get<TextBox>(frm, "txtGroupLessonDbName").Text = "水果";
            Range(frm, DateTime.Today.AddMonths(-1), DateTime.Today);
            Click(frm, "btnFindDbName");
            Assert.AreEqual(new[] { "认识水果（旧版）", "认识水果" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            Assert.AreEqual(new[] { "确认删除当前教案吗？", "教案已经被使用，不能删除", "确认删除当前教案吗？" }, Boxes);
        }

        /// <summary>A header click sorts the bound list by that column, a second click reverses it; rows are still found by ID.</summary>
        [Test]
        public void HeaderClickSortsByColumn()
        {
            FrmGroupLessonDB frm = Open<FrmGroupLessonDB>(Main("jiti"), "tsmiGroupLesson");
            int column = Get<DataGridView>(frm, "dgvGroupLesson").Columns["CreateDate"].Index;
            // Row index -1 addresses the header, so the handler treats this as a click on the
            // CreateDate header.
            DataGridViewCellMouseEventArgs header = new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call(frm, "dgvGroupLesson_ColumnHeaderMouseClick", Get<DataGridView>(frm, "dgvGroupLesson"), header);
            // The first click sorts ascending, which matches the initial order; the second
            // reverses it, and the third restores ascending.
            Call(frm, "dgvGroupLesson_ColumnHeaderMouseClick", Get<DataGridView>(frm, "dgvGroupLesson"), header);
            Assert.AreEqual(new[] { "春天来了", "认识水果", "我会打招呼", "认识水果（旧版）" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            Call(frm, "dgvGroupLesson_ColumnHeaderMouseClick", Get<DataGridView>(frm, "dgvGroupLesson"), header);
            Assert.AreEqual(new[] { "认识水果（旧版）", "我会打招呼", "认识水果", "春天来了" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            // After sorting, the last row still resolves to plan 5, so the ID is taken from the
            // row's item, not its original position.
            ClickRow(frm, "dgvGroupLesson", 3);
            Assert.AreEqual("5", Get<TextBox>(frm, "txtGroupLessonDbId").Text);
        }

        /// <summary>A previous version can be read but neither edited nor deleted.</summary>
        [Test]
        public void PreVersionPlanIsReadOnly()
        {
            FrmGroupLessonDB frm = Open<FrmGroupLessonDB>(Main("jiti"), "tsmiGroupLesson");
            ClickRow(frm, "dgvGroupLesson", 1);
            Assert.IsTrue(Get<Button>(frm, "btnEdit").Enabled);
            // Selecting the old version clears the ID box and disables edit and delete, while its
            // text is still shown.
            ClickRow(frm, "dgvGroupLesson", 0);
            Assert.AreEqual("", Get<TextBox>(frm, "txtGroupLessonDbId").Text);
            Assert.IsFalse(Get<Button>(frm, "btnEdit").Enabled || Get<Button>(frm, "btnDel").Enabled);
            StringAssert.Contains("能指认水果", Get<RichTextBox>(frm, "rtxGroupLesson").Text);
        }

        /// <summary>Plans ticked by clicking are added in the order of the list; an unticked one is left out, one already used this month is not added again.</summary>
        [Test]
        public void GeneratePlansSearchViewDelete()
        {
            // Adds a type-30101 plan for the current month, so the add dialog has one more
            // candidate.
            Sql("INSERT INTO GroupLessonDb (GroupLessonDbName, GroupLessonDbType, GroupLessonDbMonth, TrainingObjectives, TrainingProcess, TeacherID, CreateDate, GroupLessonState) VALUES ('过马路', 30101, MONTH(CURDATE()), '看红绿灯', '情景练习', 4, NOW(), 0)");
            FrmGroupLessonManager frm = Open<FrmGroupLessonManager>(Main("jiti"), "tsmiGroupLessonManager");
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The first 21 days of the month cover the two plans that are already scheduled.
            Range(frm, first, first.AddDays(20));
            Click(frm, "btnFind");
            Assert.AreEqual(new[] { "认识水果", "我会打招呼" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            ClickRow(frm, "dgvGroupLesson", 1);
            StringAssert.Contains("见到老师和同伴会主动问好", Get<RichTextBox>(frm, "rtxGroupLesson").Text);

            OnDialog<FrmGroupLessonAdd>(dlg =>
            {
                Assert.AreEqual(new[] { "认识水果", "我会打招呼", "小小音乐会", "过马路" }, Column(dlg, "dgvGroupLesson", "GroupLessonDbName"));
                // Each click toggles the tick, so row 1, clicked twice, ends unticked and rows 0,
                // 3 and 2 stay ticked.
                foreach (int row in new[] { 0, 1, 3, 1, 2 }) ClickCell(dlg, "dgvGroupLesson", row, "SelectId");
                StringAssert.Contains("跟随节奏拍手", Get<RichTextBox>(dlg, "rtxGroupLesson").Text);
                // Day 15 of the month falls inside the searched span.
                Get<DateTimePicker>(dlg, "dtpUserDate").Value = first.AddDays(14);
                Click(dlg, "btnAdd");
            });
            Click(frm, "btnAdd");
            // Of the three ticked plans, the one already used this month is skipped. The other two
            // get PlanSorting 1 and 2 in list order, not click order.
            Assert.AreEqual(new[] { "小小音乐会", "过马路" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            Assert.AreEqual("1,2", Sql("SELECT GROUP_CONCAT(PlanSorting ORDER BY GroupLessonDbId) FROM IndividualGroupLesson WHERE GroupLessonDbId > 2"));
            Assert.AreEqual("总共选择了3篇教案，添加2篇教案，当月有1篇教案重复，不能添加", Boxes[0]);

            // A double-click on the header row (-1) removes nothing; the double-click on row 0
            // removes that scheduled plan.
            Call(frm, "dgvGroupLesson_CellDoubleClick", Get<DataGridView>(frm, "dgvGroupLesson"), new DataGridViewCellEventArgs(0, -1));
            ClickRow(frm, "dgvGroupLesson", 0, "dgvGroupLesson_CellDoubleClick");
            Assert.AreEqual(new[] { "过马路" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));

            Get<TextBox>(frm, "txtGroupLessonDbName").Text = "水果";
            Click(frm, "btnFindDbName");
            ClickRow(frm, "dgvGroupLesson", 0, "dgvGroupLesson_CellDoubleClick");
            Assert.AreEqual(new[] { "认识水果" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            // Three schedule rows remain after the two removals.
            Assert.AreEqual(3L, Sql("SELECT COUNT(*) FROM IndividualGroupLesson"));
        }
    }
}
