namespace RehabilitationTms
{
    partial class FrmOneInput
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnGeneralization = new System.Windows.Forms.Button();
            this.btnPart = new System.Windows.Forms.Button();
            this.btnFinsh = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnVToT = new System.Windows.Forms.Button();
            this.btnMToD = new System.Windows.Forms.Button();
            this.btnMToL = new System.Windows.Forms.Button();
            this.btnFToT = new System.Windows.Forms.Button();
            this.btnMToT = new System.Windows.Forms.Button();
            this.btnFToM = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnVR6 = new System.Windows.Forms.Button();
            this.btnVR5 = new System.Windows.Forms.Button();
            this.btnVR4 = new System.Windows.Forms.Button();
            this.btnVR3 = new System.Windows.Forms.Button();
            this.btnVR2 = new System.Windows.Forms.Button();
            this.btnCRF = new System.Windows.Forms.Button();
            this.btnAddReinforcement = new System.Windows.Forms.Button();
            this.txtReinforcement = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAutoFill = new System.Windows.Forms.CheckBox();
            this.btnResetAssistance = new System.Windows.Forms.Button();
            this.btnAddAssistance = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblGroupRoundsCaption = new System.Windows.Forms.Label();
            this.nudGroupRounds = new System.Windows.Forms.NumericUpDown();
            this.lblIndependentCaption = new System.Windows.Forms.Label();
            this.nudIndependent = new System.Windows.Forms.NumericUpDown();
            this.lblWz = new System.Windows.Forms.Label();
            this.nudWz = new System.Windows.Forms.NumericUpDown();
            this.lblDz = new System.Windows.Forms.Label();
            this.nudDz = new System.Windows.Forms.NumericUpDown();
            this.lblSf = new System.Windows.Forms.Label();
            this.nudSf = new System.Windows.Forms.NumericUpDown();
            this.lblCf = new System.Windows.Forms.Label();
            this.nudCf = new System.Windows.Forms.NumericUpDown();
            this.lblYy = new System.Windows.Forms.Label();
            this.nudYy = new System.Windows.Forms.NumericUpDown();
            this.lblZt = new System.Windows.Forms.Label();
            this.nudZt = new System.Windows.Forms.NumericUpDown();
            this.txtQuickInput = new System.Windows.Forms.TextBox();
            this.grpMotivationProgram = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnMpClear = new System.Windows.Forms.Button();
            this.btnMpAdd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMpResponse3 = new System.Windows.Forms.TextBox();
            this.txtMpResponse2 = new System.Windows.Forms.TextBox();
            this.txtMpResponse1 = new System.Windows.Forms.TextBox();
            this.txtMpResponse5 = new System.Windows.Forms.TextBox();
            this.txtMpResponse6 = new System.Windows.Forms.TextBox();
            this.txtMpResponse4 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMpTrainingTime = new System.Windows.Forms.TextBox();
            this.txtMpAcquiredTask = new System.Windows.Forms.TextBox();
            this.txtMpMaintenanceTasks = new System.Windows.Forms.TextBox();
            this.grpInitiate = new System.Windows.Forms.GroupBox();
            this.ckbNewAdd = new System.Windows.Forms.CheckBox();
            this.ckbRetell = new System.Windows.Forms.CheckBox();
            this.btnInClear = new System.Windows.Forms.Button();
            this.btnInAdd = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtInitiate3 = new System.Windows.Forms.TextBox();
            this.txtInitiate2 = new System.Windows.Forms.TextBox();
            this.txtInitiate4 = new System.Windows.Forms.TextBox();
            this.txtInitiate1 = new System.Windows.Forms.TextBox();
            this.txtInitiate5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtInTrainingTime = new System.Windows.Forms.TextBox();
            this.txtInAcquiredTask = new System.Windows.Forms.TextBox();
            this.txtInMaintenanceTasks = new System.Windows.Forms.TextBox();
            this.grpComment = new System.Windows.Forms.GroupBox();
            this.radCo4 = new System.Windows.Forms.RadioButton();
            this.radCo2 = new System.Windows.Forms.RadioButton();
            this.radCo3 = new System.Windows.Forms.RadioButton();
            this.radCo1 = new System.Windows.Forms.RadioButton();
            this.btnCoClear = new System.Windows.Forms.Button();
            this.btnCoAdd = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtComment4 = new System.Windows.Forms.TextBox();
            this.txtComment3 = new System.Windows.Forms.TextBox();
            this.txtComment2 = new System.Windows.Forms.TextBox();
            this.txtComment5 = new System.Windows.Forms.TextBox();
            this.txtComment1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtComment6 = new System.Windows.Forms.TextBox();
            this.txtCoTrainingTime = new System.Windows.Forms.TextBox();
            this.txtCoMaintenanceTasks = new System.Windows.Forms.TextBox();
            this.txtActivitiesToys = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupRounds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndependent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZt)).BeginInit();
            this.grpMotivationProgram.SuspendLayout();
            this.grpInitiate.SuspendLayout();
            this.grpComment.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupBox5.Controls.Add(this.btnGeneralization);
            this.groupBox5.Controls.Add(this.btnPart);
            this.groupBox5.Controls.Add(this.btnFinsh);
            this.groupBox5.Controls.Add(this.btnStart);
            this.groupBox5.Location = new System.Drawing.Point(398, 382);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(173, 91);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "NDBI";
            // 
            // btnGeneralization
            // 
            this.btnGeneralization.Location = new System.Drawing.Point(103, 52);
            this.btnGeneralization.Name = "btnGeneralization";
            this.btnGeneralization.Size = new System.Drawing.Size(64, 33);
            this.btnGeneralization.TabIndex = 5;
            this.btnGeneralization.Text = "项目泛化";
            this.btnGeneralization.UseVisualStyleBackColor = true;
            this.btnGeneralization.Click += new System.EventHandler(this.btnGeneralization_Click);
            // 
            // btnPart
            // 
            this.btnPart.Location = new System.Drawing.Point(101, 13);
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(64, 33);
            this.btnPart.TabIndex = 5;
            this.btnPart.Text = "部分完成";
            this.btnPart.UseVisualStyleBackColor = true;
            this.btnPart.Click += new System.EventHandler(this.btnPart_Click);
            // 
            // btnFinsh
            // 
            this.btnFinsh.Location = new System.Drawing.Point(8, 52);
            this.btnFinsh.Name = "btnFinsh";
            this.btnFinsh.Size = new System.Drawing.Size(69, 33);
            this.btnFinsh.TabIndex = 5;
            this.btnFinsh.Text = "全部完成";
            this.btnFinsh.UseVisualStyleBackColor = true;
            this.btnFinsh.Click += new System.EventHandler(this.btnFinsh_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(7, 13);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(70, 33);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "项目启动";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.groupBox4.Controls.Add(this.btnVToT);
            this.groupBox4.Controls.Add(this.btnMToD);
            this.groupBox4.Controls.Add(this.btnMToL);
            this.groupBox4.Controls.Add(this.btnFToT);
            this.groupBox4.Controls.Add(this.btnMToT);
            this.groupBox4.Controls.Add(this.btnFToM);
            this.groupBox4.Location = new System.Drawing.Point(577, 248);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(182, 103);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "VB刺激转换";
            // 
            // btnVToT
            // 
            this.btnVToT.Location = new System.Drawing.Point(117, 57);
            this.btnVToT.Name = "btnVToT";
            this.btnVToT.Size = new System.Drawing.Size(49, 33);
            this.btnVToT.TabIndex = 5;
            this.btnVToT.Text = "视听";
            this.btnVToT.UseVisualStyleBackColor = true;
            this.btnVToT.Click += new System.EventHandler(this.btnVToT_Click);
            // 
            // btnMToD
            // 
            this.btnMToD.Location = new System.Drawing.Point(117, 21);
            this.btnMToD.Name = "btnMToD";
            this.btnMToD.Size = new System.Drawing.Size(49, 33);
            this.btnMToD.TabIndex = 5;
            this.btnMToD.Text = "命对";
            this.btnMToD.UseVisualStyleBackColor = true;
            this.btnMToD.Click += new System.EventHandler(this.btnMToD_Click);
            // 
            // btnMToL
            // 
            this.btnMToL.Location = new System.Drawing.Point(62, 57);
            this.btnMToL.Name = "btnMToL";
            this.btnMToL.Size = new System.Drawing.Size(49, 33);
            this.btnMToL.TabIndex = 5;
            this.btnMToL.Text = "命听";
            this.btnMToL.UseVisualStyleBackColor = true;
            this.btnMToL.Click += new System.EventHandler(this.btnMToL_Click);
            // 
            // btnFToT
            // 
            this.btnFToT.Location = new System.Drawing.Point(62, 21);
            this.btnFToT.Name = "btnFToT";
            this.btnFToT.Size = new System.Drawing.Size(49, 33);
            this.btnFToT.TabIndex = 5;
            this.btnFToT.Text = "仿提";
            this.btnFToT.UseVisualStyleBackColor = true;
            this.btnFToT.Click += new System.EventHandler(this.btnFToT_Click);
            // 
            // btnMToT
            // 
            this.btnMToT.Location = new System.Drawing.Point(7, 57);
            this.btnMToT.Name = "btnMToT";
            this.btnMToT.Size = new System.Drawing.Size(49, 33);
            this.btnMToT.TabIndex = 5;
            this.btnMToT.Text = "命提";
            this.btnMToT.UseVisualStyleBackColor = true;
            this.btnMToT.Click += new System.EventHandler(this.btnMToT_Click);
            // 
            // btnFToM
            // 
            this.btnFToM.Location = new System.Drawing.Point(7, 21);
            this.btnFToM.Name = "btnFToM";
            this.btnFToM.Size = new System.Drawing.Size(49, 33);
            this.btnFToM.TabIndex = 5;
            this.btnFToM.Text = "仿命";
            this.btnFToM.UseVisualStyleBackColor = true;
            this.btnFToM.Click += new System.EventHandler(this.btnFToM_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBox2.Controls.Add(this.btnVR6);
            this.groupBox2.Controls.Add(this.btnVR5);
            this.groupBox2.Controls.Add(this.btnVR4);
            this.groupBox2.Controls.Add(this.btnVR3);
            this.groupBox2.Controls.Add(this.btnVR2);
            this.groupBox2.Controls.Add(this.btnCRF);
            this.groupBox2.Controls.Add(this.btnAddReinforcement);
            this.groupBox2.Controls.Add(this.txtReinforcement);
            this.groupBox2.Location = new System.Drawing.Point(398, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(173, 132);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DTT-强化";
            // 
            // btnVR6
            // 
            this.btnVR6.Location = new System.Drawing.Point(116, 93);
            this.btnVR6.Name = "btnVR6";
            this.btnVR6.Size = new System.Drawing.Size(49, 33);
            this.btnVR6.TabIndex = 5;
            this.btnVR6.Text = "VR6";
            this.btnVR6.UseVisualStyleBackColor = true;
            this.btnVR6.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR5
            // 
            this.btnVR5.Location = new System.Drawing.Point(61, 93);
            this.btnVR5.Name = "btnVR5";
            this.btnVR5.Size = new System.Drawing.Size(49, 33);
            this.btnVR5.TabIndex = 5;
            this.btnVR5.Text = "VR5";
            this.btnVR5.UseVisualStyleBackColor = true;
            this.btnVR5.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR4
            // 
            this.btnVR4.Location = new System.Drawing.Point(6, 93);
            this.btnVR4.Name = "btnVR4";
            this.btnVR4.Size = new System.Drawing.Size(49, 33);
            this.btnVR4.TabIndex = 5;
            this.btnVR4.Text = "VR4";
            this.btnVR4.UseVisualStyleBackColor = true;
            this.btnVR4.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR3
            // 
            this.btnVR3.Location = new System.Drawing.Point(116, 54);
            this.btnVR3.Name = "btnVR3";
            this.btnVR3.Size = new System.Drawing.Size(49, 33);
            this.btnVR3.TabIndex = 5;
            this.btnVR3.Text = "VR3";
            this.btnVR3.UseVisualStyleBackColor = true;
            this.btnVR3.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR2
            // 
            this.btnVR2.Location = new System.Drawing.Point(61, 54);
            this.btnVR2.Name = "btnVR2";
            this.btnVR2.Size = new System.Drawing.Size(49, 33);
            this.btnVR2.TabIndex = 5;
            this.btnVR2.Text = "VR2";
            this.btnVR2.UseVisualStyleBackColor = true;
            this.btnVR2.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnCRF
            // 
            this.btnCRF.Location = new System.Drawing.Point(6, 54);
            this.btnCRF.Name = "btnCRF";
            this.btnCRF.Size = new System.Drawing.Size(49, 33);
            this.btnCRF.TabIndex = 5;
            this.btnCRF.Text = "CRF";
            this.btnCRF.UseVisualStyleBackColor = true;
            this.btnCRF.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnAddReinforcement
            // 
            this.btnAddReinforcement.Location = new System.Drawing.Point(117, 18);
            this.btnAddReinforcement.Name = "btnAddReinforcement";
            this.btnAddReinforcement.Size = new System.Drawing.Size(49, 33);
            this.btnAddReinforcement.TabIndex = 5;
            this.btnAddReinforcement.Text = "强化物";
            this.btnAddReinforcement.UseVisualStyleBackColor = true;
            this.btnAddReinforcement.Click += new System.EventHandler(this.btnAddReinforcement_Click);
            // 
            // txtReinforcement
            // 
            this.txtReinforcement.Location = new System.Drawing.Point(7, 25);
            this.txtReinforcement.Name = "txtReinforcement";
            this.txtReinforcement.Size = new System.Drawing.Size(104, 21);
            this.txtReinforcement.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBox1.Controls.Add(this.chkAutoFill);
            this.groupBox1.Controls.Add(this.btnResetAssistance);
            this.groupBox1.Controls.Add(this.btnAddAssistance);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.lblTotalCaption);
            this.groupBox1.Controls.Add(this.lblGroupRoundsCaption);
            this.groupBox1.Controls.Add(this.nudGroupRounds);
            this.groupBox1.Controls.Add(this.lblIndependentCaption);
            this.groupBox1.Controls.Add(this.nudIndependent);
            this.groupBox1.Controls.Add(this.lblWz);
            this.groupBox1.Controls.Add(this.nudWz);
            this.groupBox1.Controls.Add(this.lblDz);
            this.groupBox1.Controls.Add(this.nudDz);
            this.groupBox1.Controls.Add(this.lblSf);
            this.groupBox1.Controls.Add(this.nudSf);
            this.groupBox1.Controls.Add(this.lblCf);
            this.groupBox1.Controls.Add(this.nudCf);
            this.groupBox1.Controls.Add(this.lblYy);
            this.groupBox1.Controls.Add(this.nudYy);
            this.groupBox1.Controls.Add(this.lblZt);
            this.groupBox1.Controls.Add(this.nudZt);
            this.groupBox1.Location = new System.Drawing.Point(12, 248);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 222);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DTT-辅助";
            // 
            // chkAutoFill
            // 
            this.chkAutoFill.Checked = true;
            this.chkAutoFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoFill.Location = new System.Drawing.Point(142, 17);
            this.chkAutoFill.Name = "chkAutoFill";
            this.chkAutoFill.Size = new System.Drawing.Size(106, 20);
            this.chkAutoFill.TabIndex = 6;
            this.chkAutoFill.Text = "每组自动填充";
            // 
            // btnResetAssistance
            // 
            this.btnResetAssistance.Location = new System.Drawing.Point(110, 174);
            this.btnResetAssistance.Name = "btnResetAssistance";
            this.btnResetAssistance.Size = new System.Drawing.Size(88, 33);
            this.btnResetAssistance.TabIndex = 5;
            this.btnResetAssistance.Text = "重置";
            this.btnResetAssistance.UseVisualStyleBackColor = true;
            this.btnResetAssistance.Click += new System.EventHandler(this.btnResetAssistance_Click);
            // 
            // btnAddAssistance
            // 
            this.btnAddAssistance.Location = new System.Drawing.Point(7, 174);
            this.btnAddAssistance.Name = "btnAddAssistance";
            this.btnAddAssistance.Size = new System.Drawing.Size(88, 33);
            this.btnAddAssistance.TabIndex = 5;
            this.btnAddAssistance.Text = "添加辅助";
            this.btnAddAssistance.UseVisualStyleBackColor = true;
            this.btnAddAssistance.Click += new System.EventHandler(this.btnAddAssistance_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.Location = new System.Drawing.Point(315, 101);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(58, 24);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0/10";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.Location = new System.Drawing.Point(254, 106);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(35, 12);
            this.lblTotalCaption.TabIndex = 1;
            this.lblTotalCaption.Text = "合计:";
            // 
            // lblGroupRoundsCaption
            // 
            this.lblGroupRoundsCaption.AutoSize = true;
            this.lblGroupRoundsCaption.Location = new System.Drawing.Point(7, 20);
            this.lblGroupRoundsCaption.Name = "lblGroupRoundsCaption";
            this.lblGroupRoundsCaption.Size = new System.Drawing.Size(59, 12);
            this.lblGroupRoundsCaption.TabIndex = 1;
            this.lblGroupRoundsCaption.Text = "每组回合:";
            // 
            // nudGroupRounds
            // 
            this.nudGroupRounds.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudGroupRounds.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudGroupRounds.Location = new System.Drawing.Point(83, 12);
            this.nudGroupRounds.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudGroupRounds.Name = "nudGroupRounds";
            this.nudGroupRounds.Size = new System.Drawing.Size(48, 35);
            this.nudGroupRounds.TabIndex = 0;
            this.nudGroupRounds.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudGroupRounds.ValueChanged += new System.EventHandler(this.nudGroupRounds_ValueChanged);
            // 
            // lblIndependentCaption
            // 
            this.lblIndependentCaption.AutoSize = true;
            this.lblIndependentCaption.Location = new System.Drawing.Point(254, 66);
            this.lblIndependentCaption.Name = "lblIndependentCaption";
            this.lblIndependentCaption.Size = new System.Drawing.Size(59, 12);
            this.lblIndependentCaption.TabIndex = 1;
            this.lblIndependentCaption.Text = "独立完成:";
            // 
            // nudIndependent
            // 
            this.nudIndependent.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudIndependent.Location = new System.Drawing.Point(319, 55);
            this.nudIndependent.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudIndependent.Name = "nudIndependent";
            this.nudIndependent.Size = new System.Drawing.Size(48, 35);
            this.nudIndependent.TabIndex = 0;
            this.nudIndependent.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // lblWz
            // 
            this.lblWz.AutoSize = true;
            this.lblWz.Location = new System.Drawing.Point(140, 145);
            this.lblWz.Name = "lblWz";
            this.lblWz.Size = new System.Drawing.Size(35, 12);
            this.lblWz.TabIndex = 1;
            this.lblWz.Text = "位置:";
            // 
            // nudWz
            // 
            this.nudWz.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudWz.Location = new System.Drawing.Point(187, 134);
            this.nudWz.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWz.Name = "nudWz";
            this.nudWz.Size = new System.Drawing.Size(48, 35);
            this.nudWz.TabIndex = 0;
            this.nudWz.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // lblDz
            // 
            this.lblDz.AutoSize = true;
            this.lblDz.Location = new System.Drawing.Point(140, 104);
            this.lblDz.Name = "lblDz";
            this.lblDz.Size = new System.Drawing.Size(35, 12);
            this.lblDz.TabIndex = 1;
            this.lblDz.Text = "动作:";
            // 
            // nudDz
            // 
            this.nudDz.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudDz.Location = new System.Drawing.Point(187, 93);
            this.nudDz.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDz.Name = "nudDz";
            this.nudDz.Size = new System.Drawing.Size(48, 35);
            this.nudDz.TabIndex = 0;
            this.nudDz.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // lblSf
            // 
            this.lblSf.AutoSize = true;
            this.lblSf.Location = new System.Drawing.Point(138, 66);
            this.lblSf.Name = "lblSf";
            this.lblSf.Size = new System.Drawing.Size(35, 12);
            this.lblSf.TabIndex = 1;
            this.lblSf.Text = "示范:";
            // 
            // nudSf
            // 
            this.nudSf.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudSf.Location = new System.Drawing.Point(187, 55);
            this.nudSf.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSf.Name = "nudSf";
            this.nudSf.Size = new System.Drawing.Size(48, 35);
            this.nudSf.TabIndex = 0;
            this.nudSf.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // lblCf
            // 
            this.lblCf.AutoSize = true;
            this.lblCf.Location = new System.Drawing.Point(8, 145);
            this.lblCf.Name = "lblCf";
            this.lblCf.Size = new System.Drawing.Size(59, 12);
            this.lblCf.TabIndex = 1;
            this.lblCf.Text = "重复前事:";
            // 
            // nudCf
            // 
            this.nudCf.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudCf.Location = new System.Drawing.Point(83, 134);
            this.nudCf.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCf.Name = "nudCf";
            this.nudCf.Size = new System.Drawing.Size(48, 35);
            this.nudCf.TabIndex = 0;
            this.nudCf.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // lblYy
            // 
            this.lblYy.AutoSize = true;
            this.lblYy.Location = new System.Drawing.Point(8, 104);
            this.lblYy.Name = "lblYy";
            this.lblYy.Size = new System.Drawing.Size(59, 12);
            this.lblYy.TabIndex = 1;
            this.lblYy.Text = "语言教导:";
            // 
            // nudYy
            // 
            this.nudYy.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudYy.Location = new System.Drawing.Point(83, 93);
            this.nudYy.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudYy.Name = "nudYy";
            this.nudYy.Size = new System.Drawing.Size(48, 35);
            this.nudYy.TabIndex = 0;
            this.nudYy.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // lblZt
            // 
            this.lblZt.AutoSize = true;
            this.lblZt.Location = new System.Drawing.Point(7, 66);
            this.lblZt.Name = "lblZt";
            this.lblZt.Size = new System.Drawing.Size(59, 12);
            this.lblZt.TabIndex = 1;
            this.lblZt.Text = "肢体引导:";
            // 
            // nudZt
            // 
            this.nudZt.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudZt.Location = new System.Drawing.Point(83, 55);
            this.nudZt.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudZt.Name = "nudZt";
            this.nudZt.Size = new System.Drawing.Size(48, 35);
            this.nudZt.TabIndex = 0;
            this.nudZt.ValueChanged += new System.EventHandler(this.nudAssistance_ValueChanged);
            // 
            // txtQuickInput
            // 
            this.txtQuickInput.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQuickInput.Location = new System.Drawing.Point(238, 478);
            this.txtQuickInput.Multiline = true;
            this.txtQuickInput.Name = "txtQuickInput";
            this.txtQuickInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQuickInput.Size = new System.Drawing.Size(738, 113);
            this.txtQuickInput.TabIndex = 14;
            // 
            // grpMotivationProgram
            // 
            this.grpMotivationProgram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grpMotivationProgram.Controls.Add(this.label7);
            this.grpMotivationProgram.Controls.Add(this.btnMpClear);
            this.grpMotivationProgram.Controls.Add(this.btnMpAdd);
            this.grpMotivationProgram.Controls.Add(this.label6);
            this.grpMotivationProgram.Controls.Add(this.label8);
            this.grpMotivationProgram.Controls.Add(this.label30);
            this.grpMotivationProgram.Controls.Add(this.label31);
            this.grpMotivationProgram.Controls.Add(this.label5);
            this.grpMotivationProgram.Controls.Add(this.label3);
            this.grpMotivationProgram.Controls.Add(this.label2);
            this.grpMotivationProgram.Controls.Add(this.txtMpResponse3);
            this.grpMotivationProgram.Controls.Add(this.txtMpResponse2);
            this.grpMotivationProgram.Controls.Add(this.txtMpResponse1);
            this.grpMotivationProgram.Controls.Add(this.txtMpResponse5);
            this.grpMotivationProgram.Controls.Add(this.txtMpResponse6);
            this.grpMotivationProgram.Controls.Add(this.txtMpResponse4);
            this.grpMotivationProgram.Controls.Add(this.label1);
            this.grpMotivationProgram.Controls.Add(this.txtMpTrainingTime);
            this.grpMotivationProgram.Controls.Add(this.txtMpAcquiredTask);
            this.grpMotivationProgram.Controls.Add(this.txtMpMaintenanceTasks);
            this.grpMotivationProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpMotivationProgram.Location = new System.Drawing.Point(12, 12);
            this.grpMotivationProgram.Name = "grpMotivationProgram";
            this.grpMotivationProgram.Size = new System.Drawing.Size(336, 229);
            this.grpMotivationProgram.TabIndex = 15;
            this.grpMotivationProgram.TabStop = false;
            this.grpMotivationProgram.Text = "PRT动机程序";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(171, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "延宕下回应(次)：";
            // 
            // btnMpClear
            // 
            this.btnMpClear.Location = new System.Drawing.Point(103, 186);
            this.btnMpClear.Name = "btnMpClear";
            this.btnMpClear.Size = new System.Drawing.Size(88, 33);
            this.btnMpClear.TabIndex = 5;
            this.btnMpClear.Text = "清空";
            this.btnMpClear.UseVisualStyleBackColor = true;
            this.btnMpClear.Click += new System.EventHandler(this.btnMpClear_Click);
            // 
            // btnMpAdd
            // 
            this.btnMpAdd.Location = new System.Drawing.Point(9, 185);
            this.btnMpAdd.Name = "btnMpAdd";
            this.btnMpAdd.Size = new System.Drawing.Size(88, 33);
            this.btnMpAdd.TabIndex = 5;
            this.btnMpAdd.Text = "添加";
            this.btnMpAdd.UseVisualStyleBackColor = true;
            this.btnMpAdd.Click += new System.EventHandler(this.btnMpAdd_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "提问下回应(次)：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(171, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "示范下回应(次)：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(171, 133);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(101, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "合理的尝试(次)：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 164);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 12);
            this.label31.TabIndex = 1;
            this.label31.Text = "无回应(次)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "主动回应(次)：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "训练时间(分钟)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "习得性任务：";
            // 
            // txtMpResponse3
            // 
            this.txtMpResponse3.Location = new System.Drawing.Point(278, 102);
            this.txtMpResponse3.Name = "txtMpResponse3";
            this.txtMpResponse3.Size = new System.Drawing.Size(52, 21);
            this.txtMpResponse3.TabIndex = 0;
            // 
            // txtMpResponse2
            // 
            this.txtMpResponse2.Location = new System.Drawing.Point(113, 100);
            this.txtMpResponse2.Name = "txtMpResponse2";
            this.txtMpResponse2.Size = new System.Drawing.Size(47, 21);
            this.txtMpResponse2.TabIndex = 0;
            // 
            // txtMpResponse1
            // 
            this.txtMpResponse1.Location = new System.Drawing.Point(278, 72);
            this.txtMpResponse1.Name = "txtMpResponse1";
            this.txtMpResponse1.Size = new System.Drawing.Size(52, 21);
            this.txtMpResponse1.TabIndex = 0;
            // 
            // txtMpResponse5
            // 
            this.txtMpResponse5.Location = new System.Drawing.Point(284, 129);
            this.txtMpResponse5.Name = "txtMpResponse5";
            this.txtMpResponse5.Size = new System.Drawing.Size(46, 21);
            this.txtMpResponse5.TabIndex = 0;
            this.txtMpResponse5.Text = "0";
            // 
            // txtMpResponse6
            // 
            this.txtMpResponse6.Location = new System.Drawing.Point(114, 159);
            this.txtMpResponse6.Name = "txtMpResponse6";
            this.txtMpResponse6.Size = new System.Drawing.Size(46, 21);
            this.txtMpResponse6.TabIndex = 0;
            this.txtMpResponse6.Text = "0";
            // 
            // txtMpResponse4
            // 
            this.txtMpResponse4.Location = new System.Drawing.Point(114, 130);
            this.txtMpResponse4.Name = "txtMpResponse4";
            this.txtMpResponse4.Size = new System.Drawing.Size(46, 21);
            this.txtMpResponse4.TabIndex = 0;
            this.txtMpResponse4.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "维持性任务：";
            // 
            // txtMpTrainingTime
            // 
            this.txtMpTrainingTime.Location = new System.Drawing.Point(114, 69);
            this.txtMpTrainingTime.Name = "txtMpTrainingTime";
            this.txtMpTrainingTime.Size = new System.Drawing.Size(46, 21);
            this.txtMpTrainingTime.TabIndex = 0;
            // 
            // txtMpAcquiredTask
            // 
            this.txtMpAcquiredTask.Location = new System.Drawing.Point(90, 42);
            this.txtMpAcquiredTask.Name = "txtMpAcquiredTask";
            this.txtMpAcquiredTask.Size = new System.Drawing.Size(240, 21);
            this.txtMpAcquiredTask.TabIndex = 0;
            // 
            // txtMpMaintenanceTasks
            // 
            this.txtMpMaintenanceTasks.Location = new System.Drawing.Point(90, 15);
            this.txtMpMaintenanceTasks.Name = "txtMpMaintenanceTasks";
            this.txtMpMaintenanceTasks.Size = new System.Drawing.Size(240, 21);
            this.txtMpMaintenanceTasks.TabIndex = 0;
            // 
            // grpInitiate
            // 
            this.grpInitiate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grpInitiate.Controls.Add(this.ckbNewAdd);
            this.grpInitiate.Controls.Add(this.ckbRetell);
            this.grpInitiate.Controls.Add(this.btnInClear);
            this.grpInitiate.Controls.Add(this.btnInAdd);
            this.grpInitiate.Controls.Add(this.label32);
            this.grpInitiate.Controls.Add(this.label15);
            this.grpInitiate.Controls.Add(this.label12);
            this.grpInitiate.Controls.Add(this.label13);
            this.grpInitiate.Controls.Add(this.label14);
            this.grpInitiate.Controls.Add(this.label16);
            this.grpInitiate.Controls.Add(this.label17);
            this.grpInitiate.Controls.Add(this.txtInitiate3);
            this.grpInitiate.Controls.Add(this.txtInitiate2);
            this.grpInitiate.Controls.Add(this.txtInitiate4);
            this.grpInitiate.Controls.Add(this.txtInitiate1);
            this.grpInitiate.Controls.Add(this.txtInitiate5);
            this.grpInitiate.Controls.Add(this.label18);
            this.grpInitiate.Controls.Add(this.txtInTrainingTime);
            this.grpInitiate.Controls.Add(this.txtInAcquiredTask);
            this.grpInitiate.Controls.Add(this.txtInMaintenanceTasks);
            this.grpInitiate.Location = new System.Drawing.Point(354, 12);
            this.grpInitiate.Name = "grpInitiate";
            this.grpInitiate.Size = new System.Drawing.Size(336, 229);
            this.grpInitiate.TabIndex = 15;
            this.grpInitiate.TabStop = false;
            this.grpInitiate.Text = "PRT主动发起：这是什么/在哪里";
            // 
            // ckbNewAdd
            // 
            this.ckbNewAdd.AutoSize = true;
            this.ckbNewAdd.Location = new System.Drawing.Point(240, 161);
            this.ckbNewAdd.Name = "ckbNewAdd";
            this.ckbNewAdd.Size = new System.Drawing.Size(84, 16);
            this.ckbNewAdd.TabIndex = 7;
            this.ckbNewAdd.Text = "新物品加入";
            this.ckbNewAdd.UseVisualStyleBackColor = true;
            // 
            // ckbRetell
            // 
            this.ckbRetell.AutoSize = true;
            this.ckbRetell.Location = new System.Drawing.Point(186, 161);
            this.ckbRetell.Name = "ckbRetell";
            this.ckbRetell.Size = new System.Drawing.Size(48, 16);
            this.ckbRetell.TabIndex = 7;
            this.ckbRetell.Text = "复述";
            this.ckbRetell.UseVisualStyleBackColor = true;
            // 
            // btnInClear
            // 
            this.btnInClear.Location = new System.Drawing.Point(119, 186);
            this.btnInClear.Name = "btnInClear";
            this.btnInClear.Size = new System.Drawing.Size(88, 33);
            this.btnInClear.TabIndex = 5;
            this.btnInClear.Text = "清空";
            this.btnInClear.UseVisualStyleBackColor = true;
            this.btnInClear.Click += new System.EventHandler(this.btnInClear_Click);
            // 
            // btnInAdd
            // 
            this.btnInAdd.Location = new System.Drawing.Point(14, 186);
            this.btnInAdd.Name = "btnInAdd";
            this.btnInAdd.Size = new System.Drawing.Size(88, 33);
            this.btnInAdd.TabIndex = 5;
            this.btnInAdd.Text = "添加";
            this.btnInAdd.UseVisualStyleBackColor = true;
            this.btnInAdd.Click += new System.EventHandler(this.btnInAdd_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(14, 132);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 12);
            this.label32.TabIndex = 1;
            this.label32.Text = "合理的努力(次)：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(183, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "无发起(次)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(176, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "主动发起(次)：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "手势眼神辅助(次)：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(171, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "部分提示(次)：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "训练时间(分钟)：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "习得性任务：";
            // 
            // txtInitiate3
            // 
            this.txtInitiate3.Location = new System.Drawing.Point(278, 99);
            this.txtInitiate3.Name = "txtInitiate3";
            this.txtInitiate3.Size = new System.Drawing.Size(46, 21);
            this.txtInitiate3.TabIndex = 0;
            // 
            // txtInitiate2
            // 
            this.txtInitiate2.Location = new System.Drawing.Point(121, 99);
            this.txtInitiate2.Name = "txtInitiate2";
            this.txtInitiate2.Size = new System.Drawing.Size(46, 21);
            this.txtInitiate2.TabIndex = 0;
            // 
            // txtInitiate4
            // 
            this.txtInitiate4.Location = new System.Drawing.Point(121, 128);
            this.txtInitiate4.Name = "txtInitiate4";
            this.txtInitiate4.Size = new System.Drawing.Size(46, 21);
            this.txtInitiate4.TabIndex = 0;
            this.txtInitiate4.Text = "0";
            // 
            // txtInitiate1
            // 
            this.txtInitiate1.Location = new System.Drawing.Point(278, 71);
            this.txtInitiate1.Name = "txtInitiate1";
            this.txtInitiate1.Size = new System.Drawing.Size(46, 21);
            this.txtInitiate1.TabIndex = 0;
            // 
            // txtInitiate5
            // 
            this.txtInitiate5.Location = new System.Drawing.Point(278, 128);
            this.txtInitiate5.Name = "txtInitiate5";
            this.txtInitiate5.Size = new System.Drawing.Size(46, 21);
            this.txtInitiate5.TabIndex = 0;
            this.txtInitiate5.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "维持性任务：";
            // 
            // txtInTrainingTime
            // 
            this.txtInTrainingTime.Location = new System.Drawing.Point(120, 71);
            this.txtInTrainingTime.Name = "txtInTrainingTime";
            this.txtInTrainingTime.Size = new System.Drawing.Size(46, 21);
            this.txtInTrainingTime.TabIndex = 0;
            // 
            // txtInAcquiredTask
            // 
            this.txtInAcquiredTask.Location = new System.Drawing.Point(90, 42);
            this.txtInAcquiredTask.Name = "txtInAcquiredTask";
            this.txtInAcquiredTask.Size = new System.Drawing.Size(240, 21);
            this.txtInAcquiredTask.TabIndex = 0;
            this.txtInAcquiredTask.Text = "这是什么？/在哪里？/这是谁的？";
            // 
            // txtInMaintenanceTasks
            // 
            this.txtInMaintenanceTasks.Location = new System.Drawing.Point(90, 15);
            this.txtInMaintenanceTasks.Name = "txtInMaintenanceTasks";
            this.txtInMaintenanceTasks.Size = new System.Drawing.Size(240, 21);
            this.txtInMaintenanceTasks.TabIndex = 0;
            // 
            // grpComment
            // 
            this.grpComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grpComment.Controls.Add(this.radCo4);
            this.grpComment.Controls.Add(this.radCo2);
            this.grpComment.Controls.Add(this.radCo3);
            this.grpComment.Controls.Add(this.radCo1);
            this.grpComment.Controls.Add(this.btnCoClear);
            this.grpComment.Controls.Add(this.btnCoAdd);
            this.grpComment.Controls.Add(this.label22);
            this.grpComment.Controls.Add(this.label26);
            this.grpComment.Controls.Add(this.label4);
            this.grpComment.Controls.Add(this.label19);
            this.grpComment.Controls.Add(this.label20);
            this.grpComment.Controls.Add(this.label21);
            this.grpComment.Controls.Add(this.label23);
            this.grpComment.Controls.Add(this.label24);
            this.grpComment.Controls.Add(this.txtComment4);
            this.grpComment.Controls.Add(this.txtComment3);
            this.grpComment.Controls.Add(this.txtComment2);
            this.grpComment.Controls.Add(this.txtComment5);
            this.grpComment.Controls.Add(this.txtComment1);
            this.grpComment.Controls.Add(this.label25);
            this.grpComment.Controls.Add(this.txtComment6);
            this.grpComment.Controls.Add(this.txtCoTrainingTime);
            this.grpComment.Controls.Add(this.txtCoMaintenanceTasks);
            this.grpComment.Location = new System.Drawing.Point(696, 12);
            this.grpComment.Name = "grpComment";
            this.grpComment.Size = new System.Drawing.Size(378, 229);
            this.grpComment.TabIndex = 15;
            this.grpComment.TabStop = false;
            this.grpComment.Text = "PRT主动发起：评论";
            // 
            // radCo4
            // 
            this.radCo4.AutoSize = true;
            this.radCo4.Location = new System.Drawing.Point(302, 45);
            this.radCo4.Name = "radCo4";
            this.radCo4.Size = new System.Drawing.Size(71, 16);
            this.radCo4.TabIndex = 6;
            this.radCo4.Text = "他人物件";
            this.radCo4.UseVisualStyleBackColor = true;
            // 
            // radCo2
            // 
            this.radCo2.AutoSize = true;
            this.radCo2.Location = new System.Drawing.Point(157, 45);
            this.radCo2.Name = "radCo2";
            this.radCo2.Size = new System.Drawing.Size(71, 16);
            this.radCo2.TabIndex = 6;
            this.radCo2.Text = "他人行为";
            this.radCo2.UseVisualStyleBackColor = true;
            // 
            // radCo3
            // 
            this.radCo3.AutoSize = true;
            this.radCo3.Location = new System.Drawing.Point(229, 45);
            this.radCo3.Name = "radCo3";
            this.radCo3.Size = new System.Drawing.Size(71, 16);
            this.radCo3.TabIndex = 6;
            this.radCo3.Text = "自已物件";
            this.radCo3.UseVisualStyleBackColor = true;
            // 
            // radCo1
            // 
            this.radCo1.AutoSize = true;
            this.radCo1.Checked = true;
            this.radCo1.Location = new System.Drawing.Point(83, 45);
            this.radCo1.Name = "radCo1";
            this.radCo1.Size = new System.Drawing.Size(71, 16);
            this.radCo1.TabIndex = 6;
            this.radCo1.TabStop = true;
            this.radCo1.Text = "自已行为";
            this.radCo1.UseVisualStyleBackColor = true;
            // 
            // btnCoClear
            // 
            this.btnCoClear.Location = new System.Drawing.Point(114, 186);
            this.btnCoClear.Name = "btnCoClear";
            this.btnCoClear.Size = new System.Drawing.Size(88, 33);
            this.btnCoClear.TabIndex = 5;
            this.btnCoClear.Text = "清空";
            this.btnCoClear.UseVisualStyleBackColor = true;
            this.btnCoClear.Click += new System.EventHandler(this.btnCoClear_Click);
            // 
            // btnCoAdd
            // 
            this.btnCoAdd.Location = new System.Drawing.Point(9, 186);
            this.btnCoAdd.Name = "btnCoAdd";
            this.btnCoAdd.Size = new System.Drawing.Size(88, 33);
            this.btnCoAdd.TabIndex = 5;
            this.btnCoAdd.Text = "添加";
            this.btnCoAdd.UseVisualStyleBackColor = true;
            this.btnCoAdd.Click += new System.EventHandler(this.btnCoAdd_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 156);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "合理的努力(次)：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(19, 126);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 1;
            this.label26.Text = "主动评论(次)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(176, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "无评论(次)：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(176, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "时间延宕(次)：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "部分提示(次)：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(176, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "完整示范(次)：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "训练时间(分钟)：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "习得性任务：";
            // 
            // txtComment4
            // 
            this.txtComment4.Location = new System.Drawing.Point(114, 123);
            this.txtComment4.Name = "txtComment4";
            this.txtComment4.Size = new System.Drawing.Size(46, 21);
            this.txtComment4.TabIndex = 0;
            // 
            // txtComment3
            // 
            this.txtComment3.Location = new System.Drawing.Point(284, 96);
            this.txtComment3.Name = "txtComment3";
            this.txtComment3.Size = new System.Drawing.Size(46, 21);
            this.txtComment3.TabIndex = 0;
            // 
            // txtComment2
            // 
            this.txtComment2.Location = new System.Drawing.Point(114, 96);
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Size = new System.Drawing.Size(46, 21);
            this.txtComment2.TabIndex = 0;
            // 
            // txtComment5
            // 
            this.txtComment5.Location = new System.Drawing.Point(114, 152);
            this.txtComment5.Name = "txtComment5";
            this.txtComment5.Size = new System.Drawing.Size(46, 21);
            this.txtComment5.TabIndex = 0;
            this.txtComment5.Text = "0";
            // 
            // txtComment1
            // 
            this.txtComment1.Location = new System.Drawing.Point(284, 69);
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Size = new System.Drawing.Size(46, 21);
            this.txtComment1.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "维持性任务：";
            // 
            // txtComment6
            // 
            this.txtComment6.Location = new System.Drawing.Point(271, 152);
            this.txtComment6.Name = "txtComment6";
            this.txtComment6.Size = new System.Drawing.Size(46, 21);
            this.txtComment6.TabIndex = 0;
            this.txtComment6.Text = "0";
            // 
            // txtCoTrainingTime
            // 
            this.txtCoTrainingTime.Location = new System.Drawing.Point(114, 69);
            this.txtCoTrainingTime.Name = "txtCoTrainingTime";
            this.txtCoTrainingTime.Size = new System.Drawing.Size(46, 21);
            this.txtCoTrainingTime.TabIndex = 0;
            // 
            // txtCoMaintenanceTasks
            // 
            this.txtCoMaintenanceTasks.Location = new System.Drawing.Point(90, 15);
            this.txtCoMaintenanceTasks.Name = "txtCoMaintenanceTasks";
            this.txtCoMaintenanceTasks.Size = new System.Drawing.Size(240, 21);
            this.txtCoMaintenanceTasks.TabIndex = 0;
            // 
            // txtActivitiesToys
            // 
            this.txtActivitiesToys.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtActivitiesToys.Location = new System.Drawing.Point(12, 495);
            this.txtActivitiesToys.Multiline = true;
            this.txtActivitiesToys.Name = "txtActivitiesToys";
            this.txtActivitiesToys.Size = new System.Drawing.Size(220, 93);
            this.txtActivitiesToys.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 475);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "活动和玩教具：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(986, 513);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 33);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(986, 552);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(88, 33);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmOneInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 597);
            this.Controls.Add(this.grpComment);
            this.Controls.Add(this.grpInitiate);
            this.Controls.Add(this.grpMotivationProgram);
            this.Controls.Add(this.txtQuickInput);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtActivitiesToys);
            this.Controls.Add(this.label9);
            this.Name = "FrmOneInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDateInput";
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupRounds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndependent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZt)).EndInit();
            this.grpMotivationProgram.ResumeLayout(false);
            this.grpMotivationProgram.PerformLayout();
            this.grpInitiate.ResumeLayout(false);
            this.grpInitiate.PerformLayout();
            this.grpComment.ResumeLayout(false);
            this.grpComment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnVToT;
        private System.Windows.Forms.Button btnMToD;
        private System.Windows.Forms.Button btnMToL;
        private System.Windows.Forms.Button btnFToT;
        private System.Windows.Forms.Button btnMToT;
        private System.Windows.Forms.Button btnFToM;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnVR6;
        private System.Windows.Forms.Button btnVR5;
        private System.Windows.Forms.Button btnVR4;
        private System.Windows.Forms.Button btnVR3;
        private System.Windows.Forms.Button btnVR2;
        private System.Windows.Forms.Button btnCRF;
        private System.Windows.Forms.Button btnAddReinforcement;
        private System.Windows.Forms.TextBox txtReinforcement;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnResetAssistance;
        private System.Windows.Forms.Button btnAddAssistance;
        private System.Windows.Forms.Label lblWz;
        private System.Windows.Forms.Label lblDz;
        private System.Windows.Forms.Label lblSf;
        private System.Windows.Forms.Label lblCf;
        private System.Windows.Forms.Label lblYy;
        private System.Windows.Forms.Label lblZt;
        private System.Windows.Forms.NumericUpDown nudZt;
        private System.Windows.Forms.NumericUpDown nudSf;
        private System.Windows.Forms.NumericUpDown nudYy;
        private System.Windows.Forms.NumericUpDown nudDz;
        private System.Windows.Forms.NumericUpDown nudCf;
        private System.Windows.Forms.NumericUpDown nudWz;
        private System.Windows.Forms.NumericUpDown nudIndependent;
        private System.Windows.Forms.NumericUpDown nudGroupRounds;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.CheckBox chkAutoFill;
        private System.Windows.Forms.Label lblGroupRoundsCaption;
        private System.Windows.Forms.Label lblTotalCaption;
        private System.Windows.Forms.Label lblIndependentCaption;
        private System.Windows.Forms.TextBox txtQuickInput;
        private System.Windows.Forms.GroupBox grpMotivationProgram;
        private System.Windows.Forms.TextBox txtMpMaintenanceTasks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMpAcquiredTask;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMpTrainingTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMpResponse3;
        private System.Windows.Forms.TextBox txtMpResponse2;
        private System.Windows.Forms.TextBox txtMpResponse1;
        private System.Windows.Forms.TextBox txtMpResponse4;
        private System.Windows.Forms.Button btnMpClear;
        private System.Windows.Forms.Button btnMpAdd;
        private System.Windows.Forms.GroupBox grpInitiate;
        private System.Windows.Forms.Button btnInClear;
        private System.Windows.Forms.Button btnInAdd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtInitiate3;
        private System.Windows.Forms.TextBox txtInitiate2;
        private System.Windows.Forms.TextBox txtInitiate1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtInTrainingTime;
        private System.Windows.Forms.TextBox txtInAcquiredTask;
        private System.Windows.Forms.TextBox txtInMaintenanceTasks;
        private System.Windows.Forms.CheckBox ckbNewAdd;
        private System.Windows.Forms.CheckBox ckbRetell;
        private System.Windows.Forms.GroupBox grpComment;
        private System.Windows.Forms.RadioButton radCo2;
        private System.Windows.Forms.RadioButton radCo1;
        private System.Windows.Forms.Button btnCoClear;
        private System.Windows.Forms.Button btnCoAdd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtComment3;
        private System.Windows.Forms.TextBox txtComment2;
        private System.Windows.Forms.TextBox txtComment1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtCoTrainingTime;
        private System.Windows.Forms.TextBox txtCoMaintenanceTasks;
        private System.Windows.Forms.RadioButton radCo4;
        private System.Windows.Forms.RadioButton radCo3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtComment4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtMpResponse5;
        private System.Windows.Forms.TextBox txtMpResponse6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtInitiate4;
        private System.Windows.Forms.TextBox txtInitiate5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtComment5;
        private System.Windows.Forms.TextBox txtComment6;
        private System.Windows.Forms.Button btnGeneralization;
        private System.Windows.Forms.Button btnPart;
        private System.Windows.Forms.Button btnFinsh;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtActivitiesToys;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClear;
    }
}
