/*
 * Lets the current teacher pick one of their children, shows which diagnoses and plan items that
 * child's stored plan already holds, and saves the checked items as a new plan. Both checklists
 * are filled once from dropdown option lists. Selecting a child reads the first stored plan and
 * matches its names against the list items. Saving joins the checked texts with '、', the same
 * separator used to split them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms.Si
{
    /// <summary>
    /// 感统训练 添加方案：为儿童选择感统诊断和训练方案，保存后替换原有方案，方案大屏显示
    /// </summary>
    public class FrmSiAddResource : Form
    {
        private SiManager objSiManager = new SiManager();

        private Label lblStudent;
        private ComboBox cboStudent;
        private Label lblCD;
        private CheckedListBox clbCD;
        private Label lblContent;
        private CheckedListBox clbContent;
        private Button btnSave;

        public FrmSiAddResource()
        {
            InitializeComponent();
            clbCD.Items.AddRange(CboInfoManager.GetCboList("感统训练", "诊断").Select(c => c.SelectText).ToArray());
            clbContent.Items.AddRange(CboInfoManager.GetCboList("感统训练", "方案").Select(c => c.SelectText).ToArray());
            cboStudent.DisplayMember = "StudentName";
            cboStudent.ValueMember = "StudentId";
            // DataSource is set after DisplayMember and ValueMember so that SelectedValue yields
            // the StudentId rather than the whole object when selection events fire.
            cboStudent.DataSource = new StudentInfoManager().GetAllStudentInfo(Program.objCurrentTeacher.TeacherID);
        }

        /// <summary>
        /// 勾选所选儿童现有方案中的诊断和方案
        /// </summary>
        private void cboStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips selection events where SelectedValue is not an int, such as those raised while
            // the data source is still binding.
            if (!(cboStudent.SelectedValue is int)) return;
            SiBigScreen plan = objSiManager.GetSiBigScreens(cboStudent.SelectedValue.ToString()).FirstOrDefault();
            CheckNames(clbCD, plan?.SiCDdatabaseNames);
            CheckNames(clbContent, plan?.ContentNames);
        }

        private static void CheckNames(CheckedListBox box, string names)
        {
            // A null or empty names string becomes one empty entry that matches no item, so every
            // box is unchecked; for "A、B", exactly the items A and B are checked.
            List<string> list = (names ?? "").Split('、').ToList();
            for (int i = 0; i < box.Items.Count; i++)
            {
                box.SetItemChecked(i, list.Contains((string)box.Items[i]));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!(cboStudent.SelectedValue is int))
            {
                MessageBox.Show("请先选择儿童！", "信息提示");
                return;
            }
            // A plan needs at least one diagnosis or one plan item, but either list may be empty
            // on its own.
            if (clbCD.CheckedItems.Count == 0 && clbContent.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择诊断或方案！", "信息提示");
                return;
            }
            SiBigScreen plan = new SiBigScreen
            {
                StudentId = (int)cboStudent.SelectedValue,
                SiCDdatabaseNames = string.Join("、", clbCD.CheckedItems.Cast<string>()),
                ContentNames = string.Join("、", clbContent.CheckedItems.Cast<string>()),
                LoggingDate = DateTime.Today
            };
            // No message is shown when the save returns zero or less.
            if (objSiManager.SaveSiBigScreen(plan) > 0)
            {
                MessageBox.Show("保存方案成功！", "信息提示");
            }
        }

        private void InitializeComponent()
        {
            this.lblStudent = new Label();
            this.cboStudent = new ComboBox();
            this.lblCD = new Label();
            this.clbCD = new CheckedListBox();
            this.lblContent = new Label();
            this.clbContent = new CheckedListBox();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new Point(12, 16);
            this.lblStudent.Text = "儿童姓名：";
            this.cboStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStudent.Location = new Point(80, 12);
            this.cboStudent.Name = "cboStudent";
            this.cboStudent.Size = new Size(150, 20);
            this.cboStudent.SelectedIndexChanged += new EventHandler(this.cboStudent_SelectedIndexChanged);
            this.lblCD.AutoSize = true;
            this.lblCD.Location = new Point(12, 48);
            this.lblCD.Text = "诊断：";
            this.clbCD.CheckOnClick = true;
            this.clbCD.Location = new Point(12, 66);
            this.clbCD.Name = "clbCD";
            this.clbCD.Size = new Size(300, 420);
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new Point(330, 48);
            this.lblContent.Text = "方案：";
            this.clbContent.CheckOnClick = true;
            this.clbContent.Location = new Point(330, 66);
            this.clbContent.Name = "clbContent";
            this.clbContent.Size = new Size(300, 420);
            this.btnSave.Location = new Point(540, 500);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 27);
            this.btnSave.Text = "保存方案";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(1184, 761);
            this.Controls.AddRange(new Control[] { this.lblStudent, this.cboStudent, this.lblCD, this.clbCD, this.lblContent, this.clbContent, this.btnSave });
            this.Name = "FrmSiAddResource";
            this.Text = "添加方案";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
