/*
 * Shows two read-only grids for the current teacher: monthly packages with their end dates, and
 * remaining lesson counts. The constructor builds the controls and fills both grids once. Each
 * button refills only its own grid by asking ExpectedCostsManager again with
 * Program.objCurrentTeacher.TeacherID, so that teacher must be set before the form is created.
 * Every load puts a new BindingList in the grid's DataSource instead of editing the existing rows.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RehabilitationTms
{
    /// <summary>
    /// 儿童费用表单
    /// 显示包月到期（按时间到期）和课时结余（按次数到期）两个方面的信息
    /// </summary>
    public class FrmChildPayment : Form
    {
        private ExpectedCostsManager objExpectedCostsManager = new ExpectedCostsManager();

        #region 窗体控件

        private System.ComponentModel.IContainer components = null;

        // 包月到期区
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnFindDate;
        private System.Windows.Forms.DataGridView dgvDateCharging;

        // 课时结余区
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.Button btnFindNum;
        private System.Windows.Forms.DataGridView dgvNumCharging;

        // 列：包月
        private DataGridViewTextBoxColumn colDateStudentName;
        private DataGridViewTextBoxColumn colDateLessonName;
        private DataGridViewTextBoxColumn colEditEndDate;

        // 列：课时
        private DataGridViewTextBoxColumn colNumStudentName;
        private DataGridViewTextBoxColumn colNumLessonName;
        private DataGridViewTextBoxColumn colLessonSurplus;

        #endregion

        public FrmChildPayment()
        {
            InitializeComponent();
            // These must be set before any DataSource is assigned. Otherwise each grid would add a
            // column for every public property next to the designer columns, which bind through
            // DataPropertyName.
            dgvDateCharging.AutoGenerateColumns = false;
            dgvNumCharging.AutoGenerateColumns = false;
            LoadDateCharging();
            LoadNumCharging();
        }

        /// <summary>加载包月费用信息</summary>
        private void LoadDateCharging()
        {
            List<DateChargingList> list = objExpectedCostsManager.GetWebEndDateCharging(
                Program.objCurrentTeacher.TeacherID);
            // A fresh binding list replaces the old one, so the rows from any earlier load are
            // dropped on each reload.
            dgvDateCharging.DataSource = new BindingList<DateChargingList>(list);
        }

        /// <summary>加载课时费用信息</summary>
        private void LoadNumCharging()
        {
            List<NumChargingAccounts> list = objExpectedCostsManager.GetWebNumChargingAccounts(
                Program.objCurrentTeacher.TeacherID);
            dgvNumCharging.DataSource = new BindingList<NumChargingAccounts>(list);
        }

        /// <summary>查找包月到期按钮</summary>
        private void btnFindDate_Click(object sender, EventArgs e)
        {
            // Re-runs the same teacher-scoped query, because this section has no filter input.
            LoadDateCharging();
        }

        /// <summary>查找课时费用按钮</summary>
        private void btnFindNum_Click(object sender, EventArgs e)
        {
            LoadNumCharging();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体生成的代码

        /// <summary>
        /// Columns bind to row properties by DataPropertyName string, so renaming a property on
        /// DateChargingList or NumChargingAccounts leaves its column blank without any compile
        /// error.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            lblDate = new System.Windows.Forms.Label();
            btnFindDate = new System.Windows.Forms.Button();
            dgvDateCharging = new System.Windows.Forms.DataGridView();
            colDateStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDateLessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colEditEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblNum = new System.Windows.Forms.Label();
            btnFindNum = new System.Windows.Forms.Button();
            dgvNumCharging = new System.Windows.Forms.DataGridView();
            colNumStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNumLessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLessonSurplus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvDateCharging).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvNumCharging).BeginInit();
            this.SuspendLayout();
            //
            // lblDate
            //
            lblDate.AutoSize = true;
            lblDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            lblDate.Location = new Point(12, 16);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(122, 14);
            lblDate.TabIndex = 0;
            lblDate.Text = "儿童包月到期信息";
            //
            // btnFindDate
            //
            btnFindDate.Location = new Point(900, 10);
            btnFindDate.Name = "btnFindDate";
            btnFindDate.Size = new Size(140, 27);
            btnFindDate.TabIndex = 1;
            btnFindDate.Text = "查看儿童包月信息";
            btnFindDate.UseVisualStyleBackColor = true;
            btnFindDate.Click += new System.EventHandler(btnFindDate_Click);
            //
            // dgvDateCharging
            //
            dgvDateCharging.AllowUserToAddRows = false;
            dgvDateCharging.AllowUserToDeleteRows = false;
            dgvDateCharging.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvDateCharging.BackgroundColor = SystemColors.ButtonFace;
            dgvDateCharging.Columns.AddRange(
                colDateStudentName, colDateLessonName, colEditEndDate);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvDateCharging.DefaultCellStyle = dataGridViewCellStyle1;
            dgvDateCharging.Location = new Point(12, 42);
            dgvDateCharging.Name = "dgvDateCharging";
            dgvDateCharging.ReadOnly = true;
            dgvDateCharging.RowTemplate.Height = 23;
            dgvDateCharging.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDateCharging.Size = new Size(1028, 260);
            dgvDateCharging.TabIndex = 2;
            //
            // colDateStudentName
            //
            colDateStudentName.DataPropertyName = "StudentName";
            colDateStudentName.HeaderText = "儿童姓名";
            colDateStudentName.Name = "colDateStudentName";
            colDateStudentName.ReadOnly = true;
            colDateStudentName.Width = 120;
            //
            // colDateLessonName
            //
            colDateLessonName.DataPropertyName = "LessonName";
            colDateLessonName.HeaderText = "课程名称";
            colDateLessonName.Name = "colDateLessonName";
            colDateLessonName.ReadOnly = true;
            colDateLessonName.Width = 200;
            //
            // colEditEndDate
            //
            colEditEndDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colEditEndDate.DataPropertyName = "EditEndDate";
            colEditEndDate.HeaderText = "到期时间";
            colEditEndDate.Name = "colEditEndDate";
            colEditEndDate.ReadOnly = true;
            //
            // lblNum
            //
            lblNum.AutoSize = true;
            lblNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            lblNum.Location = new Point(12, 315);
            lblNum.Name = "lblNum";
            lblNum.Size = new Size(122, 14);
            lblNum.TabIndex = 3;
            lblNum.Text = "儿童课时结余信息";
            //
            // btnFindNum
            //
            btnFindNum.Location = new Point(900, 309);
            btnFindNum.Name = "btnFindNum";
            btnFindNum.Size = new Size(140, 27);
            btnFindNum.TabIndex = 4;
            btnFindNum.Text = "查看儿童课时信息";
            btnFindNum.UseVisualStyleBackColor = true;
            btnFindNum.Click += new System.EventHandler(btnFindNum_Click);
            //
            // dgvNumCharging
            //
            dgvNumCharging.AllowUserToAddRows = false;
            dgvNumCharging.AllowUserToDeleteRows = false;
            dgvNumCharging.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvNumCharging.BackgroundColor = SystemColors.ButtonFace;
            dgvNumCharging.Columns.AddRange(
                colNumStudentName, colNumLessonName, colLessonSurplus);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvNumCharging.DefaultCellStyle = dataGridViewCellStyle2;
            dgvNumCharging.Location = new Point(12, 341);
            dgvNumCharging.Name = "dgvNumCharging";
            dgvNumCharging.ReadOnly = true;
            dgvNumCharging.RowTemplate.Height = 23;
            dgvNumCharging.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvNumCharging.Size = new Size(1028, 260);
            dgvNumCharging.TabIndex = 5;
            //
            // colNumStudentName
            //
            colNumStudentName.DataPropertyName = "StudentName";
            colNumStudentName.HeaderText = "儿童姓名";
            colNumStudentName.Name = "colNumStudentName";
            colNumStudentName.ReadOnly = true;
            colNumStudentName.Width = 120;
            //
            // colNumLessonName
            //
            colNumLessonName.DataPropertyName = "LessonName";
            colNumLessonName.HeaderText = "课程名称";
            colNumLessonName.Name = "colNumLessonName";
            colNumLessonName.ReadOnly = true;
            colNumLessonName.Width = 200;
            //
            // colLessonSurplus
            //
            colLessonSurplus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colLessonSurplus.DataPropertyName = "LessonSurplus";
            colLessonSurplus.HeaderText = "剩余课时数";
            colLessonSurplus.Name = "colLessonSurplus";
            colLessonSurplus.ReadOnly = true;
            //
            // FrmChildPayment
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1052, 613);
            Controls.Add(dgvNumCharging);
            Controls.Add(btnFindNum);
            Controls.Add(lblNum);
            Controls.Add(dgvDateCharging);
            Controls.Add(btnFindDate);
            Controls.Add(lblDate);
            Name = "FrmChildPayment";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "儿童费用";
            ((System.ComponentModel.ISupportInitialize)dgvDateCharging).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvNumCharging).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
