namespace RehabilitationTms
{
    partial class FrmSiManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiManager));
            this.dgvLogList = new System.Windows.Forms.DataGridView();
            this.RehabilitationLogId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentalEndTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radUnqualified = new System.Windows.Forms.RadioButton();
            this.radQualified = new System.Windows.Forms.RadioButton();
            this.radNew = new System.Windows.Forms.RadioButton();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.btnFindTeacher = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboStudent = new System.Windows.Forms.ComboBox();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.txtRehabilitationLogId = new System.Windows.Forms.TextBox();
            this.btnDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLogList
            // 
            this.dgvLogList.AllowUserToAddRows = false;
            this.dgvLogList.AllowUserToDeleteRows = false;
            this.dgvLogList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RehabilitationLogId,
            this.LoggingDate,
            this.LessonName,
            this.StudentName,
            this.ParentalEndTypeName,
            this.LoggingName,
            this.LogCheckName,
            this.LogTypeName,
            this.LogCheckDate});
            this.dgvLogList.Location = new System.Drawing.Point(4, 195);
            this.dgvLogList.Name = "dgvLogList";
            this.dgvLogList.RowTemplate.Height = 23;
            this.dgvLogList.Size = new System.Drawing.Size(561, 554);
            this.dgvLogList.TabIndex = 18;
            this.dgvLogList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogList_CellClick);
            // 
            // RehabilitationLogId
            // 
            this.RehabilitationLogId.DataPropertyName = "RehabilitationLogId";
            this.RehabilitationLogId.HeaderText = "ID";
            this.RehabilitationLogId.Name = "RehabilitationLogId";
            this.RehabilitationLogId.Visible = false;
            this.RehabilitationLogId.Width = 60;
            // 
            // LoggingDate
            // 
            this.LoggingDate.DataPropertyName = "LoggingDate";
            this.LoggingDate.HeaderText = "日志时间";
            this.LoggingDate.Name = "LoggingDate";
            this.LoggingDate.Width = 140;
            // 
            // LessonName
            // 
            this.LessonName.DataPropertyName = "LessonName";
            this.LessonName.HeaderText = "课程";
            this.LessonName.Name = "LessonName";
            this.LessonName.Visible = false;
            this.LessonName.Width = 80;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童";
            this.StudentName.Name = "StudentName";
            this.StudentName.Width = 70;
            // 
            // ParentalEndTypeName
            // 
            this.ParentalEndTypeName.DataPropertyName = "ParentalEndTypeName";
            this.ParentalEndTypeName.HeaderText = "家长端";
            this.ParentalEndTypeName.Name = "ParentalEndTypeName";
            this.ParentalEndTypeName.Width = 70;
            // 
            // LoggingName
            // 
            this.LoggingName.DataPropertyName = "LoggingName";
            this.LoggingName.HeaderText = "记录人";
            this.LoggingName.Name = "LoggingName";
            this.LoggingName.Visible = false;
            this.LoggingName.Width = 70;
            // 
            // LogCheckName
            // 
            this.LogCheckName.DataPropertyName = "LogCheckName";
            this.LogCheckName.HeaderText = "检查人";
            this.LogCheckName.Name = "LogCheckName";
            this.LogCheckName.Width = 70;
            // 
            // LogTypeName
            // 
            this.LogTypeName.DataPropertyName = "LogTypeName";
            this.LogTypeName.HeaderText = "状态";
            this.LogTypeName.Name = "LogTypeName";
            this.LogTypeName.Width = 60;
            // 
            // LogCheckDate
            // 
            this.LogCheckDate.DataPropertyName = "LogCheckDate";
            this.LogCheckDate.HeaderText = "检查日期";
            this.LogCheckDate.Name = "LogCheckDate";
            this.LogCheckDate.Width = 140;
            // 
            // radUnqualified
            // 
            this.radUnqualified.AutoSize = true;
            this.radUnqualified.Location = new System.Drawing.Point(62, 50);
            this.radUnqualified.Name = "radUnqualified";
            this.radUnqualified.Size = new System.Drawing.Size(59, 16);
            this.radUnqualified.TabIndex = 17;
            this.radUnqualified.Text = "不合格";
            this.radUnqualified.UseVisualStyleBackColor = true;
            // 
            // radQualified
            // 
            this.radQualified.AutoSize = true;
            this.radQualified.Location = new System.Drawing.Point(9, 50);
            this.radQualified.Name = "radQualified";
            this.radQualified.Size = new System.Drawing.Size(47, 16);
            this.radQualified.TabIndex = 16;
            this.radQualified.Text = "合格";
            this.radQualified.UseVisualStyleBackColor = true;
            // 
            // radNew
            // 
            this.radNew.AutoSize = true;
            this.radNew.Location = new System.Drawing.Point(62, 18);
            this.radNew.Name = "radNew";
            this.radNew.Size = new System.Drawing.Size(47, 16);
            this.radNew.TabIndex = 15;
            this.radNew.Text = "新增";
            this.radNew.UseVisualStyleBackColor = true;
            // 
            // monthCalendar
            // 
            this.monthCalendar.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.monthCalendar.Location = new System.Drawing.Point(0, 3);
            this.monthCalendar.MaxSelectionCount = 100;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 14;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(10, 18);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 19;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // btnFindTeacher
            // 
            this.btnFindTeacher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindTeacher.Location = new System.Drawing.Point(9, 72);
            this.btnFindTeacher.Name = "btnFindTeacher";
            this.btnFindTeacher.Size = new System.Drawing.Size(91, 27);
            this.btnFindTeacher.TabIndex = 20;
            this.btnFindTeacher.Text = "按日期查找";
            this.btnFindTeacher.UseVisualStyleBackColor = true;
            this.btnFindTeacher.Click += new System.EventHandler(this.btnFindTeacher_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboStudent);
            this.groupBox1.Controls.Add(this.btnFindStudent);
            this.groupBox1.Controls.Add(this.radQualified);
            this.groupBox1.Controls.Add(this.radAll);
            this.groupBox1.Controls.Add(this.radUnqualified);
            this.groupBox1.Controls.Add(this.btnFindTeacher);
            this.groupBox1.Controls.Add(this.radNew);
            this.groupBox1.Location = new System.Drawing.Point(447, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(118, 180);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找日志";
            // 
            // cboStudent
            // 
            this.cboStudent.FormattingEnabled = true;
            this.cboStudent.Location = new System.Drawing.Point(4, 122);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new System.Drawing.Size(103, 20);
            this.cboStudent.TabIndex = 23;
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindStudent.Location = new System.Drawing.Point(6, 148);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(101, 26);
            this.btnFindStudent.TabIndex = 22;
            this.btnFindStudent.Text = "查看儿童日志";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(571, 40);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(611, 709);
            this.richTextBox1.TabIndex = 22;
            this.richTextBox1.Text = "";
            // 
            // txtRehabilitationLogId
            // 
            this.txtRehabilitationLogId.Enabled = false;
            this.txtRehabilitationLogId.Location = new System.Drawing.Point(588, 13);
            this.txtRehabilitationLogId.Name = "txtRehabilitationLogId";
            this.txtRehabilitationLogId.Size = new System.Drawing.Size(100, 21);
            this.txtRehabilitationLogId.TabIndex = 24;
            this.txtRehabilitationLogId.TextChanged += new System.EventHandler(this.txtRehabilitationLogId_TextChanged);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(910, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(86, 33);
            this.btnDel.TabIndex = 23;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmSiManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.txtRehabilitationLogId);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvLogList);
            this.Controls.Add(this.monthCalendar);
            this.Name = "FrmSiManager";
            this.Text = "FrmSiManager";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLogList;
        private System.Windows.Forms.RadioButton radUnqualified;
        private System.Windows.Forms.RadioButton radQualified;
        private System.Windows.Forms.RadioButton radNew;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.Button btnFindTeacher;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox cboStudent;
        private System.Windows.Forms.TextBox txtRehabilitationLogId;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn RehabilitationLogId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentalEndTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCheckDate;
    }
}
