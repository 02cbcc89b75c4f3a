/*
 * Tests writing plans into the library through FrmGroupLessonWrite. Each test registers the dialog
 * steps with OnDialog before clicking the library button that opens the dialog. It then checks the
 * grid row, the stored GroupLessonDb row and the messages raised.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class GroupLessonWriteTests : UiTest
    {
        /// <summary>
        /// The type is set by its code value and the month by its zero-based index, so month 3
        /// selects index 2.
        /// </summary>
        private static void Fill(Form dlg, int type, int month, string title, string objectives, string process)
        {
            Get<ComboBox>(dlg, "cboGroupLessonDbType").SelectedValue = type;
            Get<ComboBox>(dlg, "cboMonth").SelectedIndex = month - 1;
            Get<TextBox>(dlg, "txtGroupLessonDbName").Text = title;
            Get<TextBox>(dlg, "txtTrainingObjectives").Text = objectives;
            Get<TextBox>(dlg, "txtTrainingProcess").Text = process;
        }

        /// <summary>A title of spaces only is refused and the dialog stays open; the saved plan is listed and offered for its field and month.</summary>
        [Test]
        public void AddPlanToLibrary()
        {
            FrmMain main = Main("jiti");
            FrmGroupLessonDB frm = Open<FrmGroupLessonDB>(main, "tsmiGroupLesson");
            // The month is stored as its number; it is checked below together with the type,
            // teacher 4, state 0 and today's date.
            int month = DateTime.Today.AddMonths(1).Month;
            OnDialog<FrmGroupLessonWrite>(dlg =>
            {
                // A title of spaces only counts as empty, so the save is refused and the dialog
                // stays visible.
                Fill(dlg, 30104, month, "   ", "跟着音乐做动作", "1. 听音乐\n2. 做动作");
                Click(dlg, "btnSave");
                Assert.IsTrue(dlg.Visible);
                Get<TextBox>(dlg, "txtGroupLessonDbName").Text = "动物模仿秀";
                Click(dlg, "btnSave");
            });
            Click(frm, "btnAdd");
            Assert.AreEqual(new[] { "认识水果（旧版）", "我会打招呼", "认识水果", "春天来了", "动物模仿秀" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            // The added row shows the type name for 30104, the state name for state 0 and the
            // author's name.
            Assert.AreEqual(new object[] { "艺术", "已编辑", "王集体" }, new[] { Column(frm, "dgvGroupLesson", "GroupLessonDbTypeName")[4], Column(frm, "dgvGroupLesson", "GroupLessonStateName")[4], Column(frm, "dgvGroupLesson", "TeacherName")[4] });
            Assert.AreEqual("30104|" + month + "|4|0|" + DateTime.Today.ToString("yyyy-MM-dd"), Sql("SELECT CONCAT(GroupLessonDbType, '|', GroupLessonDbMonth, '|', TeacherID, '|', GroupLessonState, '|', DATE(CreateDate)) FROM GroupLessonDb WHERE GroupLessonDbName = '动物模仿秀'"));
            Assert.AreEqual(new[] { "请输入课程名称！", "添加教案成功！" }, Boxes);

            FrmGroupLessonManager manager = Open<FrmGroupLessonManager>(main, "tsmiGroupLessonManager");
            OnDialog<FrmGroupLessonAdd>(dlg =>
            {
                // Filtering the add dialog by the same type and month finds only the new plan.
                Get<ComboBox>(dlg, "cboGroupLessonDbType").SelectedValue = 30104;
                Get<ComboBox>(dlg, "cboMonth").SelectedIndex = month - 1;
                Click(dlg, "btnFind");
                Assert.AreEqual(new[] { "动物模仿秀" }, Column(dlg, "dgvGroupLesson", "GroupLessonDbName"));
                Click(dlg, "btnClose");
            });
            Click(manager, "btnAdd");
        }

        /// <summary>The dialog opens on the chosen plan; the change is stored on that plan and shown in its row.</summary>
        [Test]
        public void EditPlanInLibrary()
        {
            FrmGroupLessonDB frm = Open<FrmGroupLessonDB>(Main("jiti"), "tsmiGroupLesson");
            // Row 2 is plan 1, so the dialog opens on that plan's type code and texts.
            ClickRow(frm, "dgvGroupLesson", 2);
            OnDialog<FrmGroupLessonWrite>(dlg =>
            {
                Assert.AreEqual(new object[] { 30102, "认识水果", "能说出三种水果的名称" }, new[] { Get<ComboBox>(dlg, "cboGroupLessonDbType").SelectedValue, Get<TextBox>(dlg, "txtGroupLessonDbName").Text, Get<TextBox>(dlg, "txtTrainingObjectives").Text });
                Fill(dlg, 30101, 3, "水果品尝会", "能说出水果的味道", "1. 品尝\n2. 说一说");
                Click(dlg, "btnSave");
            });
            Click(frm, "btnEdit");
            // The edit stays on plan 1: its row shows the new title and type name, and the library
            // still holds five plans.
            Assert.AreEqual(new[] { "认识水果（旧版）", "我会打招呼", "水果品尝会", "春天来了" }, Column(frm, "dgvGroupLesson", "GroupLessonDbName"));
            Assert.AreEqual("语言", Column(frm, "dgvGroupLesson", "GroupLessonDbTypeName")[2]);
            Assert.AreEqual("水果品尝会|30101|3|能说出水果的味道|4", Sql("SELECT CONCAT(GroupLessonDbName, '|', GroupLessonDbType, '|', GroupLessonDbMonth, '|', TrainingObjectives, '|', TeacherID) FROM GroupLessonDb WHERE GroupLessonDbId = 1"));
            Assert.AreEqual(5L, Sql("SELECT COUNT(*) FROM GroupLessonDb"));
            Assert.AreEqual(new[] { "修改教案成功！" }, Boxes);
        }

        /// <summary>A plan just added carries its new ID, so it can be changed at once; closing the dialog unsaved changes nothing.</summary>
        [Test]
        public void NewPlanEditedAtOnceAndUnsavedEditDropped()
        {
            FrmGroupLessonDB frm = Open<FrmGroupLessonDB>(Main("jiti"), "tsmiGroupLesson");
            OnDialog<FrmGroupLessonWrite>(dlg =>
            {
                // Objectives and process may be left empty.
                Fill(dlg, 30103, 5, "排队做游戏", "", "");
                Click(dlg, "btnSave");
            });
            Click(frm, "btnAdd");
            // The new plan is row 4 and has ID 6, so it can be edited straight after being added.
            ClickRow(frm, "dgvGroupLesson", 4);
            OnDialog<FrmGroupLessonWrite>(dlg =>
            {
                Get<TextBox>(dlg, "txtGroupLessonDbName").Text = "排队接力赛";
                Click(dlg, "btnSave");
            });
            Click(frm, "btnEdit");
            Assert.AreEqual("排队接力赛", Sql("SELECT GroupLessonDbName FROM GroupLessonDb WHERE GroupLessonDbId = 6"));

            OnDialog<FrmGroupLessonWrite>(dlg =>
            {
                Get<TextBox>(dlg, "txtGroupLessonDbName").Text = "不保存";
                // Closing without saving changes neither the row nor the stored title, and raises
                // no message.
                Click(dlg, "btnClose");
            });
            Click(frm, "btnEdit");
            Assert.AreEqual("排队接力赛", Column(frm, "dgvGroupLesson", "GroupLessonDbName")[4]);
            Assert.AreEqual(1L, Sql("SELECT COUNT(*) FROM GroupLessonDb WHERE GroupLessonDbName = '排队接力赛'"));
            Assert.AreEqual(new[] { "添加教案成功！", "修改教案成功！" }, Boxes);
        }
    }
}
