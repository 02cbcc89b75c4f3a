/*
 * Shows a dialog that lists language goals starting at a chosen month age and lets the user tick
 * goals. On Add, it joins the ticked goals' "class:content" text into two strings and sets
 * DialogResult to OK. The grid is bound to a BindingList wrapping the list field, so the flags
 * flipped by clicks are on the same objects btnAdd_Click reads. Picking another age replaces list
 * with a new fetch.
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
    public partial class FrmMonthlyPlan : Form
    {
        private List<LanguageLadder> list;
        private LanguageLadderManager LanguageLadderManager = new LanguageLadderManager();
        public string returnStr = "";
        public string returnStr2 = "";

        public FrmMonthlyPlan()
        {
            this.InitializeComponent();
            this.dgvLangage.AutoGenerateColumns = false;
            // Loads the 18-month goals first, matching rad18, which the designer sets as checked.
            this.list = this.LanguageLadderManager.GetMonthlyPlan(18);
            this.dgvLangage.DataSource = new BindingList<LanguageLadder>(this.list);
        }

        /// <summary>
        /// All four radio buttons share this handler, so it runs for both the button losing the
        /// check and the one gaining it. Either way, the currently checked button decides the
        /// month.
        /// </summary>
        private void rad12_CheckedChanged(object sender, EventArgs e)
        {
            // Stays 0 only if no button is checked.
            int beginMonth = 0;
            if (this.rad12.Checked) beginMonth = 12;
            if (this.rad18.Checked) beginMonth = 18;
            if (this.rad30.Checked) beginMonth = 30;
            if (this.rad48.Checked) beginMonth = 48;
            this.list = this.LanguageLadderManager.GetMonthlyPlan(beginMonth);
            this.dgvLangage.DataSource = new BindingList<LanguageLadder>(this.list);
        }

        private void dgvLangage_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView<LanguageLadder>(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvLangage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLangage.CurrentRow == null) return;
            // Column 0 is the CheckId checkbox column.
            if (dgvLangage.CurrentCell.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell cell = dgvLangage.CurrentRow.Cells["CheckId"] as DataGridViewCheckBoxCell;
                if (cell.EditedFormattedValue != null)
                {
                    // Finds the goal in list by the row's ID rather than using the row's bound
                    // item.
                    LanguageLadder m = list.FirstOrDefault(b => b.LanguageLadderId == Convert.ToInt32(dgvLangage.CurrentRow.Cells["LanguageLadderId"].Value));
                    if (m != null)
                    {
                        // Each content click flips the goal: whether the edited value already holds
                        // the new state during the click differs between runtimes.
                        m.CheckId = !m.CheckId;
                    }
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Puts one goal per line, while returnStr2 joins goals with two spaces. Both are empty
            // strings when nothing is ticked.
            returnStr = string.Join(Environment.NewLine, list.Where(b => b.CheckId).Select(b => b.TargetClass + ":" + b.TargetContent));
            returnStr2 = string.Join("  ", list.Where(b => b.CheckId).Select(b => b.TargetClass + ":" + b.TargetContent));
            DialogResult = DialogResult.OK;
        }
    }
}
