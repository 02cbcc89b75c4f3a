/*
 * Shows the current teacher's income entries for one chosen month, with their total. The
 * constructor lays out the controls, turns off automatic grid columns, fills the month list, then
 * loads once. After that, the button reloads for whichever month is picked. LoadIncome reads the
 * month from the combo box, so the list must be bound before any load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Models;
using BLL;
using Common;

namespace RehabilitationTms
{
    public class FrmIncome : Form
    {
        private class MonthItem
        {
            public string Display { get; set; }
            public DateTime Value { get; set; }
        }

        private IContainer components = null;
        private Label lblMonth;
        private ComboBox cboMonth;
        private Button btnFind;
        private DataGridView dgvIncome;
        private DataGridViewTextBoxColumn colMarketingTypeName;
        private DataGridViewTextBoxColumn colMarketingNum;
        private DataGridViewTextBoxColumn colMarketingDemo;
        private Label lblTotalTitle;
        private Label lblTotal;

        public FrmIncome()
        {
            InitializeComponent();
            // Turned off before any DataSource is set, so the grid shows only the three designer
            // columns, each bound by DataPropertyName, rather than one column per
            // MarketingExpenses property.
            this.dgvIncome.AutoGenerateColumns = false;
            InitMonthList();
            LoadIncome();
        }

        private void InitMonthList()
        {
            List<MonthItem> months = new List<MonthItem>();
            // Values are the first day of a month at midnight, newest first; AddMonths(-i) crosses
            // year ends, so January minus one gives December of the year before.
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

        private void LoadIncome()
        {
            // Unboxing a null SelectedValue would throw; binding a non-empty list selects its
            // first item, the current month.
            DateTime month = (DateTime)this.cboMonth.SelectedValue;
            MarketingExpensesManager mgr = new MarketingExpensesManager();
            // The bounds passed are the first day of the chosen month and the first day of the
            // next one.
            List<MarketingExpenses> list = mgr.GetMarketingExpensesByTeacherId(month, month.AddMonths(1), Program.objCurrentTeacher.TeacherID);
            this.dgvIncome.DataSource = new BindingList<MarketingExpenses>(list);
            // Null amounts count as zero, and an empty list gives 0.
            decimal total = list.Sum(b => b.MarketingNum ?? 0M);
            this.lblTotal.Text = total.ToString();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadIncome();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lblMonth = new Label();
            this.cboMonth = new ComboBox();
            this.btnFind = new Button();
            this.dgvIncome = new DataGridView();
            this.colMarketingTypeName = new DataGridViewTextBoxColumn();
            this.colMarketingNum = new DataGridViewTextBoxColumn();
            this.colMarketingDemo = new DataGridViewTextBoxColumn();
            this.lblTotalTitle = new Label();
            this.lblTotal = new Label();
            ((ISupportInitialize)(this.dgvIncome)).BeginInit();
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
            this.btnFind.Size = new Size(110, 27);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查看月收入";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // dgvIncome
            // 
            this.dgvIncome.AllowUserToAddRows = false;
            this.dgvIncome.AllowUserToDeleteRows = false;
            this.dgvIncome.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvIncome.BackgroundColor = SystemColors.ButtonFace;
            this.dgvIncome.Columns.AddRange(new DataGridViewColumn[] {
                this.colMarketingTypeName,
                this.colMarketingNum,
                this.colMarketingDemo});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            cellStyle.SelectionForeColor = Color.FromArgb(0, 0, 192);
            cellStyle.Font = new System.Drawing.Font("宋体", 9F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvIncome.DefaultCellStyle = cellStyle;
            this.dgvIncome.Location = new Point(12, 47);
            this.dgvIncome.Name = "dgvIncome";
            this.dgvIncome.ReadOnly = true;
            this.dgvIncome.RowTemplate.Height = 23;
            this.dgvIncome.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvIncome.Size = new Size(760, 480);
            this.dgvIncome.TabIndex = 3;
            // 
            // colMarketingTypeName
            // 
            this.colMarketingTypeName.DataPropertyName = "MarketingTypeName";
            this.colMarketingTypeName.HeaderText = "项目";
            this.colMarketingTypeName.Name = "colMarketingTypeName";
            this.colMarketingTypeName.ReadOnly = true;
            this.colMarketingTypeName.Width = 160;
            // 
            // colMarketingNum
            // 
            this.colMarketingNum.DataPropertyName = "MarketingNum";
            this.colMarketingNum.HeaderText = "金额";
            this.colMarketingNum.Name = "colMarketingNum";
            this.colMarketingNum.ReadOnly = true;
            this.colMarketingNum.Width = 120;
            // 
            // colMarketingDemo
            // 
            this.colMarketingDemo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMarketingDemo.DataPropertyName = "MarketingDemo";
            this.colMarketingDemo.HeaderText = "说明";
            this.colMarketingDemo.Name = "colMarketingDemo";
            this.colMarketingDemo.ReadOnly = true;
            // 
            // lblTotalTitle
            // 
            this.lblTotalTitle.AutoSize = true;
            this.lblTotalTitle.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.lblTotalTitle.Location = new Point(12, 540);
            this.lblTotalTitle.Name = "lblTotalTitle";
            this.lblTotalTitle.Size = new Size(65, 14);
            this.lblTotalTitle.TabIndex = 4;
            this.lblTotalTitle.Text = "合计：";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.lblTotal.ForeColor = Color.Red;
            this.lblTotal.Location = new Point(83, 540);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(16, 14);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "0";
            // 
            // FrmIncome
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 573);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalTitle);
            this.Controls.Add(this.dgvIncome);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.lblMonth);
            this.Name = "FrmIncome";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查看收入";
            ((ISupportInitialize)(this.dgvIncome)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
