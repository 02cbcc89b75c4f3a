/*
 * Tests reinforcer registration for login "yuyan". Query picks a child and a status radio and then
 * runs the query. The tests add, edit and delete entries, filter them by status, and check that
 * old entries are locked. A double-click on a row loads it into the edit controls, which btnEdit
 * and btnDel then act on.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class ReinforcedTests : UiTest
    {
        /// <summary>
        /// The child is selected by SelectedValue, so studentId is the child's id, not a list
        /// index.
        /// </summary>
        private static void Query(Form frm, int studentId, string radio)
        {
            Get<ComboBox>(frm, "cboFindStudent").SelectedValue = studentId;
            Get<RadioButton>(frm, radio).Checked = true;
            Click(frm, "btnQueryStudent");
        }

        [Test]
        public void AddEditDeleteAndQueryByStatus()
        {
            // Every seeded entry is marked as registered by another user, so the edit below shows
            // that saving stamps the current user.
            Sql("UPDATE RegistrationReinforced SET RegistrationUser = '周资源'");
            FrmRegistrationReinforced frm = Open<FrmRegistrationReinforced>(Main("yuyan"), "tsmiEnhancedAdd");
            Query(frm, 1, "radUsage");
            Assert.AreEqual(new[] { "薯片", "小汽车" }, Column(frm, "dgvRegistrationReinforced", "ReinforcedName"));

            ClickRow(frm, "dgvRegistrationReinforced", 1, "dgvRegistrationReinforced_CellDoubleClick");
            Get<TextBox>(frm, "txtReinforcedName").Text = "遥控车";
            Get<TextBox>(frm, "txtRegistrationDemo").Text = "新买的";
            Click(frm, "btnEdit");
            // The edited row shows the new name and note and is now credited to the current user.
            Assert.AreEqual(new[] { "遥控车", "新买的", "吴语言" }, new[] { "ReinforcedName", "RegistrationDemo", "RegistrationUser" }.Select(c => Column(frm, "dgvRegistrationReinforced", c)[1]));
            Assert.AreEqual("遥控车", Sql("SELECT ReinforcedName FROM RegistrationReinforced WHERE RegistrationReinforcedId = 2"));

            Get<TextBox>(frm, "txtReinforcedName").Text = "积木";
            // 40102 is set as the type combo's SelectedValue and is stored as ReinforcedType, as
            // the check below shows.
            Get<ComboBox>(frm, "cboReinforcedType").SelectedValue = 40102;
            Click(frm, "btnAdd");
            Assert.AreEqual(3, Column(frm, "dgvRegistrationReinforced", "ReinforcedName").Count);
            // The new entry, id 4, stores its name, its type, status 0 and the current user.
            Assert.AreEqual("积木|40102|0|吴语言", Sql("SELECT CONCAT(ReinforcedName, '|', ReinforcedType, '|', RegistrationSatue, '|', RegistrationUser) FROM RegistrationReinforced WHERE RegistrationReinforcedId = 4"));

            // After the add, row 1 is again the entry edited above, and that entry is the one
            // deleted.
            ClickRow(frm, "dgvRegistrationReinforced", 1, "dgvRegistrationReinforced_CellDoubleClick");
            Click(frm, "btnDel");
            Assert.AreEqual(new[] { "薯片", "积木" }, Column(frm, "dgvRegistrationReinforced", "ReinforcedName"));
            // The delete first asks for confirmation, which is recorded as the third message.
            Assert.AreEqual(new[] { "强化物修改成功！", "强化物登记成功！", "确认删除当前强化物吗？", "强化物删除成功！" }, Boxes);

            // Child 2 has no entry in use but one marked as failed. With radAll, child 1 shows its
            // two remaining entries.
            Query(frm, 2, "radUsage");
            Assert.IsEmpty(Column(frm, "dgvRegistrationReinforced", "ReinforcedName"));
            Query(frm, 2, "radFailure");
            Assert.AreEqual(new[] { "失效" }, Column(frm, "dgvRegistrationReinforced", "RegistrationSatueName"));
            Query(frm, 1, "radAll");
            Assert.AreEqual(2, Column(frm, "dgvRegistrationReinforced", "ReinforcedName").Count);
        }

        /// <summary>An entry registered more than 7 days ago keeps its name, child and entry.</summary>
        [Test]
        public void EntryOlderThanSevenDaysIsLocked()
        {
            FrmRegistrationReinforced frm = Open<FrmRegistrationReinforced>(Main("yuyan"), "tsmiEnhancedAdd");
            Query(frm, 1, "radUsage");
            // Row 0 was registered more than 7 days ago, so delete, name and child are all
            // disabled. Row 1 is newer, so delete and name become enabled again.
            ClickRow(frm, "dgvRegistrationReinforced", 0, "dgvRegistrationReinforced_CellDoubleClick");
            Assert.IsFalse(Get<Button>(frm, "btnDel").Enabled || Get<TextBox>(frm, "txtReinforcedName").Enabled || Get<ComboBox>(frm, "cboStudent").Enabled);
            ClickRow(frm, "dgvRegistrationReinforced", 1, "dgvRegistrationReinforced_CellDoubleClick");
            Assert.IsTrue(Get<Button>(frm, "btnDel").Enabled && Get<TextBox>(frm, "txtReinforcedName").Enabled);
        }
    }
}
