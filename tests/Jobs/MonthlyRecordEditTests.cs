/*
 * Exercises the monthly record edit dialog, opened from the manager of login "yuyan". The tests
 * cover adding and editing records, a goal list that follows the chosen child, the child list and
 * search by child, goals picked from the language-ladder plan, and AI text placed into a chosen
 * field. Each test registers its dialog handlers with OnDialog before the click that opens the
 * dialog and works the dialog inside the handler. It then checks the captured values, the messages
 * in Boxes and the database rows. The AI tests also need the stub server, started once for the
 * fixture, and a row in SchoolAIQuota.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class MonthlyRecordEditTests : UiTest
    {
        /// <summary>
        /// The stub server is started once for the whole fixture because two of its tests go
        /// through the AI prompt dialog.
        /// </summary>
        [OneTimeSetUp]
        public void StartAiServer()
        {
            Run("bash", Path.Combine(Top, "stubs", "ai-server.sh"));
        }

        /// <summary>
        /// Every test opens the manager from the menu of a main form logged in as "yuyan", so
        /// records are written under that teacher.
        /// </summary>
        private FrmMonthlyRecordManager Manager()
        {
            return Open<FrmMonthlyRecordManager>(Main("yuyan"), "tsmiMonthlyRecord");
        }

        /// <summary>Selects row `row` of FrmStudentList, as a click does, and confirms, once the list is shown.</summary>
        private void PickChild(int row)
        {
            // Only registers the handler, so PickChild must be called before the click that opens
            // the child list, whether in the edit dialog or in the manager.
            OnDialog<FrmStudentList>(dlg =>
            {
                DataGridView dgv = Get<DataGridView>(dlg, "dgvStudent");
                // Setting CurrentCell on the StudentName cell of the given row selects that row as
                // a click would.
                dgv.CurrentCell = dgv.Rows[row].Cells["StudentName"];
                Click(dlg, "btnOk");
            });
        }

        private static TextBox Text(Form dlg, string name)
        {
            return Get<TextBox>(dlg, name);
        }

        [Test]
        public void AddSavedAndFoundByMonth()
        {
            FrmMonthlyRecordManager frm = Manager();
            object[] goals = null;
            PickChild(1);
            OnDialog<FrmMonthlyRecordEdit>(dlg =>
            {
                // A save before any child is picked is refused, which gives the first entry in
                // Boxes.
                Click(dlg, "btnSave");
                Click(dlg, "btnAddStudent");
                CheckedListBox clb = Get<CheckedListBox>(dlg, "clbTargets");
                // The goal items are captured right after the child is picked, because the list is
                // filled from that child's goals.
                goals = clb.Items.Cast<object>().ToArray();
                clb.SetItemChecked(0, true);
                // Index 1 of cboMonthlyRecordType is saved as MonthlyRecordType 1, the third field
                // in the SQL check below.
                Get<ComboBox>(dlg, "cboMonthlyRecordType").SelectedIndex = 1;
                Text(dlg, "txtMonthlyPlan").Text = "绘本共读";
                Text(dlg, "txtOneWeekRecord").Text = "能说短句";
                Click(dlg, "btnSave");
            });
            // The add button opens the edit dialog, so all the steps in the handler above run
            // inside this click.
            Click(frm, "btnAdd");
            Assert.AreEqual(new[] { "请先选择儿童！", "添加月记录成功！" }, Boxes);
            Assert.AreEqual(new[] { "说出两个词组成的短句" }, goals);

            Click(frm, "btnFindMonth");
            // The new record adds a third row, for the same child as the second existing one of
            // this month.
            Assert.AreEqual(new[] { "李小明", "陈小红", "陈小红" }, Column(frm, "dgvMonthlyRecord", "StudentName"));
            ClickRow(frm, "dgvMonthlyRecord", 2);
            // Row 2 is the new record. Its monthly layout starts its period at today, the day the
            // record was added.
            StringAssert.StartsWith("月记录\n（" + DateTime.Today.ToString("yyyy年MM月dd日") + "至", Get<RichTextBox>(frm, "rtxMonthlyRecord").Text);
            StringAssert.Contains("康复目标\n说出两个词组成的短句\n\n\n康复计划\n绘本共读\n\n第一周治疗\n能说短句\n", Get<RichTextBox>(frm, "rtxMonthlyRecord").Text);
            // The new record, id 3, is joined with its target and shows teacher 2, class 1, type 1
            // and the one ticked goal, so only checked items are stored as targets.
            Assert.AreEqual("2,1,1,说出两个词组成的短句", Sql(@"SELECT CONCAT_WS(',', m.TeacherId, m.ClassId, m.MonthlyRecordType, t.TargetName)
                FROM MonthlyRecord m JOIN MonthlyRecordTarget t ON t.MonthlyRecordId = m.MonthlyRecordId WHERE m.MonthlyRecordId = 3"));
        }

        [Test]
        public void EditSavedAndShown()
        {
            FrmMonthlyRecordManager frm = Manager();
            // The search fills the grid first, so the double-click on row 0 below opens an
            // existing record.
            Click(frm, "btnFindMonth");
            string loaded = null;
            OnDialog<FrmMonthlyRecordEdit>(dlg =>
            {
                CheckedListBox clb = Get<CheckedListBox>(dlg, "clbTargets");
                // Captures the child's name, the number of ticked goals, the first goal, the goal
                // text and the second week's record as they were loaded, before anything changes.
                loaded = string.Join("|", Text(dlg, "txtStudentName").Text, clb.CheckedItems.Count, clb.Items[0], Text(dlg, "txtMonthlyGoal").Text, Text(dlg, "txtTwoWeekRecord").Text);
                // Unticking the only goal must leave the record with no MonthlyRecordTarget rows,
                // which the final SQL check counts as 0.
                clb.SetItemChecked(0, false);
                Text(dlg, "txtTwoFamilyGuidance").Text = "绘本共读";
                Click(dlg, "btnSave");
            });
            ClickRow(frm, "dgvMonthlyRecord", 0, "dgvMonthlyRecord_CellDoubleClick");
            // The loaded record had one ticked goal, so its stored target is shown ticked when the
            // dialog opens.
            Assert.AreEqual("李小明|1|指认五种常见物品|理解:指认五种常见物品|指认四种", loaded);
            Assert.AreEqual(new[] { "修改月记录成功！" }, Boxes);

            ClickRow(frm, "dgvMonthlyRecord", 0);
            string text = Get<RichTextBox>(frm, "rtxMonthlyRecord").Text;
            StringAssert.Contains("康复目标\n理解:指认五种常见物品\n", text);
            StringAssert.Contains("指导内容（第二次）\n绘本共读\n", text);
            Assert.AreEqual("绘本共读,0", Sql("SELECT CONCAT_WS(',', TwoFamilyGuidance, (SELECT COUNT(*) FROM MonthlyRecordTarget WHERE MonthlyRecordId = 1)) FROM MonthlyRecord WHERE MonthlyRecordId = 1"));
        }

        /// <summary>A record's goal that is no longer among the child's goals stays listed and ticked; another child brings only their own goals, unticked.</summary>
        [Test]
        public void EditKeepsOldGoalsUntilTheChildChanges()
        {
            // Adds a target that is not among the child's current goals, so the dialog must still
            // list it and tick it.
            Sql("INSERT INTO MonthlyRecordTarget (MonthlyRecordId, TargetName) VALUES (1, '旧目标')");
            FrmMonthlyRecordManager frm = Manager();
            Click(frm, "btnFindMonth");
            string before = null, after = null;
            // Registered first, so the child list opened by btnAddStudent inside the edit dialog
            // takes row 1.
            PickChild(1);
            OnDialog<FrmMonthlyRecordEdit>(dlg =>
            {
                CheckedListBox clb = Get<CheckedListBox>(dlg, "clbTargets");
                before = string.Join("|", clb.Items.Cast<object>()) + "/" + string.Join("|", clb.CheckedItems.Cast<object>());
                // Picking another child replaces the whole list with that child's one goal,
                // unticked, and the extra target is dropped.
                Click(dlg, "btnAddStudent");
                after = string.Join("|", clb.Items.Cast<object>()) + "/" + clb.CheckedItems.Count;
                Click(dlg, "btnSave");
            });
            ClickRow(frm, "dgvMonthlyRecord", 0, "dgvMonthlyRecord_CellDoubleClick");
            Assert.AreEqual("指认五种常见物品|旧目标/指认五种常见物品|旧目标", before);
            Assert.AreEqual("说出两个词组成的短句/0", after);
            Assert.AreEqual(new[] { "陈小红", "陈小红" }, Column(frm, "dgvMonthlyRecord", "StudentName"));
            // Record 1 now belongs to student 2, still has teacher 2, and has no targets because
            // nothing was ticked when it was saved.
            Assert.AreEqual("2,2,0", Sql("SELECT CONCAT_WS(',', StudentId, TeacherId, (SELECT COUNT(*) FROM MonthlyRecordTarget WHERE MonthlyRecordId = 1)) FROM MonthlyRecord WHERE MonthlyRecordId = 1"));
        }

        [Test]
        public void ChildListThenSearchByChild()
        {
            // Another teacher's record of the child this year counts; one of last year does not.
            Sql("INSERT INTO MonthlyRecord (StudentId, TeacherId, ClassId, MonthlyRecordDate) VALUES (2, 1, 1, DATE_FORMAT(CURDATE(), '%Y-01-01')), (2, 2, 1, DATE_FORMAT(CURDATE() - INTERVAL 1 YEAR, '%Y-12-31'))");
            // With the two rows just inserted, the child has one more record this year and one
            // last year.
            FrmMonthlyRecordManager frm = Manager();
            object[] names = null;
            // OK is clicked twice. The first click, with no row chosen, is refused with the
            // choose-a-child message. The second comes after row 1 is chosen.
            OnDialog<FrmStudentList>(dlg =>
            {
                names = Column(dlg, "dgvStudent", "StudentName").ToArray();
                Click(dlg, "btnOk");
                Get<DataGridView>(dlg, "dgvStudent").CurrentCell = Get<DataGridView>(dlg, "dgvStudent").Rows[1].Cells["StudentName"];
                Click(dlg, "btnOk");
            });
            // The manager's child button opens the list, and the chosen name lands in the
            // manager's txtStudentName.
            Click(frm, "btnAddStudent");
            Assert.AreEqual(new[] { "李小明", "陈小红", "张小刚" }, names);
            Assert.AreEqual(new[] { "请选择儿童！" }, Boxes);
            Assert.AreEqual("陈小红", Get<TextBox>(frm, "txtStudentName").Text);

            Click(frm, "btnFindStuend");
            // AreEquivalent ignores row order. The row from last year is the one left out.
            CollectionAssert.AreEquivalent(new[] { 2, 3 }, Column(frm, "dgvMonthlyRecord", "MonthlyRecordId"));
        }

        [Test]
        public void LanguageLadderGoalsLandInGoal()
        {
            FrmMonthlyRecordManager frm = Manager();
            string closed = null, added = null;
            // FrmMonthlyPlan is opened twice. The first time a row is ticked and the plan is
            // closed, which must leave the goal text as typed. The second time, with rad30 chosen,
            // two rows are ticked and added, which replaces the text with both goals joined by
            // Environment.NewLine.
            OnDialog<FrmMonthlyRecordEdit>(dlg =>
            {
                // A goal text is set first, so the test can tell that closing keeps it and adding
                // replaces it.
                Text(dlg, "txtMonthlyGoal").Text = "原目标";
                // The nested handler is registered inside the edit dialog's handler, before
                // btnMonthlyPlan opens the plan form.
                OnDialog<FrmMonthlyPlan>(plan =>
                {
                    ClickRow(plan, "dgvLangage", 0, "dgvLangage_CellContentClick");
                    Click(plan, "btnClose");
                });
                Click(dlg, "btnMonthlyPlan");
                closed = Text(dlg, "txtMonthlyGoal").Text;
                OnDialog<FrmMonthlyPlan>(plan =>
                {
                    Get<RadioButton>(plan, "rad30").Checked = true;
                    ClickRow(plan, "dgvLangage", 0, "dgvLangage_CellContentClick");
                    ClickRow(plan, "dgvLangage", 1, "dgvLangage_CellContentClick");
                    Click(plan, "btnAdd");
                });
                Click(dlg, "btnMonthlyPlan");
                added = Text(dlg, "txtMonthlyGoal").Text;
                Click(dlg, "btnClose");
            });
            Click(frm, "btnAdd");
            Assert.AreEqual("原目标", closed);
            Assert.AreEqual("句子:听懂两步指令" + Environment.NewLine + "句子:用三到五个字的句子表达需要", added);
        }

        [Test]
        public void AiTextLandsInTheAskedField()
        {
            // Gives the school a quota of 10, with none used, for the generation to draw on.
            Sql("INSERT INTO SchoolAIQuota (SchoolId, QuotaAmount, UsedAmount) VALUES (1, 10, 0)");
            FrmMonthlyRecordManager frm = Manager();
            Click(frm, "btnFindMonth");
            string inputs = null, generated = null, fields = null;
            // The prompt dialog's handler is registered before the edit dialog's handler because
            // btnAi, clicked inside the edit dialog, opens the prompt dialog.
            OnDialog<FrmPromptGenerateDialog>(dlg =>
            {
                // Captures the prefilled inputs: the child type, the basic information, the goals
                // followed by four weekly lines taken from the record, and the output type.
                inputs = string.Join("|", Get<ComboBox>(dlg, "cboAutismChild").Text, Get<TextBox>(dlg, "txtChildBasicInfo").Text,
                    Get<TextBox>(dlg, "txtTrainingInput").Text, Get<ComboBox>(dlg, "cboOutputType").Text);
                Generate(dlg);
                generated = Get<TextBox>(dlg, "txtResult").Text;
                Click(dlg, "btnOk");
            });
            OnDialog<FrmMonthlyRecordEdit>(dlg =>
            {
                // Index 2 of cboAiTarget picks the second family-guidance field, the third of the
                // three fields read below.
                Get<ComboBox>(dlg, "cboAiTarget").SelectedIndex = 2;
                Click(dlg, "btnAi");
                fields = string.Join("|", Text(dlg, "txtMonthlySummary").Text, Text(dlg, "txtOneFamilyGuidance").Text, Text(dlg, "txtTwoFamilyGuidance").Text);
                Click(dlg, "btnSave");
            });
            // The double-click on row 1 opens the record with id 2, the one the final SQL check
            // reads.
            ClickRow(frm, "dgvMonthlyRecord", 1, "dgvMonthlyRecord_CellDoubleClick");
            string nl = Environment.NewLine;
            Assert.AreEqual("孤独症|陈小红，女，生日2020-01-15|康复目标：说出两个词组成的短句；表达:说出两个词组成的短句" + nl
                + "第一周：能说单词" + nl + "第二周：偶尔说短句" + nl + "第三周：" + nl + "第四周：|家庭指导方案", inputs);
            StringAssert.Contains("• 儿童基本信息：陈小红，女，生日2020-01-15", generated);
            // Only the chosen field receives the generated text. The summary stays empty and the
            // first guidance keeps its loaded value.
            Assert.AreEqual("|多用短句回应|" + generated, fields);
            Assert.AreEqual(generated, Sql("SELECT TwoFamilyGuidance FROM MonthlyRecord WHERE MonthlyRecordId = 2"));
        }

        /// <summary>AI needs a chosen child, and a cancelled generation leaves the field as it was.</summary>
        [Test]
        public void AiRefusedWithoutChildAndCancelKeepsField()
        {
            FrmMonthlyRecordManager frm = Manager();
            string summary = null;
            PickChild(0);
            // A cancelling handler is queued for the prompt dialog and is used by the second btnAi
            // click.
            OnDialog<FrmPromptGenerateDialog>(dlg => Click(dlg, "btnCancel"));
            OnDialog<FrmMonthlyRecordEdit>(dlg =>
            {
                // With no child chosen yet, btnAi is refused with the choose-a-child message, the
                // only entry in Boxes.
                Click(dlg, "btnAi");
                Click(dlg, "btnAddStudent");
                Text(dlg, "txtMonthlySummary").Text = "原总结";
                // Now the prompt dialog opens and is cancelled, so the summary keeps the text set
                // just before.
                Click(dlg, "btnAi");
                summary = Text(dlg, "txtMonthlySummary").Text;
                Click(dlg, "btnClose");
            });
            Click(frm, "btnAdd");
            Assert.AreEqual(new[] { "请先选择儿童！" }, Boxes);
            Assert.AreEqual("原总结", summary);
        }
    }
}
