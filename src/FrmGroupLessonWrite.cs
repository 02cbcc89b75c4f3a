/*
 * Edits one group-lesson plan. Built empty, it adds a new plan; built from a plan, it fills the
 * fields and later writes the changes back onto that same object. On save it checks the name,
 * copies the field, month, name and texts onto the plan, inserts or updates it through
 * GroupLessonDbManager, stores it in returnModel and closes with OK; closing otherwise returns
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 编写教案：添加新教案，或修改教案库中的教案
    /// </summary>
    public class FrmGroupLessonWrite : Form
    {
        private GroupLessonDbManager objGroupLessonDbManager = new GroupLessonDbManager();
        /// <summary>
        /// 保存后的教案；修改时即传入的教案本身
        /// </summary>
        public GroupLessonDb returnModel;

        private Label lblGroupLessonDbType;
        private Label lblMonth;
        private Label lblGroupLessonDbName;
        private Label lblTrainingObjectives;
        private Label lblTrainingProcess;
        private ComboBox cboGroupLessonDbType;
        private ComboBox cboMonth;
        private TextBox txtGroupLessonDbName;
        private TextBox txtTrainingObjectives;
        private TextBox txtTrainingProcess;
        private Button btnSave;
        private Button btnClose;

        public FrmGroupLessonWrite()
        {
            InitializeComponent();
            // The field list comes from the code table, so SelectedValue holds a CboListID and
            // Text holds its display text.
            cboGroupLessonDbType.DataSource = CboInfoManager.GetCboList("集体课教案", "领域");
            cboGroupLessonDbType.DisplayMember = "SelectText";
            cboGroupLessonDbType.ValueMember = "CboListID";
            for (int i = 1; i <= 12; i++) cboMonth.Items.Add(i + "月");
            // The index is the month minus one, so in March index 2 shows "3月".
            cboMonth.SelectedIndex = DateTime.Now.Month - 1;
        }

        /// <summary>
        /// 修改教案：保存时改写传入的教案
        /// </summary>
        public FrmGroupLessonWrite(GroupLessonDb model) : this()
        {
            // Runs after this(), so the month items and the field data source already exist when
            // the plan's values are set.
            Text = "修改教案";
            returnModel = model;
            cboGroupLessonDbType.SelectedValue = model.GroupLessonDbType;
            // GroupLessonDbMonth must be 1 to 12, or SelectedIndex rejects the value.
            cboMonth.SelectedIndex = model.GroupLessonDbMonth - 1;
            txtGroupLessonDbName.Text = model.GroupLessonDbName;
            txtTrainingObjectives.Text = model.TrainingObjectives;
            txtTrainingProcess.Text = model.TrainingProcess;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtGroupLessonDbName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入课程名称！", "信息提示");
                txtGroupLessonDbName.Focus();
                return;
            }
            // When editing, the caller's own object is changed, so the caller sees the new values
            // through its reference as well as through returnModel.
            GroupLessonDb model = returnModel ?? new GroupLessonDb
            {
                TeacherID = Program.objCurrentTeacher.TeacherID,
                TeacherName = Program.objCurrentTeacher.TeacherName,
                CreateDate = DateTime.Now,
                GroupLessonState = (int)GroupLessonState.Edited
            };
            model.GroupLessonDbName = txtGroupLessonDbName.Text.Trim();
            model.GroupLessonDbType = Convert.ToInt32(cboGroupLessonDbType.SelectedValue);
            model.GroupLessonDbTypeName = cboGroupLessonDbType.Text;
            // Index 0 stores month 1, undoing the minus one used when loading.
            model.GroupLessonDbMonth = cboMonth.SelectedIndex + 1;
            model.TrainingObjectives = txtTrainingObjectives.Text;
            model.TrainingProcess = txtTrainingProcess.Text;
            if (returnModel == null)
            {
                // The id returned by the insert goes onto the plan, so returnModel carries its
                // database id.
                model.GroupLessonDbId = objGroupLessonDbManager.InsertGroupLessonDb(model);
            }
            else
            {
                objGroupLessonDbManager.UpdateGroupLessonDb(model);
            }
            returnModel = model;
            // Setting DialogResult closes the modal form and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblGroupLessonDbType = new Label();
            this.lblMonth = new Label();
            this.lblGroupLessonDbName = new Label();
            this.lblTrainingObjectives = new Label();
            this.lblTrainingProcess = new Label();
            this.cboGroupLessonDbType = new ComboBox();
            this.cboMonth = new ComboBox();
            this.txtGroupLessonDbName = new TextBox();
            this.txtTrainingObjectives = new TextBox();
            this.txtTrainingProcess = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblGroupLessonDbType.AutoSize = true;
            this.lblGroupLessonDbType.Location = new Point(20, 20);
            this.lblGroupLessonDbType.Text = "领域：";
            this.cboGroupLessonDbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroupLessonDbType.Location = new Point(90, 16);
            this.cboGroupLessonDbType.Name = "cboGroupLessonDbType";
            this.cboGroupLessonDbType.Size = new Size(120, 20);
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new Point(240, 20);
            this.lblMonth.Text = "月份：";
            this.cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMonth.Location = new Point(290, 16);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new Size(80, 20);
            this.lblGroupLessonDbName.AutoSize = true;
            this.lblGroupLessonDbName.Location = new Point(20, 56);
            this.lblGroupLessonDbName.Text = "课程名称：";
            this.txtGroupLessonDbName.Location = new Point(90, 52);
            this.txtGroupLessonDbName.Name = "txtGroupLessonDbName";
            this.txtGroupLessonDbName.Size = new Size(480, 21);
            this.lblTrainingObjectives.AutoSize = true;
            this.lblTrainingObjectives.Location = new Point(20, 92);
            this.lblTrainingObjectives.Text = "训练目标：";
            this.txtTrainingObjectives.Location = new Point(90, 88);
            this.txtTrainingObjectives.Multiline = true;
            this.txtTrainingObjectives.Name = "txtTrainingObjectives";
            this.txtTrainingObjectives.ScrollBars = ScrollBars.Vertical;
            this.txtTrainingObjectives.Size = new Size(480, 100);
            this.lblTrainingProcess.AutoSize = true;
            this.lblTrainingProcess.Location = new Point(20, 204);
            this.lblTrainingProcess.Text = "训练过程：";
            this.txtTrainingProcess.Location = new Point(90, 200);
            this.txtTrainingProcess.Multiline = true;
            this.txtTrainingProcess.Name = "txtTrainingProcess";
            this.txtTrainingProcess.ScrollBars = ScrollBars.Vertical;
            this.txtTrainingProcess.Size = new Size(480, 260);
            this.btnSave.Location = new Point(390, 475);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 30);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(490, 475);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 30);
            this.btnClose.Text = "关闭窗口";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(600, 525);
            this.Controls.AddRange(new Control[] { this.lblGroupLessonDbType, this.cboGroupLessonDbType, this.lblMonth, this.cboMonth, this.lblGroupLessonDbName, this.txtGroupLessonDbName,
                this.lblTrainingObjectives, this.txtTrainingObjectives, this.lblTrainingProcess, this.txtTrainingProcess, this.btnSave, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGroupLessonWrite";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加教案";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
