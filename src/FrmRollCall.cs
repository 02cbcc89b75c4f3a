/*
 * Builds the roll-call screen for the logged-in teacher. Today's lesson slots are fetched from
 * CallManager and flattened into one checkbox row per child, with rows banded by slot and children
 * whose status is not 正常 locked. On submit, the ticked rows are folded back into each slot's
 * student list and slots with no ticks are dropped. One TeacherCallList per remaining slot,
 * carrying its GoToClassList entries, is then sent in a single WebInsertTeacherCall call. The rows
 * list, the band dictionary and the grid must stay in step, so every reload rebuilds all three in
 * the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using BLL;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 点名：以当天课程表为输入列表，逐一勾选为到课的儿童后，一次性登记点名（TeacherCallList / GoToClassList）。
    /// </summary>
    public class FrmRollCall : Form
    {
        private IContainer components;
        private Label lblInfo;
        private Button btnRefresh;
        private Button btnSubmit;
        private DataGridView dgvRoster;
        private DataGridViewTextBoxColumn colTimeTabaleName;
        private DataGridViewTextBoxColumn colLTClassName;
        private DataGridViewTextBoxColumn colLessonName;
        private DataGridViewTextBoxColumn colStuName;
        private DataGridViewTextBoxColumn colStudentStatus;
        private DataGridViewCheckBoxColumn colSelected;

        private readonly CallManager objCallManager = new CallManager();

        /// <summary>当天课表（按时间段顺序）</summary>
        private List<LessonTableTeacher> tableList = new List<LessonTableTeacher>();

        /// <summary>每节课每名儿童一行，带"到课"复选框，按页面所要求的顺序排列</summary>
        private BindingList<RollCallRow> rows = new BindingList<RollCallRow>();

        /// <summary>每个行对象预先计算出的分组色带（同一时间段=同一节课，交替两种浅色加以区分）</summary>
        private Dictionary<RollCallRow, Color> rowBandColors = new Dictionary<RollCallRow, Color>();

        /// <summary>点名列表的两种行分组色带</summary>
        private static readonly Color BandColorA = Color.White;
        private static readonly Color BandColorB = Color.FromArgb(204, 229, 255);

        /// <summary>儿童处于非"正常"在籍状态时该行的置灰底色</summary>
        private static readonly Color DisabledCellColor = Color.Gainsboro;

        public FrmRollCall()
        {
            InitializeComponent();
            dgvRoster.AutoGenerateColumns = false;
            // Mono rebuilds the rows when the form is shown, which drops per-cell ReadOnly, so the
            // locks are applied again whenever binding completes.
            dgvRoster.DataBindingComplete += (s, e) => ApplyRowReadOnlyStates();
            LoadTodaySchedule();
        }

        /// <summary>按"节次序号 / 班级 / 课程 / 儿童"的页面要求顺序，将今天的课表展开为可勾选的儿童名单</summary>
        private void LoadTodaySchedule()
        {
            // Convert.ToInt32 turns a null ClassId into 0 instead of throwing.
            tableList = objCallManager.GetToDayLessonTable(Program.objCurrentTeacher.TeacherID, Convert.ToInt32(Program.objCurrentTeacher.ClassId));

            // A fresh BindingList is built instead of clearing the old one. A slot whose
            // StudendList is null adds no rows but stays in tableList, so it still counts toward
            // the "no schedule" check.
            rows = new BindingList<RollCallRow>();
            foreach (var table in tableList)
            {
                if (table.StudendList == null) { continue; }
                foreach (var stu in table.StudendList)
                {
                    rows.Add(new RollCallRow { Table = table, Student = stu, Selected = false });
                }
            }
            // Colours are computed before the rows are bound, so that formatting of the newly
            // bound rows finds their entries.
            ComputeLessonBandColors();

            dgvRoster.DataSource = rows;
            // This is called directly as well as from DataBindingComplete, so the locks are in
            // place right after each reload.
            ApplyRowReadOnlyStates();
            lblInfo.Text = tableList.Count == 0 ? "今天没有需要点名的课表！" : "请勾选到课儿童后点击“点名”。";
        }

        /// <summary>为当前课表的每一个儿童行预先计算分组色带（同一时间段归为一组），
        /// 使儿童在籍状态等单元格绘制时仍能保持正确的所属分组色</summary>
        private void ComputeLessonBandColors()
        {
            rowBandColors = new Dictionary<RollCallRow, Color>();
            int index = 0;
            string previousKey = null;
            foreach (var row in rows)
            {
                // Only neighbouring rows are compared. For example, keys A[08:00], A[08:00],
                // B[09:00], A[08:00] give white, white, light blue, white. A key that reappears
                // later can land in either colour.
                if (previousKey != null && previousKey != row.TimeTabaleName)
                {
                    index = 1 - index;
                }
                previousKey = row.TimeTabaleName;
                rowBandColors[row] = index == 0 ? BandColorA : BandColorB;
            }
        }

        /// <summary>对系统停课的儿童行，将"到课"复选框标记为只读，使其无法被勾选</summary>
        private void ApplyRowReadOnlyStates()
        {
            // This relies on grid row i showing rows[i], which holds because the grid is bound to
            // rows and users cannot add rows. Only locked rows are touched, and a freshly bound
            // grid starts out editable.
            for (int i = 0; i < dgvRoster.Rows.Count; i++)
            {
                if (rows[i].StudentStatus != "正常")
                {
                    dgvRoster.Rows[i].Cells[colSelected.Name].ReadOnly = true;
                }
            }
        }

        /// <summary>单元格绘制格式化事件：按行分组交替浅色背景便于区分各节课程；
        /// 系统停课的行其"到课"与状态单元格置灰，状态以醒目红色文字提示</summary>
        private void dgvRoster_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            var row = dgvRoster.Rows[e.RowIndex].DataBoundItem as RollCallRow;
            if (row == null)
            {
                return;
            }
            Color bandColor;
            // If a row is missing from the dictionary, it falls back to the first band colour
            // instead of failing.
            if (!rowBandColors.TryGetValue(row, out bandColor))
            {
                bandColor = BandColorA;
            }

            string columnName = dgvRoster.Columns[e.ColumnIndex].Name;
            // In a locked row, only the checkbox and status cells turn grey, with the status text
            // drawn in red. The row's other cells keep their band colour.
            if (row.StudentStatus != "正常"
                && (columnName == colSelected.Name || columnName == colStudentStatus.Name))
            {
                e.CellStyle.BackColor = DisabledCellColor;
                if (columnName == colStudentStatus.Name) { e.CellStyle.ForeColor = Color.Red; }
            }
            else
            {
                e.CellStyle.BackColor = bandColor;
            }
        }

        /// <summary>单元格绘制事件：系统停课的行其"到课"复选框以置灰禁用的样式自行绘制
        /// （按 Selected 显示是否勾选），其余单元格交由默认绘制</summary>
        private void dgvRoster_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != colSelected.Index)
            {
                return;
            }
            var row = dgvRoster.Rows[e.RowIndex].DataBoundItem as RollCallRow;
            if (row == null || row.StudentStatus == "正常")
            {
                return;
            }

            // Only the background is painted here. The glyph is centred, so in a 60-pixel-wide
            // cell a 13-pixel glyph starts at (60 - 13) / 2 = 23 pixels from the left.
            e.PaintBackground(e.CellBounds, true);
            var state = row.Selected
                ? CheckBoxState.CheckedDisabled
                : CheckBoxState.UncheckedDisabled;
            Size glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
            Point point = new Point(
                e.CellBounds.Left + (e.CellBounds.Width - glyphSize.Width) / 2,
                e.CellBounds.Top + (e.CellBounds.Height - glyphSize.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(e.Graphics, point, state);
            // Marking the cell handled stops the default painting from drawing an enabled-looking
            // box over the disabled one.
            e.Handled = true;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTodaySchedule();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox edit still in progress, so the last click reaches
            // Selected before it is read.
            dgvRoster.EndEdit();
            if (tableList.Count == 0)
            {
                MessageBox.Show("今天没有需要点名的课表！", "信息提示");
                return;
            }

            // 把勾选结果合并回各课表的儿童列表中（到课=选中，未到课=未选中）
            foreach (var item in tableList)
            {
                // Rows are matched to slots with ReferenceEquals, so two slots with identical
                // field values still keep their own children.
                item.StudendList = rows
                    .Where(r => ReferenceEquals(r.Table, item) && r.Selected)
                    .Select(r => r.Student).ToList();
            }
            // 仅去除"没有任何一名儿童到课"的节次，其余节次照常点名
            // tableList keeps every slot, so ticks made after a refusal are still read on the next
            // submit.
            List<LessonTableTeacher> calledList = tableList.Where(item => item.StudendList.Count > 0).ToList();
            // Slots with no ticked child were left out above, so reaching here means nothing at
            // all was ticked.
            if (calledList.Count == 0)
            {
                MessageBox.Show("没有勾选任何到课儿童，无法点名！", "信息提示");
                return;
            }

            // 以服务器时间为准生成点名流水编号
            DateTime nowTime = objCallManager.GetServerTime();
            var callList = new List<TeacherCallList>();

            foreach (var objLessonTable in calledList)
            {
                string stuNames = "";
                // 已到课的儿童记录，作为 TeacherCallList.goToClassLists 一同提交
                var studentCallList = new List<GoToClassList>();
                foreach (var student in objLessonTable.StudendList)
                {
                    // The serial number is the six-digit yyMMdd of the server time, then the
                    // slot's raw TimeTabaleName (not the grid text with the start time), then the
                    // child's name in brackets. The default LessonCost is LessonPeriod ×
                    // LessonNum, for example 50 × 2 = 100.
                    var itemGoToClass = new GoToClassList
                    {
                        StudentSerialNumber = nowTime.ToString("yyMMdd") + objLessonTable.TimeTabaleName + "[" + student.StuName + "]",
                        StudentId = student.StuId,
                        StuName = student.StuName,
                        LessonNum = objLessonTable.LessonNum,
                        LessonCost = objLessonTable.LessonPeriod * objLessonTable.LessonNum
                    };
                    // Every ticked child is added to stuNames, including one that the 20103 check
                    // below leaves out of studentCallList.
                    stuNames += student.StuName + ",";

                    // 课时计算
                    if (objLessonTable.LessonType == 20103)
                    {
                        // For lesson type 20103, a child is sent only when LessonSurplus returns
                        // true; otherwise the child gets no GoToClassList entry.
                        if (objCallManager.LessonSurplus((int)student.StuId, objLessonTable.LessonId))
                        {
                            if (objLessonTable.LessonPeriod == 0)
                            {
                                // When LessonPeriod is 0, the cost is taken from the child's unit
                                // price instead, for example 2 lessons × 30 = 60.
                                itemGoToClass.LessonCost = objLessonTable.LessonNum * objCallManager.GetUnitPrice((int)student.StuId, objLessonTable.LessonId);
                            }
                            studentCallList.Add(itemGoToClass);
                        }
                    }
                    else
                    {
                        studentCallList.Add(itemGoToClass);
                    }
                }
                // Trimming the trailing comma turns "x,y," into "x,y".
                stuNames = stuNames.TrimEnd(',');

                // ActualSchoolNum counts only the children actually sent. Period1 scales the
                // period for teacher 1 by LPProportion1. Period2 is computed only when TeacherId2
                // is greater than 1 and is otherwise 0. TeacherCallDate uses the local clock,
                // while the serial numbers use server time.
                callList.Add(new TeacherCallList
                {
                    LessonTableId = objLessonTable.LessonTableId,
                    TeacherSerialNumber = nowTime.ToString("yyMMdd") + objLessonTable.TimeTabaleName + "[" + objLessonTable.TeacherId1 + "]",
                    ClassId = objLessonTable.ClassId,
                    TimeTableName = objLessonTable.TimeTabaleName,
                    LTClassName = objLessonTable.LTClassName,
                    LessonId = objLessonTable.LessonId,
                    LessonType = objLessonTable.LessonType,
                    LessonName = objLessonTable.LessonName,
                    DeductNum = objLessonTable.LessonNum,
                    DeductPeriod = objLessonTable.LessonPeriod,
                    ActualSchoolNum = studentCallList.Count,
                    StudentNames = stuNames,
                    TeacherId1 = objLessonTable.TeacherId1,
                    LPProportion1 = objLessonTable.LPProportion1,
                    TeacherId2 = objLessonTable.TeacherId2,
                    LPProportion2 = objLessonTable.LPProportion2,
                    CallListType = 0,
                    CallListName = Program.objCurrentTeacher.TeacherName,
                    Period1 = (decimal)objLessonTable.LPProportion1 * objCallManager.GetPeriod(objLessonTable.TeacherId1, objLessonTable.LessonId, studentCallList.Count),
                    Period2 = (objLessonTable.TeacherId2 != null && objLessonTable.TeacherId2 > 1)
                        ? (decimal)objLessonTable.LPProportion2 * objCallManager.GetPeriod((int)objLessonTable.TeacherId2, objLessonTable.LessonId, studentCallList.Count)
                        : 0,
                    TeacherCallDate = DateTime.Now,
                    goToClassLists = studentCallList
                });
            }

            try
            {
                // Only success reloads the schedule, which leaves every row unticked. A false
                // result or an exception shows the same message and keeps the current ticks on
                // screen.
                if (objCallManager.WebInsertTeacherCall(callList))
                {
                    MessageBox.Show("点名成功！", "信息提示");
                    // 刷新列表以反映最新点名数据
                    LoadTodaySchedule();
                }
                else
                {
                    MessageBox.Show("点名发生错误！可能网络问题，请稍后再试！", "信息提示");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("点名发生错误！可能网络问题，请稍后再试！", "信息提示");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lblInfo = new Label();
            this.btnRefresh = new Button();
            this.btnSubmit = new Button();
            this.dgvRoster = new DataGridView();
            this.colTimeTabaleName = new DataGridViewTextBoxColumn();
            this.colLTClassName = new DataGridViewTextBoxColumn();
            this.colLessonName = new DataGridViewTextBoxColumn();
            this.colStuName = new DataGridViewTextBoxColumn();
            this.colStudentStatus = new DataGridViewTextBoxColumn();
            this.colSelected = new DataGridViewCheckBoxColumn();
            ((ISupportInitialize)this.dgvRoster).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = Color.DarkGreen;
            this.lblInfo.Location = new Point(12, 17);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(65, 12);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "提示信息";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(850, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(110, 30);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "刷新课表";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = Color.FromArgb(62, 178, 73);
            this.btnSubmit.FlatStyle = FlatStyle.Flat;
            this.btnSubmit.ForeColor = Color.White;
            this.btnSubmit.Location = new Point(970, 10);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(110, 30);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "点名";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // dgvRoster
            // 
            this.dgvRoster.AllowUserToAddRows = false;
            this.dgvRoster.AllowUserToDeleteRows = false;
            this.dgvRoster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvRoster.BackgroundColor = SystemColors.ButtonFace;
            this.dgvRoster.Columns.AddRange(new DataGridViewColumn[] {
                this.colTimeTabaleName,
                this.colLTClassName,
                this.colLessonName,
                this.colStuName,
                this.colStudentStatus,
                this.colSelected});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            cellStyle.SelectionForeColor = Color.FromArgb(0, 0, 192);
            cellStyle.Font = new System.Drawing.Font("宋体", 9F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvRoster.DefaultCellStyle = cellStyle;
            this.dgvRoster.Location = new Point(12, 47);
            this.dgvRoster.Name = "dgvRoster";
            this.dgvRoster.RowTemplate.Height = 25;
            this.dgvRoster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoster.Size = new Size(1068, 600);
            this.dgvRoster.TabIndex = 3;
            this.dgvRoster.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRoster_CellFormatting);
            this.dgvRoster.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvRoster_CellPainting);
            // 
            // colTimeTabaleName
            // 
            this.colTimeTabaleName.DataPropertyName = "TimeTabaleName";
            this.colTimeTabaleName.HeaderText = "节次";
            this.colTimeTabaleName.Name = "colTimeTabaleName";
            this.colTimeTabaleName.ReadOnly = true;
            this.colTimeTabaleName.Width = 130;
            // 
            // colLTClassName
            // 
            this.colLTClassName.DataPropertyName = "LTClassName";
            this.colLTClassName.HeaderText = "课表名称";
            this.colLTClassName.Name = "colLTClassName";
            this.colLTClassName.ReadOnly = true;
            this.colLTClassName.Width = 220;
            // 
            // colLessonName
            // 
            this.colLessonName.DataPropertyName = "LessonName";
            this.colLessonName.HeaderText = "课程";
            this.colLessonName.Name = "colLessonName";
            this.colLessonName.ReadOnly = true;
            this.colLessonName.Width = 150;
            // 
            // colStuName
            // 
            this.colStuName.DataPropertyName = "StuName";
            this.colStuName.HeaderText = "儿童姓名";
            this.colStuName.Name = "colStuName";
            this.colStuName.ReadOnly = true;
            this.colStuName.Width = 100;
            // 
            // colStudentStatus
            // 
            this.colStudentStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colStudentStatus.DataPropertyName = "StudentStatus";
            this.colStudentStatus.HeaderText = "状态";
            this.colStudentStatus.Name = "colStudentStatus";
            this.colStudentStatus.ReadOnly = true;
            // 
            // colSelected
            // 
            this.colSelected.DataPropertyName = "Selected";
            this.colSelected.HeaderText = "到课";
            this.colSelected.Name = "colSelected";
            this.colSelected.Width = 60;
            // 
            // FrmRollCall
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1092, 665);
            this.Controls.Add(this.dgvRoster);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblInfo);
            this.Name = "FrmRollCall";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "点名";
            ((ISupportInitialize)this.dgvRoster).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>点名列表的一行视图：当前课表的一名儿童（带“到课”复选框）</summary>
        private class RollCallRow
        {
            public LessonTableTeacher Table { get; set; }
            public LessonTableStudent Student { get; set; }
            /// <summary>
            /// This is the grid text and also the band key. A start of "08:30:00" is cut to
            /// "08:30", so slot A becomes "A[08:30]". A start shorter than five characters is kept
            /// whole, and a null or empty start gives the plain slot name.
            /// </summary>
            public string TimeTabaleName
            {
                get
                {
                    string begin = Table.TimeTableBegin;
                    if (!string.IsNullOrEmpty(begin))
                    {
                        begin = begin.Length >= 5 ? begin.Substring(0, 5) : begin;
                        return Table.TimeTabaleName + "[" + begin + "]";
                    }
                    return Table.TimeTabaleName;
                }
            }
            public string LTClassName { get { return Table.LTClassName; } }
            public string LessonName { get { return Table.LessonName; } }
            public string StuName { get { return Student.StuName; } }
            /// <summary>
            /// This value is compared with 正常 to decide locking, formatting and custom painting.
            /// </summary>
            public string StudentStatus { get { return Student.StudentStatus; } }
            public bool Selected { get; set; }
        }
    }
}
