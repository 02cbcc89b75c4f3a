using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RehabilitationTms
{
	public partial class FrmUpdate : Form
	{
		private IContainer components;

		private ProgressBar progressBar;
		private Label lblProgress;
		private Button btnUpdate;
		private Label label1;
		private Button btnDownLoad;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing)
			{
				webClient.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			progressBar = new System.Windows.Forms.ProgressBar();
			lblProgress = new System.Windows.Forms.Label();
			btnUpdate = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			btnDownLoad = new System.Windows.Forms.Button();
			SuspendLayout();
			progressBar.Location = new System.Drawing.Point(112, 44);
			progressBar.Name = "progressBar";
			progressBar.Size = new System.Drawing.Size(328, 23);
			progressBar.TabIndex = 8;
			lblProgress.AutoSize = true;
			lblProgress.Location = new System.Drawing.Point(23, 51);
			lblProgress.Name = "lblProgress";
			lblProgress.Size = new System.Drawing.Size(71, 12);
			lblProgress.TabIndex = 7;
			lblProgress.Text = "下载进度:0%";
			btnUpdate.Location = new System.Drawing.Point(25, 96);
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Size = new System.Drawing.Size(111, 32);
			btnUpdate.TabIndex = 6;
			btnUpdate.Text = "开始自动更新";
			btnUpdate.UseVisualStyleBackColor = true;
			btnUpdate.Click += new System.EventHandler(btnUpdate_Click);
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.ForeColor = System.Drawing.Color.Red;
			label1.Location = new System.Drawing.Point(115, 13);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(239, 16);
			label1.TabIndex = 5;
			label1.Text = "建议先关闭杀毒软件后，再更新!";
			btnDownLoad.Location = new System.Drawing.Point(199, 96);
			btnDownLoad.Name = "btnDownLoad";
			btnDownLoad.Size = new System.Drawing.Size(155, 32);
			btnDownLoad.TabIndex = 6;
			btnDownLoad.Text = "下载到本地手动安装";
			btnDownLoad.UseVisualStyleBackColor = true;
			btnDownLoad.Click += new System.EventHandler(btnDownLoad_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(462, 155);
			Controls.Add(progressBar);
			Controls.Add(lblProgress);
			Controls.Add(btnDownLoad);
			Controls.Add(btnUpdate);
			Controls.Add(label1);
			Name = "FrmUpdate";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "更新软件";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
