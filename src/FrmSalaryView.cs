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
    public class FrmSalaryView : Form
    {
        private class MonthItem
        {
            public string Display { get; set; }
            public DateTime Value { get; set; }
        }

        /// <summary>
        /// One grid row. Amount is a string because each value is formatted with ToString when the
        /// row is built, so the grid shows the text exactly as produced there.
        /// </summary>
        private class SalaryLine
        {
            public string ItemName { get; set; }
            public string Amount { get; set; }
            public string Note { get; set; }
        }

        private IContainer components = null;
        private Label lblMonth;
        private ComboBox cboMonth;
        private Button btnFind;
        private DataGridView dgvSalary;
        private DataGridViewTextBoxColumn colItemName;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colNote;

        public FrmSalaryView()
        {
            InitializeComponent();
            this.dgvSalary.AutoGenerateColumns = false;
            InitMonthList();
            LoadSalary();
        }

        private void InitMonthList()
        {
            List<MonthItem> months = new List<MonthItem>();
            // Every entry is the first day of a month at midnight, so AddMonths(-i) steps whole
            // months and crosses year ends: January minus one gives December of the year before.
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

        private void LoadSalary()
        {
            // The combo box must be bound first, because a null SelectedValue makes this unboxing
            // throw.
            DateTime month = (DateTime)this.cboMonth.SelectedValue;
            SalaryManager mgr = new SalaryManager();
            Salary salaryModel = mgr.GetTeacherSalary(Program.objCurrentTeacher.TeacherID, month);

            // When no record exists, emptying the grid keeps the previous month's rows from
            // staying on screen, and returning stops the method before any field of the null
            // record is read.
            if (salaryModel == null)
            {
                this.dgvSalary.DataSource = null;
                MessageBox.Show("没有查到该月工资!", "信息提示");
                return;
            }

            // Builds twenty-two rows in a fixed order. Ten base-pay rows end with the subtotal and
            // the approved base. Twelve more cover lesson fees, income, attendance, safety, other
            // academic work, totals, withheld social security and tax, the amount received, social
            // security paid and gross wage. Every total is read from the record, and none is
            // summed here.
            List<SalaryLine> lines = new List<SalaryLine>();

            lines.Add(new SalaryLine { ItemName = "基础工资", Amount = salaryModel.BasePayNum.ToString(), Note = salaryModel.BasePayName });
            lines.Add(new SalaryLine { ItemName = "学历", Amount = salaryModel.EducationNum.ToString(), Note = salaryModel.EducationName });
            lines.Add(new SalaryLine { ItemName = "专业", Amount = salaryModel.DiplomaNum.ToString(), Note = salaryModel.DiplomaName });
            // The note joins the start date, in the current culture's long date format, with the
            // recorded length of service in months.
            lines.Add(new SalaryLine { ItemName = "职龄", Amount = salaryModel.WorkTimeNum.ToString(),
                Note = salaryModel.WorkBeginDate.ToLongDateString() + "入职，档案工龄：" + salaryModel.WorkMonth + "月" });
            lines.Add(new SalaryLine { ItemName = "职位保密", Amount = salaryModel.PositionNum.ToString(), Note = salaryModel.PositionName });
            lines.Add(new SalaryLine { ItemName = "通信补贴", Amount = salaryModel.PhoneNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "交通补贴", Amount = salaryModel.TrafficNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "中餐补贴", Amount = salaryModel.FoodNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "小计", Amount = salaryModel.BaseSum.ToString(), Note = salaryModel.levelName });
            lines.Add(new SalaryLine { ItemName = "以上核定", Amount = salaryModel.BaseTotal.ToString(), Note = salaryModel.BaseTotalDemo });

            lines.Add(new SalaryLine { ItemName = "课时费", Amount = salaryModel.LessonNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "收入", Amount = salaryModel.LessonOtherNum.ToString(), Note = salaryModel.LessonDemo });
            lines.Add(new SalaryLine { ItemName = "考勤", Amount = salaryModel.WorkAttendanceNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "安全", Amount = salaryModel.SafeNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "其他教务", Amount = salaryModel.EducationalNum.ToString(), Note = salaryModel.EducationalDemo });
            lines.Add(new SalaryLine { ItemName = "合计", Amount = salaryModel.Worksum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "工资核定", Amount = salaryModel.WorkTotal.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "代扣社保", Amount = salaryModel.SocialSecurity.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "个税代扣", Amount = salaryModel.DeductNum.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "实际到账", Amount = salaryModel.RealityWorkTotal.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "社保交纳", Amount = salaryModel.SocialSecurityContribution.ToString(), Note = "" });
            lines.Add(new SalaryLine { ItemName = "工资总额", Amount = salaryModel.WageTotal.ToString(), Note = "" });

            // Replaces any rows left from an earlier load.
            this.dgvSalary.DataSource = new BindingList<SalaryLine>(lines);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadSalary();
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
        /// Grid columns bind by DataPropertyName to SalaryLine properties, and the note column
        /// fills the leftover width.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lblMonth = new Label();
            this.cboMonth = new ComboBox();
            this.btnFind = new Button();
            this.dgvSalary = new DataGridView();
            this.colItemName = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvSalary)).BeginInit();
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
            this.btnFind.Text = "查看工资";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // dgvSalary
            // 
            this.dgvSalary.AllowUserToAddRows = false;
            this.dgvSalary.AllowUserToDeleteRows = false;
            this.dgvSalary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvSalary.BackgroundColor = SystemColors.ButtonFace;
            this.dgvSalary.Columns.AddRange(new DataGridViewColumn[] {
                this.colItemName,
                this.colAmount,
                this.colNote});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            cellStyle.SelectionForeColor = Color.FromArgb(0, 0, 192);
            cellStyle.Font = new System.Drawing.Font("宋体", 9F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSalary.DefaultCellStyle = cellStyle;
            this.dgvSalary.Location = new Point(12, 47);
            this.dgvSalary.Name = "dgvSalary";
            this.dgvSalary.ReadOnly = true;
            this.dgvSalary.RowTemplate.Height = 23;
            this.dgvSalary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalary.Size = new Size(650, 560);
            this.dgvSalary.TabIndex = 3;
            // 
            // colItemName
            // 
            this.colItemName.DataPropertyName = "ItemName";
            this.colItemName.HeaderText = "项目";
            this.colItemName.Name = "colItemName";
            this.colItemName.ReadOnly = true;
            this.colItemName.Width = 140;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.HeaderText = "金额";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 120;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "说明";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // FrmSalaryView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(674, 619);
            this.Controls.Add(this.dgvSalary);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.lblMonth);
            this.Name = "FrmSalaryView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查看工资";
            ((ISupportInitialize)(this.dgvSalary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
