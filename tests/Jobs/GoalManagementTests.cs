/*
 * Exercises the goal screens, which pick targets from an assessment bank in dgvLanguageLadder and
 * store them in GoalManagement as the child's goals. Tick marks bank rows by their target text,
 * btnAdd copies the ticked rows into the goal grid, and Goals reads that grid back as one comma
 * list. Several tests depend on the order of the messages in Boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using RehabilitationTms.Tms;

namespace RehabilitationTms.Tests.Jobs
{
    public class GoalManagementTests : UiTest
    {
        private static void Tick(Form frm, params string[] contents)
        {
            foreach (DataGridViewRow row in Get<DataGridView>(frm, "dgvLanguageLadder").Rows)
            {
                // The cell value is an object, so rows are matched by equality with the given
                // texts; rows not named keep their current tick.
                if (contents.Contains(row.Cells["TargetContent"].Value)) row.Cells["CheckId"].Value = true;
            }
        }

        private static string Goals(Form frm)
        {
            // Gives an empty string when the child has no goals.
            return string.Join(",", Column(frm, "dgvGoalManagement", "TargetName"));
        }

        /// <summary>A child's goals are added from the bank, shown and removed; a duplicate is not added; nothing chosen is refused.</summary>
        [Test]
        public void GoalsAddedFromBankShownAndRemoved()
        {
            FrmLanguageLadder frm = Open<FrmLanguageLadder>(Main("yuyan"), "tsmiLanguageLadder");
            Assert.AreEqual(new[] { "李小明", "陈小红", "张小刚" }, Get<ComboBox>(frm, "cboStudent").Items.Cast<Models.StudentInfo>().Select(s => s.StudentName));
            Assert.AreEqual("指认五种常见物品", Goals(frm));
            // Adding with nothing ticked is refused, which raises the first message.
            Click(frm, "btnAdd");
            Tick(frm, "指认五种常见物品", "说出十个常用词");
            // One of the two ticked targets is already a goal, so only one is added and the
            // message reports 2 chosen, 1 added and 1 skipped.
            Click(frm, "btnAdd");
            Assert.AreEqual("指认五种常见物品,说出十个常用词", Goals(frm));
            Assert.AreEqual(1L, Sql("SELECT COUNT(*) FROM GoalManagement WHERE StudentId = 1 AND TeacherId = 2 AND GoalCode = 20501 AND TargetName = '说出十个常用词' AND GoalDate = CURDATE()"));

            // Putting the current cell in the first goal row makes that goal the one removed after
            // confirmation.
            Get<DataGridView>(frm, "dgvGoalManagement").CurrentCell = Get<DataGridView>(frm, "dgvGoalManagement").Rows[0].Cells[0];
            Click(frm, "btnDel");
            Assert.AreEqual("说出十个常用词", Goals(frm));
            Assert.AreEqual(0L, Sql("SELECT COUNT(*) FROM GoalManagement WHERE StudentId = 1 AND TargetName = '指认五种常见物品'"));

            Get<ComboBox>(frm, "cboStudent").SelectedIndex = 2;
            Assert.AreEqual("", Goals(frm));
            // For a child without goals, delete gives the choose-first message instead of a
            // confirmation.
            Click(frm, "btnDel");
            Assert.AreEqual(new[] { "请选择儿童并勾选要添加的目标！", "总共选择了2个目标，添加1个目标，1个已是该儿童的目标，不再添加",
                "确认删除目标“指认五种常见物品”吗？", "请先选择要删除的目标！" }, Boxes);
        }

        /// <summary>Each screen lists its own assessment's bank and the child's goals from it, and adds goals under its code.</summary>
        [TestCase("tsmiAbllsr", "ABLLS-R", 20501, "")]
        [TestCase("tsmiVBMAPP", "VB-MAPP", 20501, "")]
        [TestCase("tsmiPEP3", "PEP-3", 20501, "")]
        [TestCase("tsmiLanguageLadder", "语言阶梯", 20501, "听懂两步指令")]
        [TestCase("tsmiLacId", "智障儿童学习能力", 20501, "")]
        [TestCase("tsmiChildDevelopment", "儿童发展纲要", 20501, "")]
        [TestCase("tsmiSi", "感统", 20502, "原地单脚站立五秒")]
        public void EachScreenOpensOnItsOwnBankAndCode(string menuItem, string assessment, int goalCode, string goals)
        {
            Form frm = Open<Form>(Main("ziyuan"), menuItem);
            string bank = string.Join(",", Column(frm, "dgvLanguageLadder", "TargetContent"));
            Assert.IsNotEmpty(bank);
            // The bank shown must equal that assessment's LanguageLadder rows in ID order.
            Assert.AreEqual(Sql("SELECT GROUP_CONCAT(TargetContent ORDER BY LanguageLadderId) FROM LanguageLadder WHERE Assessment = @assessment", new { assessment }), bank);
            Get<ComboBox>(frm, "cboStudent").SelectedIndex = 1;
            Assert.AreEqual(goals, Goals(frm));

            string first = bank.Split(',')[0];
            Tick(frm, first);
            Click(frm, "btnAdd");
            // The new goal is appended after any goals the child already had.
            StringAssert.EndsWith(first, Goals(frm));
            // Every screen stores code 20501 except 感统, which stores 20502.
            Assert.AreEqual(goalCode, Sql("SELECT GoalCode FROM GoalManagement WHERE StudentId = 5 AND TeacherId = 1 AND TargetName = @first", new { first }));
        }

        /// <summary>
        /// Goals are the teacher's own: another teacher's goal of the same child is neither shown nor a
        /// duplicate; ticks already added add nothing; a cancelled delete keeps the goal; a 感统 goal
        /// puts the child in the 感统 log manager's list.
        /// </summary>
        [Test]
        public void GoalsAreTheTeachersOwnAndFeedTheSiLogs()
        {
            FrmMain main = Main("ziyuan");
            FrmLanguageLadder frm = Open<FrmLanguageLadder>(main, "tsmiLanguageLadder");
            Assert.AreEqual("陈小红", Get<ComboBox>(frm, "cboStudent").Text);
            // Another teacher's goal for this child is neither shown nor counted as a duplicate,
            // so the first add writes a second row.
            Assert.AreEqual("", Goals(frm));
            Tick(frm, "说出两个词组成的短句");
            Click(frm, "btnAdd");
            // Adding the same ticks again adds nothing and reports 1 skipped.
            Click(frm, "btnAdd");
            Assert.AreEqual("说出两个词组成的短句", Goals(frm));
            Assert.AreEqual(2L, Sql("SELECT COUNT(*) FROM GoalManagement WHERE StudentId = 2 AND TargetName = '说出两个词组成的短句'"));
            // The confirmation is answered with Cancel, so the goal stays.
            Answer = DialogResult.Cancel;
            Click(frm, "btnDel");
            Assert.AreEqual("说出两个词组成的短句", Goals(frm));

            FrmSi si = Open<FrmSi>(main, "tsmiSi");
            Tick(si, "平衡木上独立行走");
            Click(si, "btnAdd");
            FrmSiManager logs = Open<FrmSiManager>(main, "tsmiSiLog");
            // The 感统 goal just added puts 陈小红 in the log manager's student list, ahead of 赵小强.
            Assert.AreEqual(new[] { "陈小红", "赵小强" }, Get<ComboBox>(logs, "cboStudent").Items.Cast<Models.GoalStudentList>().Select(s => s.StudentName));
            Assert.AreEqual(new[] { "总共选择了1个目标，添加1个目标，0个已是该儿童的目标，不再添加", "总共选择了1个目标，添加0个目标，1个已是该儿童的目标，不再添加",
                "确认删除目标“说出两个词组成的短句”吗？", "总共选择了1个目标，添加1个目标，0个已是该儿童的目标，不再添加" }, Boxes);
        }

        /// <summary>The monthly-plan picker still lists only 语言阶梯 items, though other banks have items of the same month age.</summary>
        [Test]
        public void MonthlyPlanListsOnlyLanguageLadderItems()
        {
            Main("yuyan");
            // The form is built directly, after Main has signed the teacher in.
            Assert.AreEqual(new[] { "指认五种常见物品", "说出十个常用词", "说出两个词组成的短句" }, Column(new FrmMonthlyPlan(), "dgvLangage", "TargetContent"));
        }
    }
}
