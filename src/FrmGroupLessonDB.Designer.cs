namespace RehabilitationTms
{
    partial class FrmGroupLessonDB
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupLessonDB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupLesson = new System.Windows.Forms.DataGridView();
            this.cdrMonth = new System.Windows.Forms.MonthCalendar();
            this.rtxGroupLesson = new System.Windows.Forms.RichTextBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtGroupLessonDbId = new System.Windows.Forms.TextBox();
            this.txtGroupLessonDbName = new System.Windows.Forms.TextBox();
            this.btnFindDbName = new System.Windows.Forms.Button();
            this.GroupLessonDbId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingObjectives = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).BeginInit();
            this.SuspendLayout();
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
            this.GroupLessonDbId,
            this.CreateDate,
            this.GroupLessonDbTypeName,
            this.GroupLessonDbName,
            this.TrainingObjectives,
            this.TrainingProcess,
            this.GroupLessonStateName,
            this.TeacherName});
            this.dgvGroupLesson.Location = new System.Drawing.Point(12, 187);
            this.dgvGroupLesson.Name = "dgvGroupLesson";
            this.dgvGroupLesson.ReadOnly = true;
            this.dgvGroupLesson.RowTemplate.Height = 23;
            this.dgvGroupLesson.Size = new System.Drawing.Size(585, 553);
            this.dgvGroupLesson.TabIndex = 0;
            this.dgvGroupLesson.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupLesson_CellClick);
            this.dgvGroupLesson.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGroupLesson_ColumnHeaderMouseClick);
            // 
            // cdrMonth
            // 
            this.cdrMonth.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cdrMonth.Location = new System.Drawing.Point(12, 2);
            this.cdrMonth.MaxSelectionCount = 100;
            this.cdrMonth.Name = "cdrMonth";
            this.cdrMonth.TabIndex = 1;
            // 
            // rtxGroupLesson
            // 
            this.rtxGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxGroupLesson.Location = new System.Drawing.Point(603, 49);
            this.rtxGroupLesson.Name = "rtxGroupLesson";
            this.rtxGroupLesson.Size = new System.Drawing.Size(568, 691);
            this.rtxGroupLesson.TabIndex = 2;
            this.rtxGroupLesson.Text = "";
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(1032, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(117, 37);
            this.btnDel.TabIndex = 69;
            this.btnDel.Text = "删除教案库";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(871, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(114, 37);
            this.btnEdit.TabIndex = 68;
            this.btnEdit.Text = "修改教案库";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(754, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(111, 37);
            this.btnAdd.TabIndex = 67;
            this.btnAdd.Text = "添加教案库";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(460, 141);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(137, 40);
            this.btnFind.TabIndex = 70;
            this.btnFind.Text = "按日期查找教案库";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtGroupLessonDbId
            // 
            this.txtGroupLessonDbId.Enabled = false;
            this.txtGroupLessonDbId.Location = new System.Drawing.Point(629, 13);
            this.txtGroupLessonDbId.Name = "txtGroupLessonDbId";
            this.txtGroupLessonDbId.Size = new System.Drawing.Size(100, 21);
            this.txtGroupLessonDbId.TabIndex = 71;
            this.txtGroupLessonDbId.TextChanged += new System.EventHandler(this.txtGroupLessonDbId_TextChanged);
            // 
            // txtGroupLessonDbName
            // 
            this.txtGroupLessonDbName.Location = new System.Drawing.Point(468, 12);
            this.txtGroupLessonDbName.Name = "txtGroupLessonDbName";
            this.txtGroupLessonDbName.Size = new System.Drawing.Size(129, 21);
            this.txtGroupLessonDbName.TabIndex = 72;
            // 
            // btnFindDbName
            // 
            this.btnFindDbName.Location = new System.Drawing.Point(460, 39);
            this.btnFindDbName.Name = "btnFindDbName";
            this.btnFindDbName.Size = new System.Drawing.Size(137, 39);
            this.btnFindDbName.TabIndex = 73;
            this.btnFindDbName.Text = "按名称查找教案库";
            this.btnFindDbName.UseVisualStyleBackColor = true;
            this.btnFindDbName.Click += new System.EventHandler(this.btnFindDbName_Click);
            // 
            // GroupLessonDbId
            // 
            this.GroupLessonDbId.DataPropertyName = "GroupLessonDbId";
            this.GroupLessonDbId.HeaderText = "ID";
            this.GroupLessonDbId.Name = "GroupLessonDbId";
            this.GroupLessonDbId.ReadOnly = true;
            this.GroupLessonDbId.Visible = false;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle1.Format = "d";
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreateDate.HeaderText = "时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            this.CreateDate.Width = 70;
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
            this.TrainingObjectives.FillWeight = 40F;
            this.TrainingObjectives.HeaderText = "目标";
            this.TrainingObjectives.Name = "TrainingObjectives";
            this.TrainingObjectives.ReadOnly = true;
            // 
            // TrainingProcess
            // 
            this.TrainingProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingProcess.DataPropertyName = "TrainingProcess";
            this.TrainingProcess.FillWeight = 60F;
            this.TrainingProcess.HeaderText = "过程";
            this.TrainingProcess.Name = "TrainingProcess";
            this.TrainingProcess.ReadOnly = true;
            // 
            // GroupLessonStateName
            // 
            this.GroupLessonStateName.DataPropertyName = "GroupLessonStateName";
            this.GroupLessonStateName.HeaderText = "状态";
            this.GroupLessonStateName.Name = "GroupLessonStateName";
            this.GroupLessonStateName.ReadOnly = true;
            this.GroupLessonStateName.Width = 70;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "添加人";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 70;
            // 
            // FrmGroupLessonDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 752);
            this.Controls.Add(this.btnFindDbName);
            this.Controls.Add(this.txtGroupLessonDbName);
            this.Controls.Add(this.txtGroupLessonDbId);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.rtxGroupLesson);
            this.Controls.Add(this.cdrMonth);
            this.Controls.Add(this.dgvGroupLesson);
            this.Name = "FrmGroupLessonDB";
            this.Text = "FrmGroupLessonDB";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvGroupLesson;
        private System.Windows.Forms.MonthCalendar cdrMonth;
        private System.Windows.Forms.RichTextBox rtxGroupLesson;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox txtGroupLessonDbId;
        private System.Windows.Forms.TextBox txtGroupLessonDbName;
        private System.Windows.Forms.Button btnFindDbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingObjectives;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
    }
}
