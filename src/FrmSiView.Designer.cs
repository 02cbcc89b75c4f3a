using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RehabilitationTms
{
	public partial class FrmSiView : Form
	{
		private IContainer components;

		private ComboBox cboTimeTableId;
		private DataGridView dgvStudent;
		private DataGridViewCheckBoxColumn SelectID;
		private DataGridViewTextBoxColumn StuId;
		private DataGridViewTextBoxColumn StuName;
		private Button btnShowDate;
		private DataGridView dgvBigScreen;
		private DataGridViewTextBoxColumn StudentName;
		private DataGridViewTextBoxColumn SiCDdatabaseNames;
		private DataGridViewTextBoxColumn ContentNames;
		private DataGridViewTextBoxColumn LoggingDate;
		private CheckBox cbkAll;
		private Button btnShowBigScreen;
		private Button btnUpdateBigScreen;
		private Button btnBigScreenMax;
		private CheckBox ckbAutoUpdate;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && frmSiBigScreen != null)
			{
				frmSiBigScreen.FormClosing -= FrmSiBigScreen_FormClosing;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			cboTimeTableId = new ComboBox();
			dgvStudent = new DataGridView();
			SelectID = new Common.DataGridViewValueCheckBoxColumn();
			StuId = new DataGridViewTextBoxColumn();
			StuName = new DataGridViewTextBoxColumn();
			btnShowDate = new Button();
			dgvBigScreen = new DataGridView();
			StudentName = new DataGridViewTextBoxColumn();
			SiCDdatabaseNames = new DataGridViewTextBoxColumn();
			ContentNames = new DataGridViewTextBoxColumn();
			LoggingDate = new DataGridViewTextBoxColumn();
			cbkAll = new CheckBox();
			btnShowBigScreen = new Button();
			btnUpdateBigScreen = new Button();
			btnBigScreenMax = new Button();
			ckbAutoUpdate = new CheckBox();
			((ISupportInitialize)dgvStudent).BeginInit();
			((ISupportInitialize)dgvBigScreen).BeginInit();
			SuspendLayout();
			cboTimeTableId.FormattingEnabled = true;
			cboTimeTableId.Location = new Point(12, 12);
			cboTimeTableId.Name = "cboTimeTableId";
			cboTimeTableId.Size = new Size(173, 20);
			cboTimeTableId.TabIndex = 1;
			cboTimeTableId.SelectedIndexChanged += cboTimeTableId_SelectedIndexChanged;
			dgvStudent.AllowUserToAddRows = false;
			dgvStudent.AllowUserToDeleteRows = false;
			dgvStudent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			dgvStudent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvStudent.Columns.AddRange(new DataGridViewColumn[] { SelectID, StuId, StuName });
			dgvStudent.Location = new Point(12, 138);
			dgvStudent.Name = "dgvStudent";
			dgvStudent.RowTemplate.Height = 23;
			dgvStudent.Size = new Size(173, 615);
			dgvStudent.TabIndex = 2;
			SelectID.DataPropertyName = "SelectID";
			SelectID.FalseValue = "0";
			SelectID.HeaderText = "选择";
			SelectID.IndeterminateValue = "-1";
			SelectID.Name = "SelectID";
			SelectID.Resizable = DataGridViewTriState.True;
			SelectID.SortMode = DataGridViewColumnSortMode.Automatic;
			SelectID.TrueValue = "1";
			SelectID.Width = 60;
			StuId.DataPropertyName = "StuId";
			StuId.HeaderText = "ID";
			StuId.Name = "StuId";
			StuId.Visible = false;
			StuName.DataPropertyName = "StuName";
			StuName.HeaderText = "姓名";
			StuName.Name = "StuName";
			StuName.Width = 70;
			btnShowDate.Location = new Point(12, 38);
			btnShowDate.Name = "btnShowDate";
			btnShowDate.Size = new Size(88, 29);
			btnShowDate.TabIndex = 3;
			btnShowDate.Text = "显示数据";
			btnShowDate.UseVisualStyleBackColor = true;
			btnShowDate.Click += btnShowDate_Click;
			dgvBigScreen.AllowUserToAddRows = false;
			dgvBigScreen.AllowUserToDeleteRows = false;
			dgvBigScreen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dgvBigScreen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvBigScreen.Columns.AddRange(new DataGridViewColumn[] { StudentName, SiCDdatabaseNames, ContentNames, LoggingDate });
			dgvBigScreen.Location = new Point(191, 12);
			dgvBigScreen.Name = "dgvBigScreen";
			dgvBigScreen.ReadOnly = true;
			dgvBigScreen.RowTemplate.Height = 23;
			dgvBigScreen.Size = new Size(1000, 741);
			dgvBigScreen.TabIndex = 4;
			StudentName.DataPropertyName = "StudentName";
			StudentName.HeaderText = "姓名";
			StudentName.Name = "StudentName";
			StudentName.ReadOnly = true;
			StudentName.Width = 80;
			SiCDdatabaseNames.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			SiCDdatabaseNames.DataPropertyName = "SiCDdatabaseNames";
			SiCDdatabaseNames.FillWeight = 30F;
			SiCDdatabaseNames.HeaderText = "诊断";
			SiCDdatabaseNames.Name = "SiCDdatabaseNames";
			SiCDdatabaseNames.ReadOnly = true;
			ContentNames.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ContentNames.DataPropertyName = "ContentNames";
			ContentNames.FillWeight = 70F;
			ContentNames.HeaderText = "训练方案";
			ContentNames.Name = "ContentNames";
			ContentNames.ReadOnly = true;
			LoggingDate.DataPropertyName = "LoggingDate";
			dataGridViewCellStyle.Format = "d";
			dataGridViewCellStyle.NullValue = null;
			LoggingDate.DefaultCellStyle = dataGridViewCellStyle;
			LoggingDate.HeaderText = "方案日期";
			LoggingDate.Name = "LoggingDate";
			LoggingDate.ReadOnly = true;
			cbkAll.AutoSize = true;
			cbkAll.Checked = true;
			cbkAll.CheckState = CheckState.Checked;
			cbkAll.Location = new Point(12, 116);
			cbkAll.Name = "cbkAll";
			cbkAll.Size = new Size(48, 16);
			cbkAll.TabIndex = 5;
			cbkAll.Text = "全选";
			cbkAll.UseVisualStyleBackColor = true;
			cbkAll.CheckedChanged += cbkAll_CheckedChanged;
			btnShowBigScreen.Location = new Point(12, 73);
			btnShowBigScreen.Name = "btnShowBigScreen";
			btnShowBigScreen.Size = new Size(88, 29);
			btnShowBigScreen.TabIndex = 3;
			btnShowBigScreen.Text = "打开大屏";
			btnShowBigScreen.UseVisualStyleBackColor = true;
			btnShowBigScreen.Click += btnShowBigScreen_Click;
			btnUpdateBigScreen.Enabled = false;
			btnUpdateBigScreen.Location = new Point(106, 38);
			btnUpdateBigScreen.Name = "btnUpdateBigScreen";
			btnUpdateBigScreen.Size = new Size(79, 29);
			btnUpdateBigScreen.TabIndex = 3;
			btnUpdateBigScreen.Text = "更新大屏";
			btnUpdateBigScreen.UseVisualStyleBackColor = true;
			btnUpdateBigScreen.Click += btnUpdateBigScreen_Click;
			btnBigScreenMax.Location = new Point(106, 73);
			btnBigScreenMax.Name = "btnBigScreenMax";
			btnBigScreenMax.Size = new Size(79, 29);
			btnBigScreenMax.TabIndex = 3;
			btnBigScreenMax.Text = "全屏显示";
			btnBigScreenMax.UseVisualStyleBackColor = true;
			btnBigScreenMax.Click += btnBigScreenMax_Click;
			ckbAutoUpdate.AutoSize = true;
			ckbAutoUpdate.Location = new Point(86, 115);
			ckbAutoUpdate.Name = "ckbAutoUpdate";
			ckbAutoUpdate.Size = new Size(96, 16);
			ckbAutoUpdate.TabIndex = 5;
			ckbAutoUpdate.Text = "自动更新数据";
			ckbAutoUpdate.UseVisualStyleBackColor = true;
			ckbAutoUpdate.CheckedChanged += ckbAutoUpdate_CheckedChanged;
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1194, 765);
			Controls.Add(ckbAutoUpdate);
			Controls.Add(cbkAll);
			Controls.Add(dgvBigScreen);
			Controls.Add(btnUpdateBigScreen);
			Controls.Add(btnBigScreenMax);
			Controls.Add(btnShowBigScreen);
			Controls.Add(btnShowDate);
			Controls.Add(dgvStudent);
			Controls.Add(cboTimeTableId);
			Name = "FrmSiView";
			Text = "FrmSiView";
			((ISupportInitialize)dgvStudent).EndInit();
			((ISupportInitialize)dgvBigScreen).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
