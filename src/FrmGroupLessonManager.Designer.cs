namespace RehabilitationTms
{
    partial class FrmGroupLessonManager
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupLessonManager));
            this.btnFindDbName = new System.Windows.Forms.Button();
            this.txtGroupLessonDbName = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.cdrMonth = new System.Windows.Forms.MonthCalendar();
            this.dgvGroupLesson = new System.Windows.Forms.DataGridView();
            this.rtxGroupLesson = new System.Windows.Forms.RichTextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.IndividualGroupLessonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingObjectives = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndividualStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFindDbName
            // 
            this.btnFindDbName.Location = new System.Drawing.Point(13, 97);
            this.btnFindDbName.Name = "btnFindDbName";
            this.btnFindDbName.Size = new System.Drawing.Size(128, 31);
            this.btnFindDbName.TabIndex = 83;
            this.btnFindDbName.Text = "根据课程名称查找";
            this.btnFindDbName.UseVisualStyleBackColor = true;
            this.btnFindDbName.Click += new System.EventHandler(this.btnFindDbName_Click);
            // 
            // txtGroupLessonDbName
            // 
            this.txtGroupLessonDbName.Location = new System.Drawing.Point(14, 70);
            this.txtGroupLessonDbName.Name = "txtGroupLessonDbName";
            this.txtGroupLessonDbName.Size = new System.Drawing.Size(127, 21);
            this.txtGroupLessonDbName.TabIndex = 82;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(14, 22);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(127, 28);
            this.btnFind.TabIndex = 80;
            this.btnFind.Text = "按日期查找生成教案";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cdrMonth
            // 
            this.cdrMonth.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cdrMonth.Location = new System.Drawing.Point(153, 11);
            this.cdrMonth.MaxSelectionCount = 100;
            this.cdrMonth.Name = "cdrMonth";
            this.cdrMonth.TabIndex = 75;
            // 
            // dgvGroupLesson
            // 
            this.dgvGroupLesson.AllowUserToAddRows = false;
            this.dgvGroupLesson.AllowUserToDeleteRows = false;
            this.dgvGroupLesson.AllowUserToOrderColumns = true;
            this.dgvGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvGroupLesson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupLesson.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndividualGroupLessonId,
            this.UserDate,
            this.GroupLessonDbTypeName,
            this.GroupLessonDbName,
            this.TrainingObjectives,
            this.IndividualStateName});
            this.dgvGroupLesson.Location = new System.Drawing.Point(12, 203);
            this.dgvGroupLesson.Name = "dgvGroupLesson";
            this.dgvGroupLesson.ReadOnly = true;
            this.dgvGroupLesson.RowTemplate.Height = 23;
            this.dgvGroupLesson.Size = new System.Drawing.Size(585, 546);
            this.dgvGroupLesson.TabIndex = 74;
            this.dgvGroupLesson.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupLesson_CellClick);
            this.dgvGroupLesson.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupLesson_CellDoubleClick);
            // 
            // rtxGroupLesson
            // 
            this.rtxGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxGroupLesson.Location = new System.Drawing.Point(604, 12);
            this.rtxGroupLesson.Name = "rtxGroupLesson";
            this.rtxGroupLesson.Size = new System.Drawing.Size(568, 737);
            this.rtxGroupLesson.TabIndex = 76;
            this.rtxGroupLesson.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(13, 147);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 34);
            this.btnAdd.TabIndex = 77;
            this.btnAdd.Text = "生成教案";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // IndividualGroupLessonId
            // 
            this.IndividualGroupLessonId.DataPropertyName = "IndividualGroupLessonId";
            this.IndividualGroupLessonId.HeaderText = "ID";
            this.IndividualGroupLessonId.Name = "IndividualGroupLessonId";
            this.IndividualGroupLessonId.ReadOnly = true;
            this.IndividualGroupLessonId.Visible = false;
            // 
            // UserDate
            // 
            this.UserDate.DataPropertyName = "UserDate";
            dataGridViewCellStyle1.Format = "d";
            this.UserDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.UserDate.HeaderText = "上课时间";
            this.UserDate.Name = "UserDate";
            this.UserDate.ReadOnly = true;
            this.UserDate.Width = 80;
            // 
            // GroupLessonDbTypeName
            // 
            this.GroupLessonDbTypeName.DataPropertyName = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.HeaderText = "领域";
            this.GroupLessonDbTypeName.Name = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.ReadOnly = true;
            this.GroupLessonDbTypeName.Width = 55;
            // 
            // GroupLessonDbName
            // 
            this.GroupLessonDbName.DataPropertyName = "GroupLessonDbName";
            this.GroupLessonDbName.HeaderText = "课程名称";
            this.GroupLessonDbName.Name = "GroupLessonDbName";
            this.GroupLessonDbName.ReadOnly = true;
            // 
            // TrainingObjectives
            // 
            this.TrainingObjectives.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingObjectives.DataPropertyName = "TrainingObjectives";
            this.TrainingObjectives.HeaderText = "目标";
            this.TrainingObjectives.Name = "TrainingObjectives";
            this.TrainingObjectives.ReadOnly = true;
            // 
            // IndividualStateName
            // 
            this.IndividualStateName.DataPropertyName = "IndividualStateName";
            this.IndividualStateName.HeaderText = "状态";
            this.IndividualStateName.Name = "IndividualStateName";
            this.IndividualStateName.ReadOnly = true;
            this.IndividualStateName.Width = 70;
            // 
            // FrmGroupLessonManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnFindDbName);
            this.Controls.Add(this.txtGroupLessonDbName);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cdrMonth);
            this.Controls.Add(this.dgvGroupLesson);
            this.Controls.Add(this.rtxGroupLesson);
            this.Name = "FrmGroupLessonManager";
            this.Text = "FrmGropuLessonManager";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnFindDbName;
        private System.Windows.Forms.TextBox txtGroupLessonDbName;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.MonthCalendar cdrMonth;
        private System.Windows.Forms.DataGridView dgvGroupLesson;
        private System.Windows.Forms.RichTextBox rtxGroupLesson;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndividualGroupLessonId;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingObjectives;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndividualStateName;
    }
}
