/*
 * Lists the logged-in teacher's roll-call records for a chosen day and lets the current row be
 * deleted when its call date is today. LoadCallList fetches records by date, rescales Period1 and
 * rebinds the grid. btnDelete_Click looks the selected id up in that same list, checks the date,
 * asks for confirmation, deletes through CallManager and then reloads using the picker's date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 点名记录查询：按日期列出已点名的记录；提供删除点名记录功能（仅限当天）。
    /// </summary>
    public class FrmRollCallQuery : Form
    {
        private IContainer components;
        private Label lblDate;
        private DateTimePicker dtpFind;
        private Button btnFind;
        private Button btnDelete;
        private DataGridView dgvCall;
        private DataGridViewTextBoxColumn colTeacherCallId;
        private DataGridViewTextBoxColumn colTimeTableName;
        private DataGridViewTextBoxColumn colLTClassName;
        private DataGridViewTextBoxColumn colStudentNames;
        private DataGridViewTextBoxColumn colPeriod1;
        private DataGridViewTextBoxColumn colTeacherCallDate;

        private readonly CallManager objCallManager = new CallManager();
        /// <summary>
        /// This holds the last loaded list, with Period1 already rescaled. Delete looks records up
        /// here by TeacherCallId.
        /// </summary>
        private List<TeacherCallList> callList = new List<TeacherCallList>();

        public FrmRollCallQuery()
        {
            InitializeComponent();
            dgvCall.AutoGenerateColumns = false;
            dtpFind.Value = DateTime.Now;
            LoadCallList(DateTime.Now);
        }

        private void LoadCallList(DateTime dt)
        {
            // Passing dt.Date drops the time of day, so any time picked loads the whole day.
            callList = objCallManager.GetAllTeacherCallList(Program.objCurrentTeacher.TeacherID, dt.Date);
            // Period1 is stored as the fee times the percent LPProportion1; shown in yuan, as 课时统计 does.
            callList.ForEach(c => c.Period1 /= 100);
            dgvCall.DataSource = new System.ComponentModel.BindingList<TeacherCallList>(callList);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadCallList(dtpFind.Value);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvCall.CurrentRow == null)
            {
                MessageBox.Show("请先选择要删除的点名记录！", "信息提示");
                return;
            }
            // The id is read from the hidden colTeacherCallId column of the current row.
            int teacherCallId = Convert.ToInt32(dgvCall.CurrentRow.Cells[colTeacherCallId.Name].Value);
            var item = callList.Find(b => b.TeacherCallId == teacherCallId);
            if (item == null)
            {
                // A record not found in callList is ignored silently.
                return;
            }
            // The record's date is compared with the local machine's today, so a record from
            // another day shown through the picker is refused.
            if (item.TeacherCallDate.Date != DateTime.Now.Date)
            {
                MessageBox.Show("只能删除当天的点名记录！", "信息提示");
                return;
            }
            if (MessageBox.Show("确定要删除该条点名记录吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                objCallManager.DeleteTodayTeacherCallList(item);
                // The reload uses the picker's date, which matches the deleted record's day
                // because only today's records get this far.
                LoadCallList(dtpFind.Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lblDate = new Label();
            this.dtpFind = new DateTimePicker();
            this.btnFind = new Button();
            this.btnDelete = new Button();
            this.dgvCall = new DataGridView();
            this.colTeacherCallId = new DataGridViewTextBoxColumn();
            this.colTimeTableName = new DataGridViewTextBoxColumn();
            this.colLTClassName = new DataGridViewTextBoxColumn();
            this.colStudentNames = new DataGridViewTextBoxColumn();
            this.colPeriod1 = new DataGridViewTextBoxColumn();
            this.colTeacherCallDate = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvCall).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(12, 19);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(65, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "选择日期：";
            // 
            // dtpFind
            // 
            this.dtpFind.Format = DateTimePickerFormat.Short;
            this.dtpFind.Location = new Point(83, 14);
            this.dtpFind.Name = "dtpFind";
            this.dtpFind.Size = new Size(150, 21);
            this.dtpFind.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(246, 12);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(120, 27);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查看点名记录";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(378, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(120, 27);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除选中记录";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // dgvCall
            // 
            this.dgvCall.AllowUserToAddRows = false;
            this.dgvCall.AllowUserToDeleteRows = false;
            this.dgvCall.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCall.BackgroundColor = SystemColors.ButtonFace;
            this.dgvCall.Columns.AddRange(new DataGridViewColumn[] {
                this.colTeacherCallId,
                this.colTimeTableName,
                this.colLTClassName,
                this.colStudentNames,
                this.colPeriod1,
                this.colTeacherCallDate});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            cellStyle.SelectionForeColor = Color.FromArgb(0, 0, 192);
            cellStyle.Font = new System.Drawing.Font("宋体", 9F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvCall.DefaultCellStyle = cellStyle;
            this.dgvCall.Location = new Point(12, 47);
            this.dgvCall.Name = "dgvCall";
            this.dgvCall.ReadOnly = true;
            this.dgvCall.RowTemplate.Height = 23;
            this.dgvCall.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCall.Size = new Size(1068, 600);
            this.dgvCall.TabIndex = 4;
            // 
            // colTeacherCallId
            // 
            this.colTeacherCallId.DataPropertyName = "TeacherCallId";
            this.colTeacherCallId.HeaderText = "ID";
            this.colTeacherCallId.Name = "colTeacherCallId";
            this.colTeacherCallId.ReadOnly = true;
            this.colTeacherCallId.Visible = false;
            // 
            // colTimeTableName
            // 
            this.colTimeTableName.DataPropertyName = "TimeTableName";
            this.colTimeTableName.HeaderText = "节次";
            this.colTimeTableName.Name = "colTimeTableName";
            this.colTimeTableName.ReadOnly = true;
            this.colTimeTableName.Width = 100;
            // 
            // colLTClassName
            // 
            this.colLTClassName.DataPropertyName = "LTClassName";
            this.colLTClassName.HeaderText = "课表名称";
            this.colLTClassName.Name = "colLTClassName";
            this.colLTClassName.ReadOnly = true;
            this.colLTClassName.Width = 220;
            // 
            // colStudentNames
            // 
            this.colStudentNames.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colStudentNames.DataPropertyName = "StudentNames";
            this.colStudentNames.HeaderText = "点名儿童";
            this.colStudentNames.Name = "colStudentNames";
            this.colStudentNames.ReadOnly = true;
            // 
            // colPeriod1
            // 
            this.colPeriod1.DataPropertyName = "Period1";
            this.colPeriod1.HeaderText = "课时费";
            this.colPeriod1.Name = "colPeriod1";
            this.colPeriod1.ReadOnly = true;
            this.colPeriod1.Width = 90;
            // 
            // colTeacherCallDate
            // 
            this.colTeacherCallDate.DataPropertyName = "TeacherCallDate";
            this.colTeacherCallDate.HeaderText = "点名时间";
            this.colTeacherCallDate.Name = "colTeacherCallDate";
            this.colTeacherCallDate.ReadOnly = true;
            this.colTeacherCallDate.Width = 140;
            // 
            // FrmRollCallQuery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1092, 665);
            this.Controls.Add(this.dgvCall);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dtpFind);
            this.Controls.Add(this.lblDate);
            this.Name = "FrmRollCallQuery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "点名查询";
            ((ISupportInitialize)this.dgvCall).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
