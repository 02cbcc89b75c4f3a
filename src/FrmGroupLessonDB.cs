/*
 * Lists group lesson plans in a grid, shows the selected plan's content in a rich text box, and
 * lets the user add, edit, delete or search them. The list field holds the rows now shown. Each
 * load, add, edit and delete changes or replaces it, then rebinds the grid to a new BindingList
 * over it. A row click writes the plan ID into the disabled ID box, and that box's TextChanged
 * handler turns the edit and delete buttons on or off. Those buttons therefore act on whatever ID
 * the box holds.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MySqlConnector;
using System.Windows.Forms;

namespace RehabilitationTms
{
    public partial class FrmGroupLessonDB : Form
    {
        /// <summary>
        /// Grid lookups by ID go through this list, not the grid rows. Searches replace it, and add
        /// and delete change it in place.
        /// </summary>
        private List<GroupLessonDb> list;

        GroupLessonDbManager objGroupLessonDbManager = new GroupLessonDbManager();

        public FrmGroupLessonDB()
        {
            InitializeComponent();
            // The default range runs from one month back to the day after today.
            cdrMonth.SelectionEnd = DateTime.Now.AddDays(1);
            cdrMonth.SelectionStart = DateTime.Now.AddMonths(-1);
            // Columns come from the designer and match properties by DataPropertyName. Without
            // this the grid would add its own column for every property.
            dgvGroupLesson.AutoGenerateColumns = false;

            // Filters: empty name and second text filter, the current teacher's ID, the Edited
            // state, and the calendar range.
            list = objGroupLessonDbManager.GetAllGroupLessonDb(string.Empty, string.Empty, Program.objCurrentTeacher.TeacherID, (int)GroupLessonState.Edited, cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            BindingList<GroupLessonDb> bind = new BindingList<GroupLessonDb>(list);
            dgvGroupLesson.DataSource = bind;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmGroupLessonWrite frm = new FrmGroupLessonWrite();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("添加教案成功！", "信息提示");
                // The returned model is appended locally with no new query, so it appears even if
                // its date lies outside the calendar range.
                list.Add(frm.returnModel);
                // A new BindingList is made so the grid picks up the changed list.
                BindingList<GroupLessonDb> bind = new BindingList<GroupLessonDb>(list);
                dgvGroupLesson.DataSource = bind;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The box is filled only by a row click, and the button is enabled only while the box
            // is non-empty, so the text is an ID taken from the grid. The form gets the list's own
            // object, and only a rebind follows, with no new query.
            FrmGroupLessonWrite frm = new FrmGroupLessonWrite(list.FirstOrDefault(b => b.GroupLessonDbId == Convert.ToInt32(txtGroupLessonDbId.Text)));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("修改教案成功！", "信息提示");
                BindingList<GroupLessonDb> bind = new BindingList<GroupLessonDb>(list);
                dgvGroupLesson.DataSource = bind;
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前教案吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The list and view change only when the manager reports at least one deleted
                    // row. A zero result shows no message.
                    if (objGroupLessonDbManager.DeleteGroupLessonDb(Convert.ToInt32(txtGroupLessonDbId.Text)) > 0)
                    {
                        list.RemoveAll(p => p.GroupLessonDbId == Convert.ToInt32(txtGroupLessonDbId.Text));
                        // Clearing the box fires TextChanged, which disables the edit and delete
                        // buttons.
                        txtGroupLessonDbId.Clear();
                        rtxGroupLesson.Clear();

                        BindingList<GroupLessonDb> bind = new BindingList<GroupLessonDb>(list);
                        dgvGroupLesson.DataSource = bind;
                    }
                }
                catch (MySqlException sqlEx)
                {
                    // MariaDB raises error 1451 when a foreign key still points at this plan. So a
                    // plan already in use shows the "in use" message rather than the general error.
                    if (sqlEx.Number == 1451)
                    {
                        MessageBox.Show("教案已经被使用，不能删除", "信息提示");
                    }
                    else
                    {
                        MessageBox.Show("删除教案发生错误", "信息提示");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("删除教案发生错误", "信息提示");
                }
            }

        }

        private void dgvGroupLesson_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGroupLesson.CurrentRow == null)
            {
                return;
            }
            // The ID is read from the hidden ID column, which is still in the grid even though it
            // is not shown.
            var model = list.FirstOrDefault(b => b.GroupLessonDbId == Convert.ToInt32(dgvGroupLesson.CurrentRow.Cells["GroupLessonDbId"].Value));

            if (model != null)
            {
                // PreVersion plans are still shown, but clearing the ID box leaves edit and delete
                // disabled for them.
                if (model.GroupLessonState == (int)GroupLessonState.PreVersion)
                {
                    txtGroupLessonDbId.Clear();
                }
                else
                {
                    txtGroupLessonDbId.Text = model.GroupLessonDbId.ToString();
                }

                rtxGroupLesson.Clear();
                objGroupLessonDbManager.setRichText(rtxGroupLesson, model);
            }
        }

        private void txtGroupLessonDbId_TextChanged(object sender, EventArgs e)
        {
            // The only place where edit and delete availability is switched.
            if (string.IsNullOrEmpty(txtGroupLessonDbId.Text))
            {
                //处理输入框为空的情况
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                //处理输入框不为空的情况
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            list = objGroupLessonDbManager.GetAllGroupLessonDb(string.Empty, string.Empty, Program.objCurrentTeacher.TeacherID, (int)GroupLessonState.Edited, cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            BindingList<GroupLessonDb> bind = new BindingList<GroupLessonDb>(list);
            dgvGroupLesson.DataSource = bind;
        }

        private void btnFindDbName_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupLessonDbName.Text))
            {
                // An empty name stops here with a prompt and runs no query.
                MessageBox.Show("请输入查找内容！", "信息提示");
                return;
            }
            // Passes -1 where the date search passes the current teacher's ID, and keeps the
            // calendar range.
            list = objGroupLessonDbManager.GetAllGroupLessonDb(txtGroupLessonDbName.Text, string.Empty, -1, (int)GroupLessonState.Edited, cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            BindingList<GroupLessonDb> bind = new BindingList<GroupLessonDb>(list);
            dgvGroupLesson.DataSource = bind;
        }

        private void dgvGroupLesson_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is left to the shared helper.
            DataGridViewStyle.SortDataView(sender, e);
        }
    }
}
