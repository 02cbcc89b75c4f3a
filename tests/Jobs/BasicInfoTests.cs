/*
 * Checks three teacher screens opened from the main menu: the student search, the payment accounts
 * view and the teacher's own details form. It reads grids by column and compares the messages each
 * action raised.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class BasicInfoTests : UiTest
    {
        [Test]
        public void MyStudentsListAndSearchByName()
        {
            FrmMyStudents frm = Open<FrmMyStudents>(Main("yuyan"), "tsmiMyStudents");
            Assert.AreEqual(new[] { "李小明", "陈小红", "张小刚" }, Column(frm, "dgvStudents", "colStudentName"));

            // Surrounding spaces are trimmed before searching, so the padded full name still finds
            // one child.
            Get<TextBox>(frm, "txtStudentName").Text = " 陈小红 ";
            Click(frm, "btnFind");
            Assert.AreEqual(new[] { "陈小红" }, Column(frm, "dgvStudents", "colStudentName"));

            // Matching is on the whole name: part of a name finds nothing and raises the not-found
            // message.
            Get<TextBox>(frm, "txtStudentName").Text = "小红";
            Click(frm, "btnFind");
            Assert.IsEmpty(Column(frm, "dgvStudents", "colStudentName"));

            // Input of spaces only is refused with the second message; show-all then restores all
            // three children.
            Get<TextBox>(frm, "txtStudentName").Text = "  ";
            Click(frm, "btnFind");
            Click(frm, "btnShowAll");
            Assert.AreEqual(3, Column(frm, "dgvStudents", "colStudentName").Count);
            Assert.AreEqual(new[] { "没有查找到该儿童", "请输入儿童姓名，至少一个字！" }, Boxes);
        }

        [Test]
        public void ChildPaymentShowsMonthlyAndHourAccounts()
        {
            FrmChildPayment frm = Open<FrmChildPayment>(Main("yuyan"), "tsmiChildPayment");
            Assert.AreEqual(new[] { "张小刚", "陈小红", "李小明" }, Column(frm, "dgvDateCharging", "colDateStudentName"));
            // Hour accounts are listed by remaining hours, smallest first, so the child with 0
            // hours heads the list.
            Assert.AreEqual(new object[] { 0, 5, 6, 8, 10 }, Column(frm, "dgvNumCharging", "colLessonSurplus"));
            Assert.AreEqual("陈小红", Column(frm, "dgvNumCharging", "colNumStudentName")[0]);
        }

        [Test]
        public void TeacherInfoShowsAndSaves()
        {
            FrmTeacherInfo frm = Open<FrmTeacherInfo>(Main("yuyan"), "tsmiTeacherInfo");
            Assert.AreEqual("语言认知教师", Get<Label>(frm, "lblPostType").Text);
            Assert.AreEqual("13800000002", Get<TextBox>(frm, "txtTelephone").Text);

            // A 17-digit ID number and then a 10-digit phone number are each refused before the
            // valid save.
            Get<TextBox>(frm, "txtIDNumber").Text = "11010119950820004";
            Click(frm, "btnSave");
            Get<TextBox>(frm, "txtIDNumber").Text = "110101199508200042";
            Get<TextBox>(frm, "txtTelephone").Text = "1380000000";
            Click(frm, "btnSave");
            Get<TextBox>(frm, "txtTelephone").Text = "13912345678";
            Get<TextBox>(frm, "txtHomeAddress").Text = "新华路10号";
            Click(frm, "btnSave");

            Assert.AreEqual(new[] { "请输入正确的身份证号!", "请输入正确的手机号码!", "修改信息成功!" }, Boxes);
            Assert.AreEqual("新华路10号", Sql("SELECT HomeAddress FROM TeacherInfo WHERE TeacherID = 2"));
            // A successful save also updates the in-memory current teacher, not only the
            // TeacherInfo row.
            Assert.AreEqual("13912345678", Program.objCurrentTeacher.Telephone);
        }
    }
}
