/*
 * Shows an assessment's goal library next to the selected child's goals for that assessment. The
 * teacher can copy checked library goals to the child or delete one goal. Subclasses only supply
 * the assessment name and the goal code. The name filters both the library and the child's goals,
 * and the code is stamped on new goals. The library list is loaded once, and its CheckId flags are
 * bound to the checkbox column, so adding reads the checks from the list itself. Every add or
 * delete reloads the child's grid through the selection handler.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 目标管理：从某评估的目标库中勾选目标添加为儿童的目标，或删除儿童的目标。
    /// 各评估的窗体只给出评估名称与目标类别代码（感统 20502，个训 20501）
    /// </summary>
    public class FrmGoalManagement : Form
    {
        private string assessment;
        private int goalCode;
        /// <summary>
        /// Backs the library grid through a BindingList wrapper, so checkbox edits land on these
        /// objects' CheckId.
        /// </summary>
        private List<LanguageLadder> list;
        private StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        private LanguageLadderManager objLanguageLadderManager = new LanguageLadderManager();
        private GoalManagementManager objGoalManagementManager = new GoalManagementManager();

        protected Panel pnlTop;
        protected Label lblStudent;
        protected ComboBox cboStudent;
        protected Button btnAdd;
        protected Button btnDel;
        protected GroupBox grpLanguageLadder;
        protected DataGridView dgvLanguageLadder;
        protected DataGridViewCheckBoxColumn CheckId;
        protected DataGridViewTextBoxColumn TargetField;
        protected DataGridViewTextBoxColumn TargetClass;
        protected DataGridViewTextBoxColumn TargetContent;
        protected DataGridViewTextBoxColumn BeginMonthAge;
        protected GroupBox grpGoalManagement;
        protected DataGridView dgvGoalManagement;
        protected DataGridViewTextBoxColumn TargetName;
        protected DataGridViewTextBoxColumn GoalDate;

        public FrmGoalManagement(string assessment, int goalCode)
        {
            InitializeComponent();
            this.assessment = assessment;
            this.goalCode = goalCode;
            grpLanguageLadder.Text = assessment + "目标库";
            dgvLanguageLadder.AutoGenerateColumns = false;
            dgvGoalManagement.AutoGenerateColumns = false;
            list = objLanguageLadderManager.GetAllLanguageLadder(assessment);
            dgvLanguageLadder.DataSource = new BindingList<LanguageLadder>(list);
            cboStudent.DisplayMember = "StudentName";
            cboStudent.ValueMember = "StudentId";
            cboStudent.DataSource = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentTeacher.TeacherID);
        }

        /// <summary>
        /// 显示所选儿童在本评估中的目标
        /// </summary>
        private void cboStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 gives 0 when SelectedValue is null. Add and delete also call this to
            // refresh the child's goals.
            dgvGoalManagement.DataSource = new BindingList<GoalManagement>(objGoalManagementManager.GetAllGoalManagement(Program.objCurrentTeacher.TeacherID, Convert.ToInt32(cboStudent.SelectedValue), assessment));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit mode, so its value reaches CheckId before the list
            // is read.
            dgvLanguageLadder.EndEdit();
            List<GoalManagement> goals = list.Where(m => m.CheckId).Select(m => new GoalManagement
            {
                StudentId = Convert.ToInt32(cboStudent.SelectedValue),
                TeacherId = Program.objCurrentTeacher.TeacherID,
                GoalCode = goalCode,
                TargetName = m.TargetContent,
                GoalDate = DateTime.Today,
                LanguageLadderId = m.LanguageLadderId
            }).ToList();
            // SelectedIndex of -1 means no child is chosen; the goals are built before this check,
            // but nothing is saved.
            if (cboStudent.SelectedIndex == -1 || goals.Count == 0)
            {
                MessageBox.Show("请选择儿童并勾选要添加的目标！", "信息提示");
                return;
            }
            int count = objGoalManagementManager.InsertGoalManagement(goals);
            // The count the insert returns is taken as new goals and the rest as already held; 5
            // checked with count 3 shows 5, 3 and 2.
            MessageBox.Show(string.Format("总共选择了{0}个目标，添加{1}个目标，{2}个已是该儿童的目标，不再添加", goals.Count, count, goals.Count - count), "信息提示");
            cboStudent_SelectedIndexChanged(sender, e);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvGoalManagement.CurrentRow == null)
            {
                MessageBox.Show("请先选择要删除的目标！", "信息提示");
                return;
            }
            // Rows are bound to GoalManagement objects, so the current row's item supplies the id
            // to delete.
            GoalManagement goal = (GoalManagement)dgvGoalManagement.CurrentRow.DataBoundItem;
            if (MessageBox.Show("确认删除目标“" + goal.TargetName + "”吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                objGoalManagementManager.DeleteGoalManagement(goal.GoalManagementId);
                cboStudent_SelectedIndexChanged(sender, e);
            }
        }

        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.lblStudent = new Label();
            this.cboStudent = new ComboBox();
            this.btnAdd = new Button();
            this.btnDel = new Button();
            this.grpLanguageLadder = new GroupBox();
            this.dgvLanguageLadder = new DataGridView();
            this.CheckId = new DataGridViewCheckBoxColumn();
            this.TargetField = new DataGridViewTextBoxColumn();
            this.TargetClass = new DataGridViewTextBoxColumn();
            this.TargetContent = new DataGridViewTextBoxColumn();
            this.BeginMonthAge = new DataGridViewTextBoxColumn();
            this.grpGoalManagement = new GroupBox();
            this.dgvGoalManagement = new DataGridView();
            this.TargetName = new DataGridViewTextBoxColumn();
            this.GoalDate = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvLanguageLadder).BeginInit();
            ((ISupportInitialize)this.dgvGoalManagement).BeginInit();
            this.SuspendLayout();
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new Point(12, 16);
            this.lblStudent.Text = "儿童：";
            this.cboStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStudent.Location = new Point(60, 12);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new Size(150, 20);
            this.cboStudent.SelectedIndexChanged += new EventHandler(this.cboStudent_SelectedIndexChanged);
            this.btnAdd.Location = new Point(230, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(90, 28);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDel.Location = new Point(330, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(90, 28);
            this.btnDel.Text = "删除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.pnlTop.Controls.AddRange(new Control[] { this.lblStudent, this.cboStudent, this.btnAdd, this.btnDel });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Size = new Size(1100, 44);
            this.CheckId.DataPropertyName = "CheckId";
            this.CheckId.HeaderText = "选择";
            this.CheckId.Name = "CheckId";
            this.CheckId.Width = 50;
            this.TargetField.DataPropertyName = "TargetField";
            this.TargetField.HeaderText = "领域";
            this.TargetField.Name = "TargetField";
            this.TargetField.ReadOnly = true;
            this.TargetClass.DataPropertyName = "TargetClass";
            this.TargetClass.HeaderText = "类别";
            this.TargetClass.Name = "TargetClass";
            this.TargetClass.ReadOnly = true;
            this.TargetContent.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.TargetContent.DataPropertyName = "TargetContent";
            this.TargetContent.HeaderText = "目标";
            this.TargetContent.Name = "TargetContent";
            this.TargetContent.ReadOnly = true;
            this.BeginMonthAge.DataPropertyName = "BeginMonthAge";
            this.BeginMonthAge.HeaderText = "起始月龄";
            this.BeginMonthAge.Name = "BeginMonthAge";
            this.BeginMonthAge.ReadOnly = true;
            this.BeginMonthAge.Width = 80;
            this.dgvLanguageLadder.AllowUserToAddRows = false;
            this.dgvLanguageLadder.AllowUserToDeleteRows = false;
            this.dgvLanguageLadder.Columns.AddRange(new DataGridViewColumn[] { this.CheckId, this.TargetField, this.TargetClass, this.TargetContent, this.BeginMonthAge });
            this.dgvLanguageLadder.Dock = DockStyle.Fill;
            this.dgvLanguageLadder.Name = "dgvLanguageLadder";
            this.dgvLanguageLadder.RowTemplate.Height = 23;
            this.grpLanguageLadder.Controls.Add(this.dgvLanguageLadder);
            this.grpLanguageLadder.Dock = DockStyle.Fill;
            this.TargetName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.TargetName.DataPropertyName = "TargetName";
            this.TargetName.HeaderText = "目标";
            this.TargetName.Name = "TargetName";
            this.GoalDate.DataPropertyName = "GoalDate";
            this.GoalDate.DefaultCellStyle.Format = "d";
            this.GoalDate.HeaderText = "制定日期";
            this.GoalDate.Name = "GoalDate";
            this.GoalDate.Width = 90;
            this.dgvGoalManagement.AllowUserToAddRows = false;
            this.dgvGoalManagement.AllowUserToDeleteRows = false;
            this.dgvGoalManagement.Columns.AddRange(new DataGridViewColumn[] { this.TargetName, this.GoalDate });
            this.dgvGoalManagement.Dock = DockStyle.Fill;
            this.dgvGoalManagement.MultiSelect = false;
            this.dgvGoalManagement.Name = "dgvGoalManagement";
            this.dgvGoalManagement.ReadOnly = true;
            this.dgvGoalManagement.RowTemplate.Height = 23;
            this.dgvGoalManagement.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grpGoalManagement.Controls.Add(this.dgvGoalManagement);
            this.grpGoalManagement.Dock = DockStyle.Right;
            this.grpGoalManagement.Size = new Size(420, 600);
            this.grpGoalManagement.Text = "儿童目标";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1100, 650);
            this.Controls.Add(this.grpLanguageLadder);
            this.Controls.Add(this.grpGoalManagement);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmGoalManagement";
            ((ISupportInitialize)this.dgvLanguageLadder).EndInit();
            ((ISupportInitialize)this.dgvGoalManagement).EndInit();
            this.ResumeLayout(false);
        }
    }
}
