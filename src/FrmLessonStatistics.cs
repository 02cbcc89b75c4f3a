using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Models;
using BLL;
using Common;

namespace RehabilitationTms
{
    public class FrmLessonStatistics : Form
    {
        private class MonthItem
        {
            public string Display { get; set; }
            public DateTime Value { get; set; }
        }

        /// <summary>
        /// One grid row, whose property names match the columns' DataPropertyName values.
        /// StudentNum is text so that the total row can stay blank.
        /// </summary>
        private class StatisticsLine
        {
            public string CategoryName { get; set; }
            public decimal Amount { get; set; }
            public int LessonNum { get; set; }
            public string StudentNum { get; set; }
        }

        private IContainer components = null;
        private Label lblMonth;
        private ComboBox cboMonth;
        private Button btnFind;
        private DataGridView dgvStatistics;
        private DataGridViewTextBoxColumn colCategoryName;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colLessonNum;
        private DataGridViewTextBoxColumn colStudentNum;

        public FrmLessonStatistics()
        {
            InitializeComponent();
            // Must precede any DataSource so the grid keeps only its four designer columns.
            this.dgvStatistics.AutoGenerateColumns = false;
            InitMonthList();
            LoadStatistics();
        }

        private void InitMonthList()
        {
            List<MonthItem> months = new List<MonthItem>();
            DateTime baseMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            for (int i = 0; i < 12; i++)
            {
                DateTime m = baseMonth.AddMonths(-i);
                months.Add(new MonthItem
                {
                    Display = m.ToString("yyyy年MM月"),
                    Value = m
                });
            }
            this.cboMonth.DisplayMember = "Display";
            this.cboMonth.ValueMember = "Value";
            this.cboMonth.DataSource = months;
        }

        private void LoadStatistics()
        {
            // The combo box must already be bound, because a null selection makes this unboxing
            // throw.
            DateTime month = (DateTime)this.cboMonth.SelectedValue;
            CallManager mgr = new CallManager();
            PeriodTotal total = mgr.GetTotal(Program.objCurrentTeacher.TeacherID, month);

            List<StatisticsLine> lines = new List<StatisticsLine>();
            lines.Add(new StatisticsLine
            {
                CategoryName = "主教课时费",
                Amount = total.Period1,
                LessonNum = total.LessonNum1,
                StudentNum = total.StudentNum1.ToString()
            });
            lines.Add(new StatisticsLine
            {
                CategoryName = "配教课时费",
                Amount = total.Period2,
                LessonNum = total.LessonNum2,
                StudentNum = total.StudentNum2.ToString()
            });
            // Amount is taken from SumPeriod as the manager computed it, but the lesson count is
            // summed here: 12 lead lessons and 5 assistant lessons give 17. The student count is
            // left empty.
            lines.Add(new StatisticsLine
            {
                CategoryName = "合计",
                Amount = total.SumPeriod,
                LessonNum = total.LessonNum1 + total.LessonNum2,
                StudentNum = ""
            });

            // A fresh BindingList replaces the previous month's rows on each call.
            this.dgvStatistics.DataSource = new BindingList<StatisticsLine>(lines);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadStatistics();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and allows no added or deleted rows, so it only ever holds the
        /// rows built in code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lblMonth = new Label();
            this.cboMonth = new ComboBox();
            this.btnFind = new Button();
            this.dgvStatistics = new DataGridView();
            this.colCategoryName = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.colLessonNum = new DataGridViewTextBoxColumn();
            this.colStudentNum = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new Point(12, 19);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new Size(65, 12);
            this.lblMonth.TabIndex = 0;
            this.lblMonth.Text = "选择月份：";
            // 
            // cboMonth
            // 
            this.cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new Point(83, 15);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new Size(150, 20);
            this.cboMonth.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(246, 12);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(100, 27);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "统计课时";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // dgvStatistics
            // 
            this.dgvStatistics.AllowUserToAddRows = false;
            this.dgvStatistics.AllowUserToDeleteRows = false;
            this.dgvStatistics.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvStatistics.BackgroundColor = SystemColors.ButtonFace;
            this.dgvStatistics.Columns.AddRange(new DataGridViewColumn[] {
                this.colCategoryName,
                this.colAmount,
                this.colLessonNum,
                this.colStudentNum});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            cellStyle.SelectionForeColor = Color.FromArgb(0, 0, 192);
            cellStyle.Font = new System.Drawing.Font("宋体", 9F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvStatistics.DefaultCellStyle = cellStyle;
            this.dgvStatistics.Location = new Point(12, 47);
            this.dgvStatistics.Name = "dgvStatistics";
            this.dgvStatistics.ReadOnly = true;
            this.dgvStatistics.RowTemplate.Height = 23;
            this.dgvStatistics.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatistics.Size = new Size(650, 130);
            this.dgvStatistics.TabIndex = 3;
            // 
            // colCategoryName
            // 
            this.colCategoryName.DataPropertyName = "CategoryName";
            this.colCategoryName.HeaderText = "类别";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.ReadOnly = true;
            this.colCategoryName.Width = 150;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.HeaderText = "金额";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 150;
            // 
            // colLessonNum
            // 
            this.colLessonNum.DataPropertyName = "LessonNum";
            this.colLessonNum.HeaderText = "课时数";
            this.colLessonNum.Name = "colLessonNum";
            this.colLessonNum.ReadOnly = true;
            this.colLessonNum.Width = 150;
            // 
            // colStudentNum
            // 
            this.colStudentNum.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colStudentNum.DataPropertyName = "StudentNum";
            this.colStudentNum.HeaderText = "儿童数";
            this.colStudentNum.Name = "colStudentNum";
            this.colStudentNum.ReadOnly = true;
            // 
            // FrmLessonStatistics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(674, 189);
            this.Controls.Add(this.dgvStatistics);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.lblMonth);
            this.Name = "FrmLessonStatistics";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "课时统计";
            ((ISupportInitialize)(this.dgvStatistics)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
