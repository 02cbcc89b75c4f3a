/*
 * Manages the reinforcers registered for students. The constructor fills the student, category and
 * source drop-downs. The field `list` backs the grid: a name-and-status query replaces it, and
 * add, edit and delete change it only after the manager returns a positive count, then rebind the
 * grid. Double-clicking a row copies that record into the entry fields. Putting its ID into the ID
 * box switches the buttons from add mode to edit and delete mode, and ClearText empties that box
 * to switch back.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms
{
    public partial class FrmRegistrationReinforced : Form
    {
        public FrmRegistrationReinforced()
        {
            InitializeComponent();
            // With column generation off, only the designer's columns appear, each filled through
            // its DataPropertyName.
            dgvRegistrationReinforced.AutoGenerateColumns = false;
            //绑定下拉莱单
            List<Models.StudentInfo> data = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentTeacher.TeacherID);
            cboStudent.DisplayMember = "StudentName";
            cboStudent.ValueMember = "StudentId";
            // Both student combos are bound to the same list object on one form, so they share a
            // currency manager: choosing a student in one moves the selection in the other.
            cboStudent.DataSource = data;
            cboFindStudent.DisplayMember = "StudentName";
            cboFindStudent.ValueMember = "StudentId";
            cboFindStudent.DataSource = data;
            //强化物类别
            cboReinforcedType.DataSource = CboInfoManager.GetCboList("强化物管理", "类别");
            cboReinforcedType.DisplayMember = "SelectText";
            cboReinforcedType.ValueMember = "CboListID";
            //强化物来源
            cboReinforcedSource.DataSource = CboInfoManager.GetCboList("强化物管理", "来源");
            cboReinforcedSource.DisplayMember = "SelectText";
            cboReinforcedSource.ValueMember = "CboListID";
        }

        /// <summary>
        /// Chains to the parameterless constructor so the drop-downs are bound first, then loads
        /// this student's records with status 0, the same code the query button sends for "使用".
        /// </summary>
        public FrmRegistrationReinforced(int StudentId) : this()
        {
            list = objRegistrationReinforcedManager.GetAllRegistrationReinforced(StudentId, 0);
            UpdateDataGridView<RegistrationReinforced>(dgvRegistrationReinforced, list);
        }
        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        RegistrationReinforcedManager objRegistrationReinforcedManager = new RegistrationReinforcedManager();
        /// <summary>
        /// Mirrors what the grid shows; handlers look records up here by ID instead of reading grid
        /// cells.
        /// </summary>
        List<RegistrationReinforced> list = new List<RegistrationReinforced>();

        private void btnAdd_Click(object sender, EventArgs e)
        {

            // RegistrationReinforcedId is not assigned here, so the added entry keeps the model's
            // default ID until a query reloads the list.
            RegistrationReinforced objRegistrationReinforced = new RegistrationReinforced()
            {
                StudentId = Convert.ToInt32(cboStudent.SelectedValue),
                StudentName = cboStudent.Text,
                ReinforcedType = Convert.ToInt32(cboReinforcedType.SelectedValue),
                ReinforcedTypeName = cboReinforcedType.Text,
                ReinforcedName = txtReinforcedName.Text,
                ReinForceSort = (int)npdSort.Value,
                RegistrationSatue = ckbRegistrationSatue.Checked == true ? 0 : 1,
                ReinforcedSource = Convert.ToInt32(cboReinforcedSource.SelectedValue),
                ReinforcedSourceName = cboReinforcedSource.Text,
                RegistrationDemo = txtRegistrationDemo.Text,
                RegistrationDate = System.DateTime.Now,
                RegistrationUser = Program.objCurrentTeacher.TeacherName,
            };
            if (objRegistrationReinforcedManager.InsertRegistrationReinforced(objRegistrationReinforced) > 0)
            {
                MessageBox.Show("强化物登记成功！", "信息提示");
                list.Add(objRegistrationReinforced);
                UpdateDataGridView(dgvRegistrationReinforced, list);
                ClearText();
            }

        }

        /// <summary>
        /// Reachable only when the ID box holds text, because that is the only state in which
        /// TextChanged enables this button.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            RegistrationReinforced objRegistrationReinforced = new RegistrationReinforced()
            {
                RegistrationReinforcedId = Convert.ToInt32(txtRegistrationReinforcedId.Text),
                StudentId = Convert.ToInt32(cboStudent.SelectedValue),
                StudentName = cboStudent.Text,
                ReinforcedType = Convert.ToInt32(cboReinforcedType.SelectedValue),
                ReinforcedTypeName = cboReinforcedType.Text,
                ReinforcedName = txtReinforcedName.Text,
                ReinForceSort = (int)npdSort.Value,
                RegistrationSatue = ckbRegistrationSatue.Checked == true ? 0 : 1,
                ReinforcedSource = Convert.ToInt32(cboReinforcedSource.SelectedValue),
                ReinforcedSourceName = cboReinforcedSource.Text,
                RegistrationDemo = txtRegistrationDemo.Text,
                RegistrationUser = Program.objCurrentTeacher.TeacherName,
            };
            if (objRegistrationReinforcedManager.UpdateRegistrationReinforcedById(objRegistrationReinforced) > 0)
            {
                MessageBox.Show("强化物修改成功！", "信息提示");
                // The update object carries no RegistrationDate, so the date is copied from the
                // cached record to keep the grid column filled. First throws if the ID is not in
                // the list.
                RegistrationReinforced oldRegistrationReinforced = list.First(u => u.RegistrationReinforcedId == Convert.ToInt32(txtRegistrationReinforcedId.Text));
                objRegistrationReinforced.RegistrationDate = oldRegistrationReinforced.RegistrationDate;
                // Replacing at the same index keeps the record's position in the grid.
                list[list.IndexOf(oldRegistrationReinforced)] = objRegistrationReinforced;

                UpdateDataGridView<RegistrationReinforced>(dgvRegistrationReinforced, list);
                ClearText();
            }

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前强化物吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (objRegistrationReinforcedManager.DeleteRegistrationReinforced(Convert.ToInt32(txtRegistrationReinforcedId.Text)) > 0)
                {
                    MessageBox.Show("强化物删除成功！", "信息提示");
                    // The ID box is still filled here; ClearText runs afterwards.
                    list.RemoveAll(u => u.RegistrationReinforcedId == Convert.ToInt32(txtRegistrationReinforcedId.Text));
                    UpdateDataGridView<RegistrationReinforced>(dgvRegistrationReinforced, list);
                    ClearText();
                }
            }
        }

        /// <summary>
        /// Status code: 0 is in use (default radio), 1 is expired, 2 is all. The result replaces
        /// the whole cached list.
        /// </summary>
        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            int satue = 0;
            if (radFailure.Checked)
                satue = 1;
            if (radAll.Checked)
                satue = 2;
            list = objRegistrationReinforcedManager.GetAllRegistrationReinforced(Convert.ToInt32(cboFindStudent.SelectedValue), satue);
            UpdateDataGridView<RegistrationReinforced>(dgvRegistrationReinforced, list);
        }
        /// <summary>
        /// Only the ID, name and remark are cleared; combos, sort and checkbox keep their values.
        /// Emptying the ID fires TextChanged, which returns the form to add mode.
        /// </summary>
        private void ClearText()
        {
            txtReinforcedName.Clear();
            txtRegistrationReinforcedId.Clear();
            txtRegistrationDemo.Clear();
        }
        /// <summary>
        /// BindingList wraps the given list rather than copying it. Changing the list directly
        /// raises no change events, so every handler rebinds after editing it.
        /// </summary>
        private void UpdateDataGridView<T>(DataGridView dataGridView, List<T> list)
        {
            BindingList<T> bindingList = new BindingList<T>(list);
            dataGridView.DataSource = bindingList;
        }

        private void dgvRegistrationReinforced_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView(sender, e);
        }

        /// <summary>
        /// Also re-enables name and student on every change, which undoes any lock from an earlier
        /// double-click.
        /// </summary>
        private void txtRegistrationReinforcedId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRegistrationReinforcedId.Text))
            {
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
            }
            txtReinforcedName.Enabled = true;
            cboStudent.Enabled = true;
        }

        /// <summary>
        /// The record is found in the cached list by the clicked row's ID; an ID of 0 is ignored.
        /// </summary>
        private void dgvRegistrationReinforced_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRegistrationReinforced.CurrentRow == null) return;
            RegistrationReinforced objRegistrationReinforced = list.FirstOrDefault(u => u.RegistrationReinforcedId == Convert.ToInt32(dgvRegistrationReinforced.CurrentRow.Cells["RegistrationReinforcedId"].Value));
            if (objRegistrationReinforced != null && objRegistrationReinforced.RegistrationReinforcedId != 0)
            {
                // The ID is set before the age check because this fires TextChanged, which
                // re-enables everything; the lock below must come after it.
                txtRegistrationReinforcedId.Text = objRegistrationReinforced.RegistrationReinforcedId.ToString();
                // Records older than seven days stay editable, but deletion is disabled and the
                // student and name are frozen. A record registered ten days ago is earlier than
                // Now minus seven days, so it is locked.
                if (objRegistrationReinforced.RegistrationDate < System.DateTime.Now.AddDays(-7))
                {
                    btnDel.Enabled = false;
                    txtReinforcedName.Enabled = false;
                    cboStudent.Enabled = false;
                }
                else
                {
                    txtReinforcedName.Enabled = true;
                    cboStudent.Enabled = true;
                }

                // Because of the shared data source, this also moves the search combo to the same
                // student.
                cboStudent.SelectedValue = objRegistrationReinforced.StudentId;
                cboReinforcedType.SelectedValue = objRegistrationReinforced.ReinforcedType;
                txtReinforcedName.Text = objRegistrationReinforced.ReinforcedName;
                npdSort.Value = objRegistrationReinforced.ReinForceSort;
                ckbRegistrationSatue.Checked = objRegistrationReinforced.RegistrationSatue == 0 ? true : false;
                cboReinforcedSource.SelectedValue = objRegistrationReinforced.ReinforcedSource;
                txtRegistrationDemo.Text = objRegistrationReinforced.RegistrationDemo;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearText();
        }


    }
}
