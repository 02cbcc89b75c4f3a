namespace RehabilitationTms
{
    partial class FrmRegistrationReinforced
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistrationReinforced));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRegistrationReinforcedId = new System.Windows.Forms.TextBox();
            this.cboStudent = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboReinforcedType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboReinforcedSource = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ckbRegistrationSatue = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.npdSort = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReinforcedName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRegistrationDemo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvRegistrationReinforced = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.cboFindStudent = new System.Windows.Forms.ComboBox();
            this.radUsage = new System.Windows.Forms.RadioButton();
            this.radFailure = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.btnQueryStudent = new System.Windows.Forms.Button();
            this.RegistrationReinforcedId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReinforcedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReinforcedTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReinforcedSourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationSatueName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReinForceSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.npdSort)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegistrationReinforced)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // txtRegistrationReinforcedId
            // 
            this.txtRegistrationReinforcedId.Enabled = false;
            this.txtRegistrationReinforcedId.Location = new System.Drawing.Point(34, 20);
            this.txtRegistrationReinforcedId.Name = "txtRegistrationReinforcedId";
            this.txtRegistrationReinforcedId.Size = new System.Drawing.Size(60, 21);
            this.txtRegistrationReinforcedId.TabIndex = 1;
            this.txtRegistrationReinforcedId.TextChanged += new System.EventHandler(this.txtRegistrationReinforcedId_TextChanged);
            // 
            // cboStudent
            // 
            this.cboStudent.FormattingEnabled = true;
            this.cboStudent.Location = new System.Drawing.Point(147, 22);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new System.Drawing.Size(100, 20);
            this.cboStudent.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "姓名";
            // 
            // cboReinforcedType
            // 
            this.cboReinforcedType.FormattingEnabled = true;
            this.cboReinforcedType.Location = new System.Drawing.Point(499, 21);
            this.cboReinforcedType.Name = "cboReinforcedType";
            this.cboReinforcedType.Size = new System.Drawing.Size(100, 20);
            this.cboReinforcedType.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(464, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "类别";
            // 
            // cboReinforcedSource
            // 
            this.cboReinforcedSource.FormattingEnabled = true;
            this.cboReinforcedSource.Location = new System.Drawing.Point(640, 21);
            this.cboReinforcedSource.Name = "cboReinforcedSource";
            this.cboReinforcedSource.Size = new System.Drawing.Size(100, 20);
            this.cboReinforcedSource.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "来源";
            // 
            // ckbRegistrationSatue
            // 
            this.ckbRegistrationSatue.AutoSize = true;
            this.ckbRegistrationSatue.Checked = true;
            this.ckbRegistrationSatue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbRegistrationSatue.Location = new System.Drawing.Point(764, 23);
            this.ckbRegistrationSatue.Name = "ckbRegistrationSatue";
            this.ckbRegistrationSatue.Size = new System.Drawing.Size(48, 16);
            this.ckbRegistrationSatue.TabIndex = 4;
            this.ckbRegistrationSatue.Text = "使用";
            this.ckbRegistrationSatue.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(818, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "排序";
            // 
            // npdSort
            // 
            this.npdSort.Location = new System.Drawing.Point(853, 22);
            this.npdSort.Name = "npdSort";
            this.npdSort.Size = new System.Drawing.Size(80, 21);
            this.npdSort.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(272, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "强化物名称";
            // 
            // txtReinforcedName
            // 
            this.txtReinforcedName.Location = new System.Drawing.Point(343, 20);
            this.txtReinforcedName.MaxLength = 25;
            this.txtReinforcedName.Name = "txtReinforcedName";
            this.txtReinforcedName.Size = new System.Drawing.Size(115, 21);
            this.txtReinforcedName.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "备注：";
            // 
            // txtRegistrationDemo
            // 
            this.txtRegistrationDemo.Location = new System.Drawing.Point(91, 59);
            this.txtRegistrationDemo.MaxLength = 100;
            this.txtRegistrationDemo.Name = "txtRegistrationDemo";
            this.txtRegistrationDemo.Size = new System.Drawing.Size(842, 21);
            this.txtRegistrationDemo.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtRegistrationReinforcedId);
            this.groupBox1.Controls.Add(this.npdSort);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ckbRegistrationSatue);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtReinforcedName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboReinforcedSource);
            this.groupBox1.Controls.Add(this.txtRegistrationDemo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboStudent);
            this.groupBox1.Controls.Add(this.cboReinforcedType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(943, 105);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "强化物登记";
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(1084, 23);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(88, 37);
            this.btnDel.TabIndex = 72;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(977, 74);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(87, 37);
            this.btnEdit.TabIndex = 71;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(977, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 37);
            this.btnAdd.TabIndex = 70;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvRegistrationReinforced
            // 
            this.dgvRegistrationReinforced.AllowUserToAddRows = false;
            this.dgvRegistrationReinforced.AllowUserToDeleteRows = false;
            this.dgvRegistrationReinforced.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegistrationReinforced.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegistrationReinforcedId,
            this.StudentName,
            this.ReinforcedName,
            this.ReinforcedTypeName,
            this.ReinforcedSourceName,
            this.RegistrationSatueName,
            this.ReinForceSort,
            this.RegistrationDemo,
            this.RegistrationUser,
            this.RegistrationDate});
            this.dgvRegistrationReinforced.Location = new System.Drawing.Point(12, 168);
            this.dgvRegistrationReinforced.Name = "dgvRegistrationReinforced";
            this.dgvRegistrationReinforced.ReadOnly = true;
            this.dgvRegistrationReinforced.RowTemplate.Height = 23;
            this.dgvRegistrationReinforced.Size = new System.Drawing.Size(1160, 581);
            this.dgvRegistrationReinforced.TabIndex = 73;
            this.dgvRegistrationReinforced.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegistrationReinforced_CellDoubleClick);
            this.dgvRegistrationReinforced.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRegistrationReinforced_ColumnHeaderMouseClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "姓名";
            // 
            // cboFindStudent
            // 
            this.cboFindStudent.FormattingEnabled = true;
            this.cboFindStudent.Location = new System.Drawing.Point(71, 136);
            this.cboFindStudent.Name = "cboFindStudent";
            this.cboFindStudent.Size = new System.Drawing.Size(100, 20);
            this.cboFindStudent.TabIndex = 2;
            // 
            // radUsage
            // 
            this.radUsage.AutoSize = true;
            this.radUsage.Checked = true;
            this.radUsage.Location = new System.Drawing.Point(195, 139);
            this.radUsage.Name = "radUsage";
            this.radUsage.Size = new System.Drawing.Size(47, 16);
            this.radUsage.TabIndex = 74;
            this.radUsage.TabStop = true;
            this.radUsage.Text = "使用";
            this.radUsage.UseVisualStyleBackColor = true;
            // 
            // radFailure
            // 
            this.radFailure.AutoSize = true;
            this.radFailure.Location = new System.Drawing.Point(248, 139);
            this.radFailure.Name = "radFailure";
            this.radFailure.Size = new System.Drawing.Size(47, 16);
            this.radFailure.TabIndex = 74;
            this.radFailure.Text = "失效";
            this.radFailure.UseVisualStyleBackColor = true;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(302, 139);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 74;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // btnQueryStudent
            // 
            this.btnQueryStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryStudent.Image")));
            this.btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryStudent.Location = new System.Drawing.Point(368, 132);
            this.btnQueryStudent.Name = "btnQueryStudent";
            this.btnQueryStudent.Size = new System.Drawing.Size(119, 30);
            this.btnQueryStudent.TabIndex = 75;
            this.btnQueryStudent.Tag = "jscx";
            this.btnQueryStudent.Text = "按照姓名查询 ";
            this.btnQueryStudent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryStudent.UseVisualStyleBackColor = true;
            this.btnQueryStudent.Click += new System.EventHandler(this.btnQueryStudent_Click);
            // 
            // RegistrationReinforcedId
            // 
            this.RegistrationReinforcedId.DataPropertyName = "RegistrationReinforcedId";
            this.RegistrationReinforcedId.HeaderText = "ID";
            this.RegistrationReinforcedId.Name = "RegistrationReinforcedId";
            this.RegistrationReinforcedId.ReadOnly = true;
            this.RegistrationReinforcedId.Width = 60;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 70;
            // 
            // ReinforcedName
            // 
            this.ReinforcedName.DataPropertyName = "ReinforcedName";
            this.ReinforcedName.HeaderText = "强化物";
            this.ReinforcedName.Name = "ReinforcedName";
            this.ReinforcedName.ReadOnly = true;
            // 
            // ReinforcedTypeName
            // 
            this.ReinforcedTypeName.DataPropertyName = "ReinforcedTypeName";
            this.ReinforcedTypeName.HeaderText = "类别";
            this.ReinforcedTypeName.Name = "ReinforcedTypeName";
            this.ReinforcedTypeName.ReadOnly = true;
            this.ReinforcedTypeName.Width = 70;
            // 
            // ReinforcedSourceName
            // 
            this.ReinforcedSourceName.DataPropertyName = "ReinforcedSourceName";
            this.ReinforcedSourceName.HeaderText = "来源";
            this.ReinforcedSourceName.Name = "ReinforcedSourceName";
            this.ReinforcedSourceName.ReadOnly = true;
            // 
            // RegistrationSatueName
            // 
            this.RegistrationSatueName.DataPropertyName = "RegistrationSatueName";
            this.RegistrationSatueName.HeaderText = "状态";
            this.RegistrationSatueName.Name = "RegistrationSatueName";
            this.RegistrationSatueName.ReadOnly = true;
            this.RegistrationSatueName.Width = 70;
            // 
            // ReinForceSort
            // 
            this.ReinForceSort.DataPropertyName = "ReinForceSort";
            this.ReinForceSort.HeaderText = "排序";
            this.ReinForceSort.Name = "ReinForceSort";
            this.ReinForceSort.ReadOnly = true;
            this.ReinForceSort.Width = 70;
            // 
            // RegistrationDemo
            // 
            this.RegistrationDemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RegistrationDemo.DataPropertyName = "RegistrationDemo";
            this.RegistrationDemo.HeaderText = "备注";
            this.RegistrationDemo.Name = "RegistrationDemo";
            this.RegistrationDemo.ReadOnly = true;
            // 
            // RegistrationUser
            // 
            this.RegistrationUser.DataPropertyName = "RegistrationUser";
            this.RegistrationUser.HeaderText = "登记人";
            this.RegistrationUser.Name = "RegistrationUser";
            this.RegistrationUser.ReadOnly = true;
            this.RegistrationUser.Width = 70;
            // 
            // RegistrationDate
            // 
            this.RegistrationDate.DataPropertyName = "RegistrationDate";
            dataGridViewCellStyle1.Format = "d";
            this.RegistrationDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.RegistrationDate.HeaderText = "登记日期";
            this.RegistrationDate.Name = "RegistrationDate";
            this.RegistrationDate.ReadOnly = true;
            this.RegistrationDate.Width = 80;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(1084, 74);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 37);
            this.btnClear.TabIndex = 71;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmRegistrationReinforced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnQueryStudent);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radFailure);
            this.Controls.Add(this.radUsage);
            this.Controls.Add(this.dgvRegistrationReinforced);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cboFindStudent);
            this.Controls.Add(this.label8);
            this.Name = "FrmRegistrationReinforced";
            this.Text = "FrmRegistrationReinforced";
            ((System.ComponentModel.ISupportInitialize)(this.npdSort)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegistrationReinforced)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRegistrationReinforcedId;
        private System.Windows.Forms.ComboBox cboStudent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboReinforcedType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboReinforcedSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ckbRegistrationSatue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown npdSort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtReinforcedName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRegistrationDemo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvRegistrationReinforced;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFindStudent;
        private System.Windows.Forms.RadioButton radUsage;
        private System.Windows.Forms.RadioButton radFailure;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationReinforcedId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReinforcedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReinforcedTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReinforcedSourceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationSatueName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReinForceSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationDemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationDate;
        private System.Windows.Forms.Button btnClear;
    }
}
