namespace RehabilitationTms
{
    partial class FrmTeacherInfo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBeginDateTitle;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblEducationTitle;
        private System.Windows.Forms.Label lblEducation;
        private System.Windows.Forms.Label lblDiplomaTitle;
        private System.Windows.Forms.Label lblDiploma;
        private System.Windows.Forms.Label lblPostTypeTitle;
        private System.Windows.Forms.Label lblPostType;
        private System.Windows.Forms.Label lblPositionTypeTitle;
        private System.Windows.Forms.Label lblPositionType;
        private System.Windows.Forms.Label lblProfessionallevelTitle;
        private System.Windows.Forms.Label lblProfessionallevel;
        private System.Windows.Forms.Label lblBirthdayTitle;
        private System.Windows.Forms.Label lblBirthday;
        private System.Windows.Forms.Label lblResourceAllocationTitle;
        private System.Windows.Forms.Label lblResourceAllocation;
        private System.Windows.Forms.Label lblTelephoneTitle;
        private System.Windows.Forms.TextBox txtTelephone;
        private System.Windows.Forms.Label lblIDNumberTitle;
        private System.Windows.Forms.TextBox txtIDNumber;
        private System.Windows.Forms.Label lblHomeAddressTitle;
        private System.Windows.Forms.TextBox txtHomeAddress;
        private System.Windows.Forms.Label lblBankCardNoTitle;
        private System.Windows.Forms.TextBox txtBankCardNo;
        private System.Windows.Forms.Label lblBankNameTitle;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label lblBankCardNo2Title;
        private System.Windows.Forms.TextBox txtBankCardNo2;
        private System.Windows.Forms.Label lblBankName2Title;
        private System.Windows.Forms.TextBox txtBankName2;
        private System.Windows.Forms.Button btnSave;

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
            this.lblBeginDateTitle = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblEducationTitle = new System.Windows.Forms.Label();
            this.lblEducation = new System.Windows.Forms.Label();
            this.lblDiplomaTitle = new System.Windows.Forms.Label();
            this.lblDiploma = new System.Windows.Forms.Label();
            this.lblPostTypeTitle = new System.Windows.Forms.Label();
            this.lblPostType = new System.Windows.Forms.Label();
            this.lblPositionTypeTitle = new System.Windows.Forms.Label();
            this.lblPositionType = new System.Windows.Forms.Label();
            this.lblProfessionallevelTitle = new System.Windows.Forms.Label();
            this.lblProfessionallevel = new System.Windows.Forms.Label();
            this.lblBirthdayTitle = new System.Windows.Forms.Label();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.lblResourceAllocationTitle = new System.Windows.Forms.Label();
            this.lblResourceAllocation = new System.Windows.Forms.Label();
            this.lblTelephoneTitle = new System.Windows.Forms.Label();
            this.txtTelephone = new System.Windows.Forms.TextBox();
            this.lblIDNumberTitle = new System.Windows.Forms.Label();
            this.txtIDNumber = new System.Windows.Forms.TextBox();
            this.lblHomeAddressTitle = new System.Windows.Forms.Label();
            this.txtHomeAddress = new System.Windows.Forms.TextBox();
            this.lblBankCardNoTitle = new System.Windows.Forms.Label();
            this.txtBankCardNo = new System.Windows.Forms.TextBox();
            this.lblBankNameTitle = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lblBankCardNo2Title = new System.Windows.Forms.Label();
            this.txtBankCardNo2 = new System.Windows.Forms.TextBox();
            this.lblBankName2Title = new System.Windows.Forms.Label();
            this.txtBankName2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBeginDateTitle
            // 
            this.lblBeginDateTitle.AutoSize = true;
            this.lblBeginDateTitle.Location = new System.Drawing.Point(20, 23);
            this.lblBeginDateTitle.Name = "lblBeginDateTitle";
            this.lblBeginDateTitle.Size = new System.Drawing.Size(65, 12);
            this.lblBeginDateTitle.TabIndex = 0;
            this.lblBeginDateTitle.Text = "入职时间：";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(115, 23);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(29, 12);
            this.lblBeginDate.TabIndex = 1;
            this.lblBeginDate.Text = "--";
            // 
            // lblEducationTitle
            // 
            this.lblEducationTitle.AutoSize = true;
            this.lblEducationTitle.Location = new System.Drawing.Point(20, 57);
            this.lblEducationTitle.Name = "lblEducationTitle";
            this.lblEducationTitle.Size = new System.Drawing.Size(41, 12);
            this.lblEducationTitle.TabIndex = 2;
            this.lblEducationTitle.Text = "学历：";
            // 
            // lblEducation
            // 
            this.lblEducation.AutoSize = true;
            this.lblEducation.Location = new System.Drawing.Point(115, 57);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.Size = new System.Drawing.Size(29, 12);
            this.lblEducation.TabIndex = 3;
            this.lblEducation.Text = "--";
            // 
            // lblDiplomaTitle
            // 
            this.lblDiplomaTitle.AutoSize = true;
            this.lblDiplomaTitle.Location = new System.Drawing.Point(20, 91);
            this.lblDiplomaTitle.Name = "lblDiplomaTitle";
            this.lblDiplomaTitle.Size = new System.Drawing.Size(65, 12);
            this.lblDiplomaTitle.TabIndex = 4;
            this.lblDiplomaTitle.Text = "专业证书：";
            // 
            // lblDiploma
            // 
            this.lblDiploma.AutoSize = true;
            this.lblDiploma.Location = new System.Drawing.Point(115, 91);
            this.lblDiploma.Name = "lblDiploma";
            this.lblDiploma.Size = new System.Drawing.Size(29, 12);
            this.lblDiploma.TabIndex = 5;
            this.lblDiploma.Text = "--";
            // 
            // lblPostTypeTitle
            // 
            this.lblPostTypeTitle.AutoSize = true;
            this.lblPostTypeTitle.Location = new System.Drawing.Point(20, 125);
            this.lblPostTypeTitle.Name = "lblPostTypeTitle";
            this.lblPostTypeTitle.Size = new System.Drawing.Size(41, 12);
            this.lblPostTypeTitle.TabIndex = 6;
            this.lblPostTypeTitle.Text = "岗位：";
            // 
            // lblPostType
            // 
            this.lblPostType.AutoSize = true;
            this.lblPostType.Location = new System.Drawing.Point(115, 125);
            this.lblPostType.Name = "lblPostType";
            this.lblPostType.Size = new System.Drawing.Size(29, 12);
            this.lblPostType.TabIndex = 7;
            this.lblPostType.Text = "--";
            // 
            // lblPositionTypeTitle
            // 
            this.lblPositionTypeTitle.AutoSize = true;
            this.lblPositionTypeTitle.Location = new System.Drawing.Point(20, 159);
            this.lblPositionTypeTitle.Name = "lblPositionTypeTitle";
            this.lblPositionTypeTitle.Size = new System.Drawing.Size(41, 12);
            this.lblPositionTypeTitle.TabIndex = 8;
            this.lblPositionTypeTitle.Text = "职位：";
            // 
            // lblPositionType
            // 
            this.lblPositionType.AutoSize = true;
            this.lblPositionType.Location = new System.Drawing.Point(115, 159);
            this.lblPositionType.Name = "lblPositionType";
            this.lblPositionType.Size = new System.Drawing.Size(29, 12);
            this.lblPositionType.TabIndex = 9;
            this.lblPositionType.Text = "--";
            // 
            // lblProfessionallevelTitle
            // 
            this.lblProfessionallevelTitle.AutoSize = true;
            this.lblProfessionallevelTitle.Location = new System.Drawing.Point(20, 193);
            this.lblProfessionallevelTitle.Name = "lblProfessionallevelTitle";
            this.lblProfessionallevelTitle.Size = new System.Drawing.Size(65, 12);
            this.lblProfessionallevelTitle.TabIndex = 10;
            this.lblProfessionallevelTitle.Text = "专业级别：";
            // 
            // lblProfessionallevel
            // 
            this.lblProfessionallevel.AutoSize = true;
            this.lblProfessionallevel.Location = new System.Drawing.Point(115, 193);
            this.lblProfessionallevel.Name = "lblProfessionallevel";
            this.lblProfessionallevel.Size = new System.Drawing.Size(29, 12);
            this.lblProfessionallevel.TabIndex = 11;
            this.lblProfessionallevel.Text = "--";
            // 
            // lblBirthdayTitle
            // 
            this.lblBirthdayTitle.AutoSize = true;
            this.lblBirthdayTitle.Location = new System.Drawing.Point(20, 227);
            this.lblBirthdayTitle.Name = "lblBirthdayTitle";
            this.lblBirthdayTitle.Size = new System.Drawing.Size(65, 12);
            this.lblBirthdayTitle.TabIndex = 12;
            this.lblBirthdayTitle.Text = "出生日期：";
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new System.Drawing.Point(115, 227);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(29, 12);
            this.lblBirthday.TabIndex = 13;
            this.lblBirthday.Text = "--";
            // 
            // lblResourceAllocationTitle
            // 
            this.lblResourceAllocationTitle.AutoSize = true;
            this.lblResourceAllocationTitle.Location = new System.Drawing.Point(20, 261);
            this.lblResourceAllocationTitle.Name = "lblResourceAllocationTitle";
            this.lblResourceAllocationTitle.Size = new System.Drawing.Size(53, 12);
            this.lblResourceAllocationTitle.TabIndex = 14;
            this.lblResourceAllocationTitle.Text = "资源分：";
            // 
            // lblResourceAllocation
            // 
            this.lblResourceAllocation.AutoSize = true;
            this.lblResourceAllocation.Location = new System.Drawing.Point(115, 261);
            this.lblResourceAllocation.Name = "lblResourceAllocation";
            this.lblResourceAllocation.Size = new System.Drawing.Size(29, 12);
            this.lblResourceAllocation.TabIndex = 15;
            this.lblResourceAllocation.Text = "--";
            // 
            // lblTelephoneTitle
            // 
            this.lblTelephoneTitle.AutoSize = true;
            this.lblTelephoneTitle.Location = new System.Drawing.Point(400, 23);
            this.lblTelephoneTitle.Name = "lblTelephoneTitle";
            this.lblTelephoneTitle.Size = new System.Drawing.Size(41, 12);
            this.lblTelephoneTitle.TabIndex = 16;
            this.lblTelephoneTitle.Text = "电话：";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(495, 19);
            this.txtTelephone.MaxLength = 20;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(230, 21);
            this.txtTelephone.TabIndex = 17;
            // 
            // lblIDNumberTitle
            // 
            this.lblIDNumberTitle.AutoSize = true;
            this.lblIDNumberTitle.Location = new System.Drawing.Point(400, 57);
            this.lblIDNumberTitle.Name = "lblIDNumberTitle";
            this.lblIDNumberTitle.Size = new System.Drawing.Size(65, 12);
            this.lblIDNumberTitle.TabIndex = 18;
            this.lblIDNumberTitle.Text = "身份证号：";
            // 
            // txtIDNumber
            // 
            this.txtIDNumber.Location = new System.Drawing.Point(495, 53);
            this.txtIDNumber.MaxLength = 18;
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.Size = new System.Drawing.Size(230, 21);
            this.txtIDNumber.TabIndex = 19;
            // 
            // lblHomeAddressTitle
            // 
            this.lblHomeAddressTitle.AutoSize = true;
            this.lblHomeAddressTitle.Location = new System.Drawing.Point(400, 91);
            this.lblHomeAddressTitle.Name = "lblHomeAddressTitle";
            this.lblHomeAddressTitle.Size = new System.Drawing.Size(65, 12);
            this.lblHomeAddressTitle.TabIndex = 20;
            this.lblHomeAddressTitle.Text = "家庭地址：";
            // 
            // txtHomeAddress
            // 
            this.txtHomeAddress.Location = new System.Drawing.Point(495, 87);
            this.txtHomeAddress.MaxLength = 100;
            this.txtHomeAddress.Name = "txtHomeAddress";
            this.txtHomeAddress.Size = new System.Drawing.Size(230, 21);
            this.txtHomeAddress.TabIndex = 21;
            // 
            // lblBankCardNoTitle
            // 
            this.lblBankCardNoTitle.AutoSize = true;
            this.lblBankCardNoTitle.Location = new System.Drawing.Point(400, 125);
            this.lblBankCardNoTitle.Name = "lblBankCardNoTitle";
            this.lblBankCardNoTitle.Size = new System.Drawing.Size(77, 12);
            this.lblBankCardNoTitle.TabIndex = 22;
            this.lblBankCardNoTitle.Text = "工资卡号1：";
            // 
            // txtBankCardNo
            // 
            this.txtBankCardNo.Location = new System.Drawing.Point(495, 121);
            this.txtBankCardNo.MaxLength = 30;
            this.txtBankCardNo.Name = "txtBankCardNo";
            this.txtBankCardNo.Size = new System.Drawing.Size(230, 21);
            this.txtBankCardNo.TabIndex = 23;
            // 
            // lblBankNameTitle
            // 
            this.lblBankNameTitle.AutoSize = true;
            this.lblBankNameTitle.Location = new System.Drawing.Point(400, 159);
            this.lblBankNameTitle.Name = "lblBankNameTitle";
            this.lblBankNameTitle.Size = new System.Drawing.Size(65, 12);
            this.lblBankNameTitle.TabIndex = 24;
            this.lblBankNameTitle.Text = "开户行1：";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(495, 155);
            this.txtBankName.MaxLength = 50;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(230, 21);
            this.txtBankName.TabIndex = 25;
            // 
            // lblBankCardNo2Title
            // 
            this.lblBankCardNo2Title.AutoSize = true;
            this.lblBankCardNo2Title.Location = new System.Drawing.Point(400, 193);
            this.lblBankCardNo2Title.Name = "lblBankCardNo2Title";
            this.lblBankCardNo2Title.Size = new System.Drawing.Size(77, 12);
            this.lblBankCardNo2Title.TabIndex = 26;
            this.lblBankCardNo2Title.Text = "工资卡号2：";
            // 
            // txtBankCardNo2
            // 
            this.txtBankCardNo2.Location = new System.Drawing.Point(495, 189);
            this.txtBankCardNo2.MaxLength = 30;
            this.txtBankCardNo2.Name = "txtBankCardNo2";
            this.txtBankCardNo2.Size = new System.Drawing.Size(230, 21);
            this.txtBankCardNo2.TabIndex = 27;
            // 
            // lblBankName2Title
            // 
            this.lblBankName2Title.AutoSize = true;
            this.lblBankName2Title.Location = new System.Drawing.Point(400, 227);
            this.lblBankName2Title.Name = "lblBankName2Title";
            this.lblBankName2Title.Size = new System.Drawing.Size(65, 12);
            this.lblBankName2Title.TabIndex = 28;
            this.lblBankName2Title.Text = "开户行2：";
            // 
            // txtBankName2
            // 
            this.txtBankName2.Location = new System.Drawing.Point(495, 223);
            this.txtBankName2.MaxLength = 50;
            this.txtBankName2.Name = "txtBankName2";
            this.txtBankName2.Size = new System.Drawing.Size(230, 21);
            this.txtBankName2.TabIndex = 29;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(495, 275);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmTeacherInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 340);
            this.Controls.Add(this.lblBeginDateTitle);
            this.Controls.Add(this.lblBeginDate);
            this.Controls.Add(this.lblEducationTitle);
            this.Controls.Add(this.lblEducation);
            this.Controls.Add(this.lblDiplomaTitle);
            this.Controls.Add(this.lblDiploma);
            this.Controls.Add(this.lblPostTypeTitle);
            this.Controls.Add(this.lblPostType);
            this.Controls.Add(this.lblPositionTypeTitle);
            this.Controls.Add(this.lblPositionType);
            this.Controls.Add(this.lblProfessionallevelTitle);
            this.Controls.Add(this.lblProfessionallevel);
            this.Controls.Add(this.lblBirthdayTitle);
            this.Controls.Add(this.lblBirthday);
            this.Controls.Add(this.lblResourceAllocationTitle);
            this.Controls.Add(this.lblResourceAllocation);
            this.Controls.Add(this.lblTelephoneTitle);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.lblIDNumberTitle);
            this.Controls.Add(this.txtIDNumber);
            this.Controls.Add(this.lblHomeAddressTitle);
            this.Controls.Add(this.txtHomeAddress);
            this.Controls.Add(this.lblBankCardNoTitle);
            this.Controls.Add(this.txtBankCardNo);
            this.Controls.Add(this.lblBankNameTitle);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.lblBankCardNo2Title);
            this.Controls.Add(this.txtBankCardNo2);
            this.Controls.Add(this.lblBankName2Title);
            this.Controls.Add(this.txtBankName2);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmTeacherInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "个人信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
