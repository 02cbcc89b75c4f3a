/*
 * Covers the one-to-one lesson jobs of login "yuyan". The tests write a lesson log from the plan
 * form with a quick-input dialog, and check that the goals and reinforcers follow the chosen
 * child. They also list and delete logs in the log manager and build the phase summary over a date
 * range. Each test opens its form from the main form's menu, works the controls, and checks grids,
 * rich-text output, messages in Boxes and database rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using RehabilitationTms.One;

namespace RehabilitationTms.Tests.Jobs
{
    public class OneTests : UiTest
    {
        [Test]
        public void PlanWritesLogWithQuickInputFoundByLogManager()
        {
            FrmMain main = Main("yuyan");
            FrmOnePlan frm = Open<FrmOnePlan>(main, "tsmiOnePlan");
            // Only this teacher's two children are offered, and the first child's goal is ticked
            // when the form opens.
            Assert.AreEqual(new[] { "李小明", "陈小红" }, Get<ComboBox>(frm, "cboStudent").Items.Cast<Models.GoalStudentList>().Select(s => s.StudentName));
            Assert.AreEqual(new[] { "指认五种常见物品" }, Get<CheckedListBox>(frm, "clbTarget").CheckedItems.Cast<string>());
            // A save with no training record yet is refused, which gives the first message below.
            Click(frm, "btnSave");

            // The handler is set before btnQuickInput opens the dialog. The toys and record
            // entered there appear in the saved log under the section added next.
            OnDialog<FrmOneInput>(dlg =>
            {
                Get<TextBox>(dlg, "txtActivitiesToys").Text = "水果卡片";
                Get<TextBox>(dlg, "txtQuickInput").Text = "指认香蕉苹果";
                Click(dlg, "btnAdd");
            });
            Click(frm, "btnQuickInput");
            Get<TextBox>(frm, "txtContentName").Text = "物品指认";
            Click(frm, "btnAddSection");
            Get<TextBox>(frm, "txtSummary").Text = "在家说出水果名称";
            Click(frm, "btnSave");
            Assert.AreEqual(new[] { "请至少添加一条训练记录！", "保存日志成功！" }, Boxes);

            // The log manager, opened from the same main form, finds by teacher both the seeded
            // log and the new one, and both are unread.
            FrmOneManager manager = Open<FrmOneManager>(main, "tsmiLogManager");
            Click(manager, "btnFindTeacher");
            Assert.AreEqual(new object[] { "语言认知个训", "语言认知个训" }, Column(manager, "dgvLogList", "LessonName"));
            Assert.AreEqual(new object[] { "未读", "未读" }, Column(manager, "dgvLogList", "ParentalEndTypeName"));
            ClickRow(manager, "dgvLogList", 1);
            string text = Get<RichTextBox>(manager, "richTextBox1").Text;
            StringAssert.Contains("1、指认五种常见物品\n", text);
            // The mixed \n and \r\n line endings must match exactly as the rich text holds them.
            StringAssert.Contains("物品指认\n●训练数据1:\n活动或玩具：水果卡片。\r\n训练记录：指认香蕉苹果", text);
            StringAssert.Contains("总结与家庭指导:\n在家说出水果名称", text);
        }

        /// <summary>The chosen child's goals are painted ticked, and the reinforcers are that child's.</summary>
        [Test]
        public void GoalsAndReinforcersOfTheChosenChild()
        {
            FrmOnePlan frm = Open<FrmOnePlan>(Main("yuyan"), "tsmiOnePlan");
            CheckedListBox goals = Get<CheckedListBox>(frm, "clbTarget");
            object painted = null;
            // The ticks are recorded at each repaint, so the assert checks what the list last drew
            // rather than only its checked state.
            goals.Paint += (s, e) => painted = goals.Items.Cast<object>().Select((g, i) => goals.GetItemChecked(i)).ToList();
            Get<ComboBox>(frm, "cboStudent").SelectedIndex = 1;
            // Pump is called before the check so that the repaint after the change can run.
            Pump();
            Assert.AreEqual(new[] { true }, painted, "ticks as the list last painted them");
            object names = null;
            OnDialog<FrmRegistrationReinforced>(dlg =>
            {
                names = Column(dlg, "dgvRegistrationReinforced", "StudentName");
                dlg.Close();
            });
            Click(frm, "btnReinforced");
            // The second child has no reinforcers, so the dialog's grid is empty.
            Assert.IsEmpty((System.Collections.IList)names);
            Get<ComboBox>(frm, "cboStudent").SelectedIndex = 0;
            OnDialog<FrmRegistrationReinforced>(dlg =>
            {
                names = Column(dlg, "dgvRegistrationReinforced", "ReinforcedName");
                dlg.Close();
            });
            Click(frm, "btnReinforced");
            Assert.AreEqual(new[] { "薯片", "小汽车" }, names);
        }

        /// <summary>The log manager lists the teacher's 个训 logs, not the 感统 ones, and deletes one.</summary>
        [Test]
        public void LogManagerOfOneLogs()
        {
            // Every seeded log is put under this teacher's logging name, so the Si log must be
            // left out by its kind, not by its teacher.
            Sql("UPDATE RehabilitationLog SET LoggingName = '吴语言'");
            FrmOneManager frm = Open<FrmOneManager>(Main("yuyan"), "tsmiLogManager");
            Click(frm, "btnFindTeacher");
            Assert.AreEqual(new[] { "语言认知个训" }, Column(frm, "dgvLogList", "LessonName"));
            ClickRow(frm, "dgvLogList", 0);
            Click(frm, "btnDel");
            Assert.IsEmpty(Column(frm, "dgvLogList", "StudentName"));
            // No row with LogCode 90101 remains after the delete.
            Assert.AreEqual(0L, Sql("SELECT COUNT(*) FROM RehabilitationLog WHERE LogCode = 90101"));
        }

        [Test]
        public void PhaseSummaryOfAPeriod()
        {
            FrmOnePhaseSummary frm = Open<FrmOnePhaseSummary>(Main("yuyan"), "tsmiOnePhaseSummary");
            // The default range includes yesterday's log of the first child.
            Click(frm, "btnFind");
            string text = Get<RichTextBox>(frm, "rtxSummary").Text;
            StringAssert.StartsWith("李小明 阶段总结\n", text);
            StringAssert.Contains("康复目标\n1、指认五种常见物品\n", text);
            StringAssert.Contains(DateTime.Today.AddDays(-1).ToString("yyyy年MM月dd日") + "  语言认知个训\n物品指认：指认正确4/5\n总结与家庭指导：在家多说物品名称\n", text);

            // The range runs from two months back to a month and a day back and holds no logs, so
            // the text is emptied and one message is shown.
            Get<DateTimePicker>(frm, "dtpEnd").Value = DateTime.Today.AddMonths(-1).AddDays(-1);
            Get<DateTimePicker>(frm, "dtpBegin").Value = DateTime.Today.AddMonths(-2);
            Click(frm, "btnFind");
            Assert.AreEqual("", Get<RichTextBox>(frm, "rtxSummary").Text);
            Assert.AreEqual(new[] { "这段时间没有该儿童的训练日志！" }, Boxes);
        }
    }
}
