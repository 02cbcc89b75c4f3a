/*
 * Lists the current teacher's lesson plans in a grid, found either by the date a batch was just
 * generated or by the calendar range with an optional course name. It shows the clicked plan in
 * the rich text box and deletes a plan on double-click. Each query replaces the shared list field
 * and rebinds the grid to a new BindingList over it. The cell handlers then look up the clicked
 * record in that list, so the grid and list must stay in step.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms
{
    public partial class FrmGroupLessonManager : Form
    {
        /// <summary>
        /// Holds the last query result; the click handlers search it by ID, so it must be whatever
        /// the grid is currently bound to.
        /// </summary>
        List<IndividualGroupLesson> list = new List<IndividualGroupLesson>();
        IndividualGroupLessonManager objIndividualManager = new IndividualGroupLessonManager();

        public FrmGroupLessonManager()
        {
            InitializeComponent();
            // Without this the grid would add its own columns for every property, beside the
            // designer columns mapped by DataPropertyName.
            this.dgvGroupLesson.AutoGenerateColumns = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmGroupLessonAdd frm = new FrmGroupLessonAdd();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                DateTime dt = frm.insertDate;
                // Queries the half-open day [dt, dt+1), passing 0 where the other searches pass 2.
                list = objIndividualManager.GetAllIndividualGroupLesson(string.Empty, string.Empty,
                    Program.objCurrentTeacher.TeacherID, 0, dt, dt.AddDays(1));
                BindingList<IndividualGroupLesson> l = new BindingList<IndividualGroupLesson>(list);
                this.dgvGroupLesson.DataSource = l;
                // The "duplicate" figure is just the selected count minus the rows found, so it is
                // only accurate if that day held no earlier plans.
                MessageBox.Show(string.Format("总共选择了{0}篇教案，添加{1}篇教案，当月有{2}篇教案重复，不能添加", frm.iCount, list.Count, frm.iCount - list.Count), "信息提示");
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Covers the calendar selection, which can span up to 100 days.
            list = objIndividualManager.GetAllIndividualGroupLesson(string.Empty, string.Empty,
                Program.objCurrentTeacher.TeacherID, 2, this.cdrMonth.SelectionStart, this.cdrMonth.SelectionEnd);
            BindingList<IndividualGroupLesson> l = new BindingList<IndividualGroupLesson>(list);
            this.dgvGroupLesson.DataSource = l;
        }

        private void btnFindDbName_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtGroupLessonDbName.Text))
            {
                MessageBox.Show("请输入要查找的课题", "信息提示");
                this.txtGroupLessonDbName.Focus();
                return;
            }

            list = this.objIndividualManager.GetAllIndividualGroupLesson(this.txtGroupLessonDbName.Text, string.Empty,
                Program.objCurrentTeacher.TeacherID, 2, this.cdrMonth.SelectionStart, this.cdrMonth.SelectionEnd);
            BindingList<IndividualGroupLesson> l = new BindingList<IndividualGroupLesson>(list);
            this.dgvGroupLesson.DataSource = l;
        }

        private void dgvGroupLesson_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvGroupLesson.CurrentRow == null)
            {
                return;
            }

            // Matches on the hidden ID cell rather than the row index, so the lookup still holds
            // after the user sorts or reorders.
            IndividualGroupLesson objGroupLesson = list.FirstOrDefault(b =>
            b.IndividualGroupLessonId == Convert.ToInt32(this.dgvGroupLesson.CurrentRow.Cells["IndividualGroupLessonId"].Value));
            if (objGroupLesson != null)
            {
                this.rtxGroupLesson.Clear();
                this.objIndividualManager.setRichText(this.rtxGroupLesson, objGroupLesson);
            }
        }

        private void dgvGroupLesson_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click (row -1) deletes nothing.
            if (e.RowIndex < 0 || this.dgvGroupLesson.CurrentRow == null)
            {
                return;
            }

            IndividualGroupLesson objGroupLesson = list.FirstOrDefault(b =>
            b.IndividualGroupLessonId == Convert.ToInt32(this.dgvGroupLesson.CurrentRow.Cells["IndividualGroupLessonId"].Value));
            // Records whose IndividualState is 1 are never deleted; the double-click is ignored.
            if (objGroupLesson != null && objGroupLesson.IndividualState != 1)
            {
                if (objIndividualManager.DeleteIndividualGroupLesson(objGroupLesson.IndividualGroupLessonId) > 0)
                {
                    // The record is dropped locally only when the delete reports at least one
                    // affected row.
                    list.Remove(objGroupLesson);
                }

                // A fresh BindingList is bound so the grid redraws without the removed record.
                BindingList<IndividualGroupLesson> l = new BindingList<IndividualGroupLesson>(list);
                this.dgvGroupLesson.DataSource = l;
            }
        }
    }
}
