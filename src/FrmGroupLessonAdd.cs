/*
 * Lets a teacher pick group lesson plans and schedule them for a chosen class date. The grid is
 * filled from GroupLessonDbManager by month, domain and, optionally, title. The result is kept in
 * the list field. Clicking the check column sets SelectId on the matching model and previews the
 * plan in the rich text box. The add button turns every model with SelectId 1 into an
 * IndividualGroupLesson for the current teacher and inserts them in one call, returning OK with a
 * count and date for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace RehabilitationTms
{
    public class FrmGroupLessonAdd : Form
    {
        private GroupLessonDbManager objGroupLessonDbManager = new GroupLessonDbManager();
        private IndividualGroupLessonManager objIndividualGroupLessonManager = new IndividualGroupLessonManager();
        /// <summary>
        /// Holds the latest query result and each row's selection. Every search replaces it, so
        /// picks made before a new search are not added.
        /// </summary>
        private List<GroupLessonDb> list;
        /// <summary>
        /// Set only after a successful insert, together with insertDate. Read them when
        /// DialogResult is OK.
        /// </summary>
        public int iCount;
        public DateTime insertDate;

        public FrmGroupLessonAdd()
        {
            InitializeComponent();
            // The month index is zero-based, so May (5) selects item 4. Every query adds 1 back.
            cboMonth.SelectedIndex = DateTime.Now.Month - 1;
            List<CboListInfo> comList = CboInfoManager.GetCboList("集体课教案", "领域");
            // Prepends an "all" entry with ID -1. As the first item, it is the initial domain
            // filter.
            comList.Insert(0, new CboListInfo { CboListID = -1, SelectText = "全部" });
            cboGroupLessonDbType.DataSource = comList;
            cboGroupLessonDbType.DisplayMember = "SelectText";
            cboGroupLessonDbType.ValueMember = "CboListID";
            dgvGroupLesson.AutoGenerateColumns = false;
            list = objGroupLessonDbManager.GetAllGroupLessonDb(string.Empty, string.Empty, Convert.ToInt32(cboGroupLessonDbType.SelectedValue), cboMonth.SelectedIndex + 1);
            UpdateDataGridView(list);
        }

        //查找课程
        private void btnFind_Click(object sender, EventArgs e)
        {
            list = objGroupLessonDbManager.GetAllGroupLessonDb(string.Empty, string.Empty, Convert.ToInt32(cboGroupLessonDbType.SelectedValue), cboMonth.SelectedIndex + 1);
            UpdateDataGridView(list);
        }

        //刷新表格数据
        private void UpdateDataGridView<T>(List<T> list)
        {
            // BindingList wraps the passed list, so the grid and the click handler work on the
            // same model objects.
            BindingList<T> bindingList = new BindingList<T>(list);
            dgvGroupLesson.DataSource = bindingList;
        }

        //查找课题
        private void btnFindDbName_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupLessonDbName.Text))
            {
                MessageBox.Show("请输入查找内容！", "信息提示");
                return;
            }
            list = objGroupLessonDbManager.GetAllGroupLessonDb(txtGroupLessonDbName.Text, string.Empty, Convert.ToInt32(cboGroupLessonDbType.SelectedValue), cboMonth.SelectedIndex + 1);
            UpdateDataGridView(list);
        }
        //点击表格操作,选择教案
        private void dgvGroupLesson_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGroupLesson.CurrentRow == null)
                return;
            // Column 1 is the SelectId check column. Column 0 is the hidden ID column.
            if (dgvGroupLesson.CurrentCell.ColumnIndex == 1)
            {
                DataGridViewCheckBoxCell objCheckBox = dgvGroupLesson.CurrentRow.Cells["SelectId"] as DataGridViewCheckBoxCell;
                if (objCheckBox.EditedFormattedValue != null)
                {
                    //选择
                    GroupLessonDb model = list.FirstOrDefault(b => b.GroupLessonDbId == Convert.ToInt32(dgvGroupLesson.CurrentRow.Cells["GroupLessonDbId"].Value));
                    if (model != null)
                    {
                        rtxGroupLesson.Clear();
                        // A checked box is treated as unselect: SelectId becomes 0 and the preview
                        // stays cleared. Otherwise SelectId becomes 1 and the plan is written to
                        // the preview.
                        if ((bool)objCheckBox.EditedFormattedValue)
                        {
                            model.SelectId = 0;
                            return;
                        }
                        model.SelectId = 1;
                        objGroupLessonDbManager.setRichText(rtxGroupLesson, model);
                    }
                }
            }
        }
        //表格排序
        private void dgvGroupLesson_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            DataGridViewStyle.SortDataView(sender, e);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<GroupLessonDb> lessonList = list.Where(b => b.SelectId == 1).ToList();
            List<IndividualGroupLesson> objList = new List<IndividualGroupLesson>();
            IndividualGroupLesson obj;
            // Order numbers follow list order, so three selected plans get 0, 1 and 2.
            int PlanSorting = 0;
            if (lessonList.Count == 0)
            {
                MessageBox.Show("没有选择教案，请进行选择！", "信息提示");
                return;
            }
            else
            {
                foreach (var item in lessonList)
                {
                    obj = new IndividualGroupLesson
                    {
                        GroupLessonDbId = item.GroupLessonDbId,
                        TeacherID = Program.objCurrentTeacher.TeacherID,
                        UserDate = dtpUserDate.Value,
                        PlanSorting = PlanSorting
                    };
                    objList.Add(obj);
                    PlanSorting++;
                }
            }
            // A false result closes the dialog as Cancel and leaves iCount and insertDate
            // unchanged.
            if (objIndividualGroupLessonManager.InsertIndividualGroupLesson(objList))
            {
                iCount = objList.Count;
                insertDate = dtpUserDate.Value;
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGroupLessonAdd));
            this.btnFindDbName = new Button();
            this.txtGroupLessonDbName = new TextBox();
            this.btnFind = new Button();
            this.dgvGroupLesson = new DataGridView();
            this.GroupLessonDbId = new DataGridViewTextBoxColumn();
            this.SelectId = new DataGridViewValueCheckBoxColumn();
            this.CreateDate = new DataGridViewTextBoxColumn();
            this.GroupLessonDbTypeName = new DataGridViewTextBoxColumn();
            this.GroupLessonDbName = new DataGridViewTextBoxColumn();
            this.TeacherName = new DataGridViewTextBoxColumn();
            this.TrainingObjectives = new DataGridViewTextBoxColumn();
            this.TrainingProcess = new DataGridViewTextBoxColumn();
            this.rtxGroupLesson = new RichTextBox();
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.dtpUserDate = new DateTimePicker();
            this.label1 = new Label();
            this.cboMonth = new ComboBox();
            this.label2 = new Label();
            this.cboGroupLessonDbType = new ComboBox();
            this.label3 = new Label();
            ((ISupportInitialize)(this.dgvGroupLesson)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFindDbName
            // 
            this.btnFindDbName.Location = new Point(497, 12);
            this.btnFindDbName.Name = "btnFindDbName";
            this.btnFindDbName.Size = new Size(101, 25);
            this.btnFindDbName.TabIndex = 83;
            this.btnFindDbName.Text = "查找课题";
            this.btnFindDbName.UseVisualStyleBackColor = true;
            this.btnFindDbName.Click += new EventHandler(this.btnFindDbName_Click);
            // 
            // txtGroupLessonDbName
            // 
            this.txtGroupLessonDbName.Location = new Point(382, 12);
            this.txtGroupLessonDbName.Name = "txtGroupLessonDbName";
            this.txtGroupLessonDbName.Size = new Size(109, 21);
            this.txtGroupLessonDbName.TabIndex = 82;
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(251, 11);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(109, 20);
            this.btnFind.TabIndex = 80;
            this.btnFind.Text = "按月份查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // dgvGroupLesson
            // 
            this.dgvGroupLesson.AllowUserToAddRows = false;
            this.dgvGroupLesson.AllowUserToDeleteRows = false;
            this.dgvGroupLesson.AllowUserToOrderColumns = true;
            this.dgvGroupLesson.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgvGroupLesson.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupLesson.Columns.AddRange(new DataGridViewColumn[] {
            this.GroupLessonDbId,
            this.SelectId,
            this.CreateDate,
            this.GroupLessonDbTypeName,
            this.GroupLessonDbName,
            this.TeacherName,
            this.TrainingObjectives,
            this.TrainingProcess});
            this.dgvGroupLesson.Location = new Point(13, 43);
            this.dgvGroupLesson.Name = "dgvGroupLesson";
            this.dgvGroupLesson.RowTemplate.Height = 23;
            this.dgvGroupLesson.Size = new Size(585, 670);
            this.dgvGroupLesson.TabIndex = 74;
            this.dgvGroupLesson.CellClick += new DataGridViewCellEventHandler(this.dgvGroupLesson_CellClick);
            this.dgvGroupLesson.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvGroupLesson_ColumnHeaderMouseClick);
            // 
            // GroupLessonDbId
            // 
            this.GroupLessonDbId.DataPropertyName = "GroupLessonDbId";
            this.GroupLessonDbId.HeaderText = "ID";
            this.GroupLessonDbId.Name = "GroupLessonDbId";
            this.GroupLessonDbId.Visible = false;
            // 
            // SelectId
            // 
            this.SelectId.DataPropertyName = "SelectId";
            this.SelectId.FalseValue = "0";
            this.SelectId.HeaderText = "选择";
            this.SelectId.IndeterminateValue = "-1";
            this.SelectId.Name = "SelectId";
            this.SelectId.TrueValue = "1";
            this.SelectId.Width = 60;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle1.Format = "d";
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreateDate.HeaderText = "添加时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.Width = 80;
            // 
            // GroupLessonDbTypeName
            // 
            this.GroupLessonDbTypeName.DataPropertyName = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.HeaderText = "领域";
            this.GroupLessonDbTypeName.Name = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.Width = 55;
            // 
            // GroupLessonDbName
            // 
            this.GroupLessonDbName.DataPropertyName = "GroupLessonDbName";
            this.GroupLessonDbName.HeaderText = "课程名称";
            this.GroupLessonDbName.Name = "GroupLessonDbName";
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "添加人";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.Width = 70;
            // 
            // TrainingObjectives
            // 
            this.TrainingObjectives.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingObjectives.DataPropertyName = "TrainingObjectives";
            this.TrainingObjectives.FillWeight = 40F;
            this.TrainingObjectives.HeaderText = "目标";
            this.TrainingObjectives.Name = "TrainingObjectives";
            // 
            // TrainingProcess
            // 
            this.TrainingProcess.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingProcess.DataPropertyName = "TrainingProcess";
            this.TrainingProcess.FillWeight = 60F;
            this.TrainingProcess.HeaderText = "过程";
            this.TrainingProcess.Name = "TrainingProcess";
            // 
            // rtxGroupLesson
            // 
            this.rtxGroupLesson.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rtxGroupLesson.Location = new Point(604, 11);
            this.rtxGroupLesson.Name = "rtxGroupLesson";
            this.rtxGroupLesson.Size = new Size(577, 738);
            this.rtxGroupLesson.TabIndex = 76;
            this.rtxGroupLesson.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new Point(251, 718);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(113, 37);
            this.btnAdd.TabIndex = 77;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(490, 719);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(88, 37);
            this.btnClose.TabIndex = 84;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dtpUserDate
            // 
            this.dtpUserDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.dtpUserDate.Location = new Point(84, 725);
            this.dtpUserDate.Name = "dtpUserDate";
            this.dtpUserDate.Size = new Size(125, 21);
            this.dtpUserDate.TabIndex = 85;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 730);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 86;
            this.label1.Text = "上课时间：";
            // 
            // cboMonth
            // 
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Items.AddRange(new object[] {
            "1月",
            "2月",
            "3月",
            "4月",
            "5月",
            "6月",
            "7月",
            "8月",
            "9月",
            "10月",
            "11月",
            "12月"});
            this.cboMonth.Location = new Point(59, 12);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new Size(65, 20);
            this.cboMonth.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 88;
            this.label2.Text = "月份";
            // 
            // cboGroupLessonDbType
            // 
            this.cboGroupLessonDbType.FormattingEnabled = true;
            this.cboGroupLessonDbType.Items.AddRange(new object[] {
            "1月",
            "2月",
            "3月",
            "4月",
            "5月",
            "6月",
            "7月",
            "8月",
            "9月",
            "10月",
            "11月",
            "12月"});
            this.cboGroupLessonDbType.Location = new Point(165, 11);
            this.cboGroupLessonDbType.Name = "cboGroupLessonDbType";
            this.cboGroupLessonDbType.Size = new Size(66, 20);
            this.cboGroupLessonDbType.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(130, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 89;
            this.label3.Text = "领域";
            // 
            // FrmGroupLessonAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 761);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboGroupLessonDbType);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpUserDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFindDbName);
            this.Controls.Add(this.txtGroupLessonDbName);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvGroupLesson);
            this.Controls.Add(this.rtxGroupLesson);
            this.Name = "FrmGroupLessonAdd";
            this.Text = "FrmGroupLessonAdd";
            ((ISupportInitialize)(this.dgvGroupLesson)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button btnFindDbName;
        private TextBox txtGroupLessonDbName;
        private Button btnFind;
        private DataGridView dgvGroupLesson;
        private RichTextBox rtxGroupLesson;
        private Button btnAdd;
        private Button btnClose;
        private DateTimePicker dtpUserDate;
        private Label label1;
        private ComboBox cboMonth;
        private Label label2;
        private ComboBox cboGroupLessonDbType;
        private Label label3;
        private DataGridViewTextBoxColumn GroupLessonDbId;
        private DataGridViewCheckBoxColumn SelectId;
        private DataGridViewTextBoxColumn CreateDate;
        private DataGridViewTextBoxColumn GroupLessonDbTypeName;
        private DataGridViewTextBoxColumn GroupLessonDbName;
        private DataGridViewTextBoxColumn TeacherName;
        private DataGridViewTextBoxColumn TrainingObjectives;
        private DataGridViewTextBoxColumn TrainingProcess;
    }
}
