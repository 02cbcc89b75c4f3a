namespace RehabilitationTms
{
    partial class FrmPromptGenerateDialog
    {
        private System.Windows.Forms.Label lblPromptType;
        private System.Windows.Forms.Label lblPromptTypeValue;
        private System.Windows.Forms.Label lblAutism;
        private System.Windows.Forms.ComboBox cboAutismChild;
        private System.Windows.Forms.Label lblBasicInfo;
        private System.Windows.Forms.TextBox txtChildBasicInfo;
        private System.Windows.Forms.Label lblTrainingInput;
        private System.Windows.Forms.TextBox txtTrainingInput;
        private System.Windows.Forms.Label lblSupplementInfo;
        private System.Windows.Forms.TextBox txtSupplementInfo;
        private System.Windows.Forms.Label lblWordCount;
        private System.Windows.Forms.NumericUpDown numWordCount;
        private System.Windows.Forms.Label lblOutputType;
        private System.Windows.Forms.ComboBox cboOutputType;
        private System.Windows.Forms.Label lblNarrativeStyle;
        private System.Windows.Forms.Panel pnlNarrativeStyle;
        private System.Windows.Forms.RadioButton rbNarrativeList;
        private System.Windows.Forms.RadioButton rbNarrativeChat;
        private System.Windows.Forms.RadioButton rbNarrativeSteps;
        private System.Windows.Forms.RadioButton rbNarrativeScript;
        private System.Windows.Forms.RadioButton rbNarrativeScenario;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnPreviewRaw;
        private System.Windows.Forms.Button btnPreviewFormatted;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblPromptType = new System.Windows.Forms.Label();
            this.lblPromptTypeValue = new System.Windows.Forms.Label();
            this.lblAutism = new System.Windows.Forms.Label();
            this.cboAutismChild = new System.Windows.Forms.ComboBox();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.txtChildBasicInfo = new System.Windows.Forms.TextBox();
            this.lblTrainingInput = new System.Windows.Forms.Label();
            this.txtTrainingInput = new System.Windows.Forms.TextBox();
            this.lblSupplementInfo = new System.Windows.Forms.Label();
            this.txtSupplementInfo = new System.Windows.Forms.TextBox();
            this.lblWordCount = new System.Windows.Forms.Label();
            this.numWordCount = new System.Windows.Forms.NumericUpDown();
            this.lblOutputType = new System.Windows.Forms.Label();
            this.cboOutputType = new System.Windows.Forms.ComboBox();
            this.lblNarrativeStyle = new System.Windows.Forms.Label();
            this.pnlNarrativeStyle = new System.Windows.Forms.Panel();
            this.rbNarrativeChat = new System.Windows.Forms.RadioButton();
            this.rbNarrativeList = new System.Windows.Forms.RadioButton();
            this.rbNarrativeSteps = new System.Windows.Forms.RadioButton();
            this.rbNarrativeScript = new System.Windows.Forms.RadioButton();
            this.rbNarrativeScenario = new System.Windows.Forms.RadioButton();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPreviewRaw = new System.Windows.Forms.Button();
            this.btnPreviewFormatted = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numWordCount)).BeginInit();
            this.pnlNarrativeStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPromptType
            // 
            this.lblPromptType.Location = new System.Drawing.Point(18, 16);
            this.lblPromptType.Name = "lblPromptType";
            this.lblPromptType.Size = new System.Drawing.Size(90, 23);
            this.lblPromptType.TabIndex = 0;
            this.lblPromptType.Text = "提示词类型";
            // 
            // lblPromptTypeValue
            // 
            this.lblPromptTypeValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPromptTypeValue.Location = new System.Drawing.Point(112, 14);
            this.lblPromptTypeValue.Name = "lblPromptTypeValue";
            this.lblPromptTypeValue.Size = new System.Drawing.Size(150, 22);
            this.lblPromptTypeValue.TabIndex = 1;
            // 
            // lblAutism
            // 
            this.lblAutism.Location = new System.Drawing.Point(285, 16);
            this.lblAutism.Name = "lblAutism";
            this.lblAutism.Size = new System.Drawing.Size(70, 23);
            this.lblAutism.TabIndex = 2;
            this.lblAutism.Text = "儿童类别";
            // 
            // cboAutismChild
            // 
            this.cboAutismChild.FormattingEnabled = true;
            this.cboAutismChild.Items.AddRange(new object[] {
            "孤独症",
            "智力障碍",
            "语言发育迟缓"});
            this.cboAutismChild.Location = new System.Drawing.Point(361, 14);
            this.cboAutismChild.Name = "cboAutismChild";
            this.cboAutismChild.Size = new System.Drawing.Size(711, 20);
            this.cboAutismChild.TabIndex = 3;
            this.cboAutismChild.TextChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.Location = new System.Drawing.Point(18, 48);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(90, 23);
            this.lblBasicInfo.TabIndex = 4;
            this.lblBasicInfo.Text = "儿童基本信息";
            // 
            // txtChildBasicInfo
            // 
            this.txtChildBasicInfo.Location = new System.Drawing.Point(112, 45);
            this.txtChildBasicInfo.Name = "txtChildBasicInfo";
            this.txtChildBasicInfo.Size = new System.Drawing.Size(960, 21);
            this.txtChildBasicInfo.TabIndex = 5;
            this.txtChildBasicInfo.TextChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // lblTrainingInput
            // 
            this.lblTrainingInput.Location = new System.Drawing.Point(18, 74);
            this.lblTrainingInput.Name = "lblTrainingInput";
            this.lblTrainingInput.Size = new System.Drawing.Size(90, 23);
            this.lblTrainingInput.TabIndex = 6;
            this.lblTrainingInput.Text = "训练日志";
            // 
            // txtTrainingInput
            // 
            this.txtTrainingInput.Location = new System.Drawing.Point(112, 71);
            this.txtTrainingInput.Multiline = true;
            this.txtTrainingInput.Name = "txtTrainingInput";
            this.txtTrainingInput.ReadOnly = true;
            this.txtTrainingInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrainingInput.Size = new System.Drawing.Size(960, 161);
            this.txtTrainingInput.TabIndex = 6;
            // 
            // lblSupplementInfo
            // 
            this.lblSupplementInfo.Location = new System.Drawing.Point(18, 240);
            this.lblSupplementInfo.Name = "lblSupplementInfo";
            this.lblSupplementInfo.Size = new System.Drawing.Size(90, 23);
            this.lblSupplementInfo.TabIndex = 7;
            this.lblSupplementInfo.Text = "补充信息";
            // 
            // txtSupplementInfo
            // 
            this.txtSupplementInfo.Location = new System.Drawing.Point(112, 237);
            this.txtSupplementInfo.Multiline = true;
            this.txtSupplementInfo.Name = "txtSupplementInfo";
            this.txtSupplementInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSupplementInfo.Size = new System.Drawing.Size(960, 48);
            this.txtSupplementInfo.TabIndex = 7;
            this.txtSupplementInfo.TextChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // lblWordCount
            // 
            this.lblWordCount.Location = new System.Drawing.Point(18, 294);
            this.lblWordCount.Name = "lblWordCount";
            this.lblWordCount.Size = new System.Drawing.Size(34, 23);
            this.lblWordCount.TabIndex = 8;
            this.lblWordCount.Text = "字数";
            // 
            // numWordCount
            // 
            this.numWordCount.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numWordCount.Location = new System.Drawing.Point(56, 290);
            this.numWordCount.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.numWordCount.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numWordCount.Name = "numWordCount";
            this.numWordCount.Size = new System.Drawing.Size(48, 21);
            this.numWordCount.TabIndex = 9;
            this.numWordCount.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numWordCount.ValueChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // lblOutputType
            // 
            this.lblOutputType.Location = new System.Drawing.Point(110, 294);
            this.lblOutputType.Name = "lblOutputType";
            this.lblOutputType.Size = new System.Drawing.Size(56, 23);
            this.lblOutputType.TabIndex = 10;
            this.lblOutputType.Text = "生成类型";
            // 
            // cboOutputType
            // 
            this.cboOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputType.Items.AddRange(new object[] {
            "训练小结",
            "家庭指导方案",
            "训练小结和家庭指导方案"});
            this.cboOutputType.Location = new System.Drawing.Point(168, 290);
            this.cboOutputType.Name = "cboOutputType";
            this.cboOutputType.Size = new System.Drawing.Size(187, 20);
            this.cboOutputType.TabIndex = 11;
            this.cboOutputType.SelectedIndexChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // lblNarrativeStyle
            // 
            this.lblNarrativeStyle.Location = new System.Drawing.Point(363, 293);
            this.lblNarrativeStyle.Name = "lblNarrativeStyle";
            this.lblNarrativeStyle.Size = new System.Drawing.Size(58, 23);
            this.lblNarrativeStyle.TabIndex = 11;
            this.lblNarrativeStyle.Text = "叙述风格";
            // 
            // pnlNarrativeStyle
            // 
            this.pnlNarrativeStyle.Controls.Add(this.rbNarrativeChat);
            this.pnlNarrativeStyle.Controls.Add(this.rbNarrativeList);
            this.pnlNarrativeStyle.Controls.Add(this.rbNarrativeSteps);
            this.pnlNarrativeStyle.Controls.Add(this.rbNarrativeScript);
            this.pnlNarrativeStyle.Controls.Add(this.rbNarrativeScenario);
            this.pnlNarrativeStyle.Location = new System.Drawing.Point(425, 289);
            this.pnlNarrativeStyle.Name = "pnlNarrativeStyle";
            this.pnlNarrativeStyle.Size = new System.Drawing.Size(647, 24);
            this.pnlNarrativeStyle.TabIndex = 12;
            // 
            // rbNarrativeChat
            // 
            this.rbNarrativeChat.AutoSize = true;
            this.rbNarrativeChat.Checked = true;
            this.rbNarrativeChat.Location = new System.Drawing.Point(2, 4);
            this.rbNarrativeChat.Name = "rbNarrativeChat";
            this.rbNarrativeChat.Size = new System.Drawing.Size(59, 16);
            this.rbNarrativeChat.TabIndex = 0;
            this.rbNarrativeChat.TabStop = true;
            this.rbNarrativeChat.Text = "聊天式";
            this.rbNarrativeChat.UseVisualStyleBackColor = true;
            this.rbNarrativeChat.CheckedChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // rbNarrativeList
            // 
            this.rbNarrativeList.AutoSize = true;
            this.rbNarrativeList.Location = new System.Drawing.Point(70, 4);
            this.rbNarrativeList.Name = "rbNarrativeList";
            this.rbNarrativeList.Size = new System.Drawing.Size(59, 16);
            this.rbNarrativeList.TabIndex = 1;
            this.rbNarrativeList.Text = "清单式";
            this.rbNarrativeList.UseVisualStyleBackColor = true;
            this.rbNarrativeList.CheckedChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // rbNarrativeSteps
            // 
            this.rbNarrativeSteps.AutoSize = true;
            this.rbNarrativeSteps.Location = new System.Drawing.Point(138, 4);
            this.rbNarrativeSteps.Name = "rbNarrativeSteps";
            this.rbNarrativeSteps.Size = new System.Drawing.Size(59, 16);
            this.rbNarrativeSteps.TabIndex = 2;
            this.rbNarrativeSteps.Text = "步骤式";
            this.rbNarrativeSteps.UseVisualStyleBackColor = true;
            this.rbNarrativeSteps.CheckedChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // rbNarrativeScript
            // 
            this.rbNarrativeScript.AutoSize = true;
            this.rbNarrativeScript.Location = new System.Drawing.Point(206, 4);
            this.rbNarrativeScript.Name = "rbNarrativeScript";
            this.rbNarrativeScript.Size = new System.Drawing.Size(83, 16);
            this.rbNarrativeScript.TabIndex = 3;
            this.rbNarrativeScript.Text = "对话脚本式";
            this.rbNarrativeScript.UseVisualStyleBackColor = true;
            this.rbNarrativeScript.CheckedChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // rbNarrativeScenario
            // 
            this.rbNarrativeScenario.AutoSize = true;
            this.rbNarrativeScenario.Location = new System.Drawing.Point(300, 4);
            this.rbNarrativeScenario.Name = "rbNarrativeScenario";
            this.rbNarrativeScenario.Size = new System.Drawing.Size(83, 16);
            this.rbNarrativeScenario.TabIndex = 4;
            this.rbNarrativeScenario.Text = "情景任务式";
            this.rbNarrativeScenario.UseVisualStyleBackColor = true;
            this.rbNarrativeScenario.CheckedChanged += new System.EventHandler(this.InputControl_ValueChanged);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(18, 329);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(90, 23);
            this.lblResult.TabIndex = 12;
            this.lblResult.Text = "生成结果";
            // 
            // txtResult
            // 
            this.txtResult.AcceptsReturn = true;
            this.txtResult.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtResult.Location = new System.Drawing.Point(112, 326);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(960, 344);
            this.txtResult.TabIndex = 13;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(112, 682);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(130, 30);
            this.btnGenerate.TabIndex = 14;
            this.btnGenerate.Text = "生成";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(260, 682);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(120, 30);
            this.btnStop.TabIndex = 15;
            this.btnStop.Text = "停止生成";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPreviewRaw
            // 
            this.btnPreviewRaw.Location = new System.Drawing.Point(390, 682);
            this.btnPreviewRaw.Name = "btnPreviewRaw";
            this.btnPreviewRaw.Size = new System.Drawing.Size(140, 30);
            this.btnPreviewRaw.TabIndex = 16;
            this.btnPreviewRaw.Text = "预览原始内容";
            this.btnPreviewRaw.UseVisualStyleBackColor = true;
            this.btnPreviewRaw.Click += new System.EventHandler(this.btnPreviewRaw_Click);
            // 
            // btnPreviewFormatted
            // 
            this.btnPreviewFormatted.Location = new System.Drawing.Point(540, 682);
            this.btnPreviewFormatted.Name = "btnPreviewFormatted";
            this.btnPreviewFormatted.Size = new System.Drawing.Size(140, 30);
            this.btnPreviewFormatted.TabIndex = 17;
            this.btnPreviewFormatted.Text = "预览格式化内容";
            this.btnPreviewFormatted.UseVisualStyleBackColor = true;
            this.btnPreviewFormatted.Click += new System.EventHandler(this.btnPreviewFormatted_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(952, 682);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 30);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(824, 682);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPromptGenerateDialog
            // 
            this.ClientSize = new System.Drawing.Size(1084, 721);
            this.Controls.Add(this.lblPromptType);
            this.Controls.Add(this.lblPromptTypeValue);
            this.Controls.Add(this.lblAutism);
            this.Controls.Add(this.cboAutismChild);
            this.Controls.Add(this.lblBasicInfo);
            this.Controls.Add(this.txtChildBasicInfo);
            this.Controls.Add(this.lblTrainingInput);
            this.Controls.Add(this.txtTrainingInput);
            this.Controls.Add(this.lblSupplementInfo);
            this.Controls.Add(this.txtSupplementInfo);
            this.Controls.Add(this.lblWordCount);
            this.Controls.Add(this.numWordCount);
            this.Controls.Add(this.lblOutputType);
            this.Controls.Add(this.cboOutputType);
            this.Controls.Add(this.lblNarrativeStyle);
            this.Controls.Add(this.pnlNarrativeStyle);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnPreviewRaw);
            this.Controls.Add(this.btnPreviewFormatted);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPromptGenerateDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AI生成训练小结和家庭指导";
            ((System.ComponentModel.ISupportInitialize)(this.numWordCount)).EndInit();
            this.pnlNarrativeStyle.ResumeLayout(false);
            this.pnlNarrativeStyle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
