/*
 * Exercises the SI log manager and the big-screen forms through the main window opened as
 * "gantong". Each test reaches its form through a menu item, sets controls directly, clicks
 * buttons by control name, and then checks grid columns, text, database rows and message-box
 * texts. The steps run in a fixed order, so each assertion depends on what was clicked and deleted
 * before it. The big-screen test also reads pixels back from the desktop, so the form must really
 * be drawn on a visible screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class SiTests : UiTest
    {
        [Test]
        public void LogManagerSearchViewDelete()
        {
            FrmSiManager frm = Open<FrmSiManager>(Main("gantong"), "tsmiSiLog");
            Assert.AreEqual(new[] { "李小明", "张小刚" }, Get<ComboBox>(frm, "cboStudent").Items.Cast<Models.GoalStudentList>().Select(s => s.StudentName));
            Click(frm, "btnFindTeacher");
            // The teacher search lists 张小刚 before 李小明, the reverse of the combo order, so row 1
            // clicked below is 李小明's log.
            Assert.AreEqual(new[] { "张小刚", "李小明" }, Column(frm, "dgvLogList", "StudentName"));
            Assert.AreEqual(new[] { "合格", "新增" }, Column(frm, "dgvLogList", "LogTypeName"));

            // Clicking row 1 fills the details text checked next, and it also chooses the log that
            // the delete acts on.
            ClickRow(frm, "dgvLogList", 1);
            string text = Get<RichTextBox>(frm, "richTextBox1").Text;
            StringAssert.Contains("姓名：李小明", text);
            StringAssert.Contains("1、能连续完成十次跳跃", text);
            StringAssert.Contains("▲训练内容1:\n蹦床跳跃\n●训练数据1:\n连续跳跃8次，需要少量辅助", text);
            StringAssert.Contains("总结与家庭指导:\n在家可练习原地跳", text);
            // Deleting asks for confirmation, which becomes the first entry in Boxes. One row is
            // left, and the count query expects no LogSection rows remaining for log 1.
            Click(frm, "btnDel");
            Assert.AreEqual(new[] { "张小刚" }, Column(frm, "dgvLogList", "StudentName"));
            Assert.AreEqual(0L, Sql("SELECT COUNT(*) FROM LogSection WHERE RehabilitationLogId = 1"));

            // Index 0 of the combo is 李小明, whose only log has just been deleted.
            Get<ComboBox>(frm, "cboStudent").SelectedIndex = 0;
            Click(frm, "btnFindStudent");
            Assert.IsEmpty(Column(frm, "dgvLogList", "StudentName"));
            Get<MonthCalendar>(frm, "monthCalendar").SelectionStart = DateTime.Today;
            Get<MonthCalendar>(frm, "monthCalendar").SelectionEnd = DateTime.Today;
            Click(frm, "btnFindStudent");
            // Boxes holds the message texts in the order they were shown: the delete confirmation
            // first, then the time-range prompt raised during the student searches.
            Assert.AreEqual(new[] { "确认删除当前日志吗？", "请选择一个时间范围！" }, Boxes);
        }

        /// <summary>A checked log cannot be deleted; the check-state radios filter the list.</summary>
        [Test]
        public void CheckedLogIsKeptAndStatesFilter()
        {
            FrmSiManager frm = Open<FrmSiManager>(Main("gantong"), "tsmiSiLog");
            // With the qualified radio checked, only 张小刚's 合格 log is listed.
            Get<RadioButton>(frm, "radQualified").Checked = true;
            Click(frm, "btnFindTeacher");
            Assert.AreEqual(new[] { "张小刚" }, Column(frm, "dgvLogList", "StudentName"));
            ClickRow(frm, "dgvLogList", 0);
            // The delete button stays disabled for this checked log, so the log cannot be removed.
            Assert.IsFalse(Get<Button>(frm, "btnDel").Enabled);
            Get<RadioButton>(frm, "radUnqualified").Checked = true;
            Click(frm, "btnFindTeacher");
            Assert.IsEmpty(Column(frm, "dgvLogList", "StudentName"));
        }

        [Test]
        public void BigScreenShowsChosenChildrenPlans()
        {
            // All three children are listed before any timetable is chosen.
            FrmSiView frm = Open<FrmSiView>(Main("gantong"), "tsmiSiView");
            Assert.AreEqual(new[] { "李小明", "张小刚", "刘小丽" }, Column(frm, "dgvStudent", "StuName"));
            // Moving to index 1 and back to 0 selects the first timetable again, and the assertion
            // expects every SelectID cell to be drawn ticked.
            Get<ComboBox>(frm, "cboTimeTableId").SelectedIndex = 1;
            Get<ComboBox>(frm, "cboTimeTableId").SelectedIndex = 0;
            Assert.IsTrue(Get<DataGridView>(frm, "dgvStudent").Rows.Cast<DataGridViewRow>().All(r => true.Equals(r.Cells["SelectID"].FormattedValue)), "全选 draws every child ticked");
            Click(frm, "btnShowDate");
            // The third child has no recorded names, so its cell holds null.
            Assert.AreEqual(new object[] { "前庭觉失调", "本体觉失调、触觉防御", null }, Column(frm, "dgvBigScreen", "SiCDdatabaseNames"));

            Click(frm, "btnShowBigScreen");
            // Single throws if the big screen did not open or opened more than once.
            FrmSiBigScreen big = Application.OpenForms.OfType<FrmSiBigScreen>().Single();
            DataGridView screen = Get<DataGridView>(big, "dgvBigScreen");
            Assert.AreEqual(new object[] { "李小明", "张小刚", "刘小丽" }, screen.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            // Refresh forces a repaint so the screen copy below captures the drawn text.
            screen.Refresh();
            // Row -1 is the header row for GetCellDisplayRectangle, and row 0 is the first child.
            foreach (int row in new[] { -1, 0 })
            {
                // The white text of the header and of the first name, as drawn on the screen.
                Rectangle cell = screen.RectangleToScreen(screen.GetCellDisplayRectangle(0, row, false));
                using (Bitmap shot = new Bitmap(cell.Width, cell.Height))
                {
                    using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(cell.Location, Point.Empty, cell.Size);
                    // A pixel counts as text when R+G+B exceeds 600. For example, white at 765
                    // passes, while grey 200,200,200 at exactly 600 does not.
                    Assert.IsTrue(Enumerable.Range(0, cell.Width * cell.Height).Select(i => shot.GetPixel(i % cell.Width, i / cell.Width)).Any(c => c.R + c.G + c.B > 600), "no text in row " + row);
                }
            }

            // Only the first two children are ticked, so after the update the screen shows two
            // rows of training content.
            Get<CheckBox>(frm, "cbkAll").Checked = false;
            ClickCell(frm, "dgvStudent", 0, "SelectID");
            ClickCell(frm, "dgvStudent", 1, "SelectID");
            Click(frm, "btnShowDate");
            Click(frm, "btnUpdateBigScreen");
            Assert.AreEqual(new object[] { "蹦床跳跃、平衡木", "滑板俯卧、球池" }, screen.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

            // Checking auto-update enables the big form's timer.
            Get<CheckBox>(frm, "ckbAutoUpdate").Checked = true;
            Assert.IsTrue(Get<Timer>(big, "updateTimer").Enabled);
            // A second click closes the screen: the button text resets, auto-update is unticked
            // and the form is disposed.
            Click(frm, "btnShowBigScreen");
            Assert.AreEqual("打开大屏", Get<Button>(frm, "btnShowBigScreen").Text);
            Assert.IsFalse(Get<CheckBox>(frm, "ckbAutoUpdate").Checked);
            Assert.IsTrue(big.IsDisposed);
        }
    }
}
