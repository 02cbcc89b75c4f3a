/*
 * Covers the Si jobs. The tests write a Si log from FrmSiGoal and find it in FrmSiManager, and
 * they fill the summary through the AI prompt dialog. They also save a child's diagnosis and
 * content plan in FrmSiAddResource and show it in FrmSiView's big-screen grid. Each test opens its
 * form from the main form of a login and checks controls, messages in Boxes and database rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using RehabilitationTms.Si;

namespace RehabilitationTms.Tests.Jobs
{
    public class SiPlanTests : UiTest
    {
        [Test]
        public void SiGoalWritesSiLogFoundByLogManager()
        {
            // Saving the goal form of login "fuzhu" before any child is chosen gives the first
            // message in Boxes.
            FrmSiGoal empty = Open<FrmSiGoal>(Main("fuzhu"), "tsmiSiGoal");
            Click(empty, "btnSave");

            FrmMain main = Main("gantong");
            FrmSiGoal frm = Open<FrmSiGoal>(main, "tsmiSiGoal");
            Get<ComboBox>(frm, "cboStudent").SelectedIndex = 1;
            // The second child has a single goal.
            Assert.AreEqual(new[] { "滑板俯卧前进五米" }, Get<CheckedListBox>(frm, "clbTarget").Items.Cast<string>());
            Get<ComboBox>(frm, "cboLesson").SelectedIndex = 1;
            Get<TextBox>(frm, "txtContentName").Text = "球池";
            Get<TextBox>(frm, "txtLogData").Text = "主动进入球池";
            Click(frm, "btnAddSection");
            Click(frm, "btnSave");
            Assert.AreEqual(new[] { "请先选择儿童！", "保存日志成功！" }, Boxes);

            FrmSiManager manager = Open<FrmSiManager>(main, "tsmiSiLog");
            Get<ComboBox>(manager, "cboStudent").SelectedIndex = 1;
            Click(manager, "btnFindStudent");
            // The grid lists the new log last. Once reversed, it comes first as added and unread,
            // ahead of the seeded log, which is passed and read.
            Assert.AreEqual(new[] { "新增", "合格" }, Column(manager, "dgvLogList", "LogTypeName").AsEnumerable().Reverse());
            Assert.AreEqual(new[] { "未读", "已读" }, Column(manager, "dgvLogList", "ParentalEndTypeName").AsEnumerable().Reverse());
            // Only the new log is dated today, and it is stored with its lesson name and LogCode
            // 90102.
            Assert.AreEqual("感统训练|90102", Sql("SELECT CONCAT(LessonName, '|', LogCode) FROM RehabilitationLog WHERE LoggingDate = CURDATE()"));
        }

        /// <summary>AI fills 总结与家庭指导 from the 感统 template with the child's information and the records written so far.</summary>
        [Test]
        public void SiGoalAiWritesSummary()
        {
            // The AI stub is started inside this test, since this fixture has no one-time setup.
            Run("bash", Path.Combine(Top, "stubs", "ai-server.sh"));
            Sql("INSERT INTO SchoolAIQuota (SchoolId, QuotaAmount, UsedAmount) VALUES (1, 10, 0)");
            FrmSiGoal frm = Open<FrmSiGoal>(Main("gantong"), "tsmiSiGoal");
            Get<TextBox>(frm, "txtContentName").Text = "蹦床";
            Get<TextBox>(frm, "txtLogData").Text = "连续跳十次";
            // The added section appears at the end of the training input below as "name：data".
            Click(frm, "btnAddSection");
            string inputs = null;
            OnDialog<FrmPromptGenerateDialog>(dlg =>
            {
                inputs = Get<Label>(dlg, "lblPromptTypeValue").Text + "|" + Get<TextBox>(dlg, "txtChildBasicInfo").Text + "|" + Get<TextBox>(dlg, "txtTrainingInput").Text;
                Generate(dlg);
                Click(dlg, "btnOk");
            });
            Click(frm, "btnAI");
            // The inputs are the Si template type, the child's basic information, and the goals
            // followed by each section on its own line.
            Assert.AreEqual("感统|李小明，男，生日2019-04-02|康复目标：能连续完成十次跳跃；平衡木上独立行走" + Environment.NewLine + "蹦床：连续跳十次", inputs);
            StringAssert.Contains("蹦床：连续跳十次", Get<TextBox>(frm, "txtSummary").Text);
        }

        [Test]
        public void AddResourceSavesPlanShownOnBigScreen()
        {
            FrmMain main = Main("gantong");
            FrmSiAddResource frm = Open<FrmSiAddResource>(main, "tsmiAddPanl");
            CheckedListBox cd = Get<CheckedListBox>(frm, "clbCD"), content = Get<CheckedListBox>(frm, "clbContent");
            // When the form opens, the first child's saved plan is shown ticked.
            Assert.AreEqual(new[] { "前庭觉失调" }, cd.CheckedItems.Cast<string>());
            Assert.AreEqual(new[] { "蹦床跳跃", "平衡木" }, content.CheckedItems.Cast<string>());

            ComboBox student = Get<ComboBox>(frm, "cboStudent");
            // Index 2 chooses a child with no plan, so nothing is ticked and the first save below
            // is refused.
            student.SelectedIndex = 2;
            Assert.IsEmpty(cd.CheckedItems);
            Click(frm, "btnSave");
            cd.SetItemChecked(2, true);
            content.SetItemChecked(3, true);
            content.SetItemChecked(4, true);
            Click(frm, "btnSave");
            // Switching to another child and back means the ticks checked next are the ones loaded
            // again for that child.
            student.SelectedIndex = 0;
            student.SelectedIndex = 2;
            Assert.AreEqual(new[] { "球池", "秋千" }, content.CheckedItems.Cast<string>());
            Assert.AreEqual(new[] { "请选择诊断或方案！", "保存方案成功！" }, Boxes);

            FrmSiView view = Open<FrmSiView>(main, "tsmiSiView");
            Click(view, "btnShowDate");
            // Row 2 of the big screen is that child, with its diagnosis and its contents joined by
            // 、.
            Assert.AreEqual("触觉防御", Column(view, "dgvBigScreen", "SiCDdatabaseNames")[2]);
            Assert.AreEqual("球池、秋千", Column(view, "dgvBigScreen", "ContentNames")[2]);
        }
    }
}
