namespace RehabilitationTms
{
    partial class FrmMonthlyPlan
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonthlyPlan));
            this.dgvLangage = new System.Windows.Forms.DataGridView();
            this.CheckId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LanguageLadderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rad48 = new System.Windows.Forms.RadioButton();
            this.rad30 = new System.Windows.Forms.RadioButton();
            this.rad18 = new System.Windows.Forms.RadioButton();
            this.rad12 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLangage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLangage
            // 
            this.dgvLangage.AllowUserToAddRows = false;
            this.dgvLangage.AllowUserToDeleteRows = false;
            this.dgvLangage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLangage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLangage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckId,
            this.LanguageLadderId,
            this.TargetField,
            this.TargetClass,
            this.TargetContent,
            this.BeginMonthAge});
            this.dgvLangage.Location = new System.Drawing.Point(95, -1);
            this.dgvLangage.Name = "dgvLangage";
            this.dgvLangage.RowTemplate.Height = 23;
            this.dgvLangage.Size = new System.Drawing.Size(1081, 856);
            this.dgvLangage.TabIndex = 19;
            this.dgvLangage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLangage_CellContentClick);
            this.dgvLangage.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLangage_ColumnHeaderMouseClick);
            // 
            // CheckId
            // 
            this.CheckId.DataPropertyName = "CheckId";
            this.CheckId.HeaderText = "选择";
            this.CheckId.Name = "CheckId";
            this.CheckId.Width = 80;
            // 
            // LanguageLadderId
            // 
            this.LanguageLadderId.DataPropertyName = "LanguageLadderId";
            this.LanguageLadderId.HeaderText = "ID";
            this.LanguageLadderId.Name = "LanguageLadderId";
            // 
            // TargetField
            // 
            this.TargetField.DataPropertyName = "TargetField";
            this.TargetField.HeaderText = "领域";
            this.TargetField.Name = "TargetField";
            // 
            // TargetClass
            // 
            this.TargetClass.DataPropertyName = "TargetClass";
            this.TargetClass.HeaderText = "类别";
            this.TargetClass.Name = "TargetClass";
            // 
            // TargetContent
            // 
            this.TargetContent.DataPropertyName = "TargetContent";
            this.TargetContent.HeaderText = "目标";
            this.TargetContent.Name = "TargetContent";
            this.TargetContent.Width = 650;
            // 
            // BeginMonthAge
            // 
            this.BeginMonthAge.DataPropertyName = "BeginMonthAge";
            this.BeginMonthAge.HeaderText = "起始月龄";
            this.BeginMonthAge.Name = "BeginMonthAge";
            this.BeginMonthAge.Width = 80;
            // 
            // rad48
            // 
            this.rad48.AutoSize = true;
            this.rad48.Location = new System.Drawing.Point(3, 125);
            this.rad48.Name = "rad48";
            this.rad48.Size = new System.Drawing.Size(59, 16);
            this.rad48.TabIndex = 0;
            this.rad48.Text = "48个月";
            this.rad48.UseVisualStyleBackColor = true;
            this.rad48.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // rad30
            // 
            this.rad30.AutoSize = true;
            this.rad30.Location = new System.Drawing.Point(6, 89);
            this.rad30.Name = "rad30";
            this.rad30.Size = new System.Drawing.Size(59, 16);
            this.rad30.TabIndex = 0;
            this.rad30.Text = "30个月";
            this.rad30.UseVisualStyleBackColor = true;
            this.rad30.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // rad18
            // 
            this.rad18.AutoSize = true;
            this.rad18.Checked = true;
            this.rad18.Location = new System.Drawing.Point(3, 52);
            this.rad18.Name = "rad18";
            this.rad18.Size = new System.Drawing.Size(59, 16);
            this.rad18.TabIndex = 0;
            this.rad18.TabStop = true;
            this.rad18.Text = "18个月";
            this.rad18.UseVisualStyleBackColor = true;
            this.rad18.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // rad12
            // 
            this.rad12.AutoSize = true;
            this.rad12.Location = new System.Drawing.Point(6, 20);
            this.rad12.Name = "rad12";
            this.rad12.Size = new System.Drawing.Size(59, 16);
            this.rad12.TabIndex = 0;
            this.rad12.Text = "12个月";
            this.rad12.UseVisualStyleBackColor = true;
            this.rad12.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rad48);
            this.groupBox1.Controls.Add(this.rad30);
            this.groupBox1.Controls.Add(this.rad18);
            this.groupBox1.Controls.Add(this.rad12);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(77, 154);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语言阶段";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(9, 243);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 37);
            this.btnClose.TabIndex = 82;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(12, 189);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 37);
            this.btnAdd.TabIndex = 81;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FrmMonthlyPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 858);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvLangage);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmMonthlyPlan";
            this.Text = "FrmLanguageLadder";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLangage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvLangage;
        private System.Windows.Forms.RadioButton rad48;
        private System.Windows.Forms.RadioButton rad30;
        private System.Windows.Forms.RadioButton rad18;
        private System.Windows.Forms.RadioButton rad12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LanguageLadderId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetField;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginMonthAge;
    }
}
