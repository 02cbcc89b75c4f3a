/*
 * Shows the product name and version, read from the running assembly, in a small fixed dialog.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RehabilitationTms.Dialog
{
    /// <summary>
    /// 关于：产品名称与版本
    /// </summary>
    public class AboutBox : Form
    {
        private Label lblProductName;
        private Label lblVersion;
        private Button btnOk;

        public AboutBox()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates the labels filled here. The
            // assembly must carry a product attribute for Product to be read.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string productName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "关于 " + productName;
            lblProductName.Text = productName;
            lblVersion.Text = "版本 " + assembly.GetName().Version;
        }

        private void InitializeComponent()
        {
            this.lblProductName = new Label();
            this.lblVersion = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.lblProductName.Location = new Point(30, 30);
            this.lblProductName.Name = "lblProductName";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(30, 65);
            this.lblVersion.Name = "lblVersion";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(230, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 28);
            this.btnOk.Text = "确定";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(330, 145);
            this.Controls.AddRange(new Control[] { this.lblProductName, this.lblVersion, this.btnOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
