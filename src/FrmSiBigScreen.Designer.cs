namespace RehabilitationTms
{
    partial class FrmSiBigScreen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvBigScreen = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBigScreen)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBigScreen
            // 
            this.dgvBigScreen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBigScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBigScreen.Location = new System.Drawing.Point(0, 0);
            this.dgvBigScreen.Name = "dgvBigScreen";
            this.dgvBigScreen.RowTemplate.Height = 23;
            this.dgvBigScreen.Size = new System.Drawing.Size(984, 561);
            this.dgvBigScreen.TabIndex = 0;
            // 
            // FrmSiBigScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvBigScreen);
            this.MinimizeBox = false;
            this.Name = "FrmSiBigScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSiBigScreen";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBigScreen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBigScreen;
    }
}
