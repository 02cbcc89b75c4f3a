/*
 * Shows a full-screen, auto-scrolling list of students with their diagnoses and plans, taken from
 * a list of SiBigScreen records. The constructor only stores the list; OnLoad builds the
 * three-column grid from it, and OnResize and RefreshDate resize the font to the screen height.
 * When that font leaves rows hidden, a 3-second timer scrolls the grid one row at a time and wraps
 * back to the top. AutoUpdate(true) starts a 5-second timer that finds the current lesson period
 * and, when the period changes, reloads that period's students through RefreshDate.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms 
{ 
    public partial class FrmSiBigScreen : Form
    {
        LessonTableManager objLessonTableManager = new LessonTableManager();
        /// <summary>
        /// Must be non-null before the form loads, because InitializeTable enumerates it.
        /// </summary>
        private List<SiBigScreen> data;
        private Timer updateTimer = new Timer();
        /// <summary>
        /// Scroll timer; AdjustDataGridViewFont replaces it each time rows overflow.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Index of the top displayed row; it is kept across refreshes, and Timer_Tick wraps it to
        /// 0 when it passes the new last row.
        /// </summary>
        private int currentRow;
        private int totalRows;
        private SiManager objSiManager = new SiManager();
        private List<TimeTable> timeTable;
        /// <summary>
        /// Last period loaded; it is compared by reference, so the same object matched again does
        /// not reload.
        /// </summary>
        private TimeTable NowTable;
        public FrmSiBigScreen(List<SiBigScreen> data)
        {
            InitializeComponent();
            this.data = data;
        }
        #region 更新数据
        //数据自动更新，关闭窗口后需要关闭定时器
        public void AutoUpdate(bool AutoUpdate)
        {
            if (AutoUpdate == true)
            {
                // Reads ClassId.Value, which throws if the teacher has no class.
                timeTable = objLessonTableManager.GetTimeTables(Program.objCurrentTeacher.PostType, Program.objCurrentTeacher.ClassId.Value);
                if (timeTable != null)
                {
                    SetupUpdateTimer();
                }
            }
            else
            {
                // Stopping does not remove the Tick handler, so the 5-second timer can be
                // restarted.
                updateTimer?.Stop();
            }
        }
        private void SetupUpdateTimer()
        {
            updateTimer.Interval = 5000;// 每5秒钟执行一次
            updateTimer.Tick += UpdateTimer_Tick;
            updateTimer.Start();
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Minutes since midnight, for example 08:45 gives 525.
                int NowTime = DateTime.Now.Hour * 60 + DateTime.Now.Minute;
                // Both bounds are strict: a period "08:30"–"09:15" (510–555) matches at 525 but
                // not at exactly 510 or 555.
                var currentTable = timeTable.FirstOrDefault((TimeTable b) => TimeStringToMinutes(b.BeginDate) < NowTime && TimeStringToMinutes(b.EndDate) > NowTime);
                if (currentTable != null && currentTable != NowTable)
                {
                    NowTable = currentTable;
                    // The student ids are joined into one comma-separated string for
                    // GetSiBigScreens.
                    var studentIds = objLessonTableManager.GetLessonTableStudents(currentTable.TimeTableId, Program.objCurrentTeacher.PostType).Select((LessonTableStudent b)=>b.StuId.ToString()).ToList();
                    data = objSiManager.GetSiBigScreens(string.Join(",", studentIds));
                    RefreshDate(data);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a malformed time string, stops automatic updates for good.
                updateTimer?.Stop();
            }
        }

        /// <summary>
        /// Expects "H:mm" text, for example "14:05" gives 845; input without a colon or with
        /// non-numeric parts throws.
        /// </summary>
        private int TimeStringToMinutes(string timeString)
        {
            var components = timeString.Split(':');
            var hours = int.Parse(components[0]);
            var mins = int.Parse(components[1]);
            return hours * 60 + mins;
        }
        #endregion

        #region 全屏显示
        const int WM_SYSCOMMAND = 0x0112;
        const int SC_MAXIMIZE = 0xF030;
        const int SC_RESTORE = 0xF120;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND && m.WParam.ToInt32() == SC_MAXIMIZE)
            { 
                // The border changes before base.WndProc maximizes, so the maximized window covers
                // the whole screen without a title bar.
                FormBorderStyle = FormBorderStyle.None;// 隐藏标题栏和状态栏
            }
            else if (m.Msg == WM_SYSCOMMAND && m.WParam.ToInt32() == SC_RESTORE)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
            }
            base.WndProc(ref m);
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeForm();
            InitializeTable();
        }
        private void InitializeForm()
        {
            BackColor = Color.Blue;
            // KeyPreview lets the form see Escape even while the grid has focus.
            KeyPreview = true;
            KeyDown += FrmSiBigScreen_KeyDown;
        }
        private void FrmSiBigScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape only restores the border; the window stays maximized.
                FormBorderStyle = FormBorderStyle.Sizable;
            }
        }
        #region 数据更新
        public void RefreshDate(List<SiBigScreen> updatedata) 
        {
            // The scroll timer stops here; AdjustDataGridViewFont starts it again if the new rows
            // overflow.
            timer?.Stop();
            data = updatedata;
            dgvBigScreen.Rows.Clear();
            foreach (var row in data)
            {
                dgvBigScreen.Rows.Add(row.StudentName, row.SiCDdatabaseNames, row.ContentNames);
            }
            AdjustDataGridViewFont();
        }
        #endregion 数据更新
        #region DataGridView属性
        private void InitializeTable() 
        {
            
            dgvBigScreen.ColumnCount = 3;
            dgvBigScreen.Columns[0].Name = "姓名";
            dgvBigScreen.Columns[1].Name = "诊断";
            dgvBigScreen.Columns[2].Name = "方案";

            dgvBigScreen.DefaultCellStyle.ForeColor = Color.White;
            dgvBigScreen.DefaultCellStyle.BackColor = Color.Blue;
            dgvBigScreen.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            foreach (var row in data)
            {
                dgvBigScreen.Rows.Add(row.StudentName, row.SiCDdatabaseNames, row.ContentNames);
            }
            dgvBigScreen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvBigScreen.ScrollBars = ScrollBars.Vertical;
            dgvBigScreen.AllowUserToAddRows = false;
            dgvBigScreen.AllowUserToDeleteRows = false;
            dgvBigScreen.ReadOnly = true;
            dgvBigScreen.MultiSelect = false;
            dgvBigScreen.RowHeadersVisible = false;
            dgvBigScreen.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            dgvBigScreen.EnableHeadersVisualStyles = false;
            dgvBigScreen.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkBlue;
            dgvBigScreen.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvBigScreen.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", dgvBigScreen.DefaultCellStyle.Font.Size, FontStyle.Bold);
            dgvBigScreen.DefaultCellStyle.Font = new Font(dgvBigScreen.DefaultCellStyle.Font.FontFamily, dgvBigScreen.DefaultCellStyle.Font.Size);
            // Rows are 1.6 times the font height, the same ratio AdjustDataGridViewFont keeps.
            dgvBigScreen.RowTemplate.Height = (int)(dgvBigScreen.DefaultCellStyle.Font.Height * 1.6);
            dgvBigScreen.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // At the designer width of 984 pixels this gives 118, 295 and 570 pixels.
            dgvBigScreen.Columns[0].Width = (int)(dgvBigScreen.Width * 0.12);
            dgvBigScreen.Columns[1].Width = (int)(dgvBigScreen.Width * 0.3);
            dgvBigScreen.Columns[2].Width = (int)(dgvBigScreen.Width * 0.58);
        }
        #endregion DataGridView属性

        #region 计算字体
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustDataGridViewFont();
        }
        private void AdjustDataGridViewFont()
        {
            int screenHeight = Screen.FromControl(this).Bounds.Height;
            int rowCount = 30;
            // Integer division before the float assignment: a 1080-pixel screen gives 1080 / 30 =
            // 36, and 1050 gives 35, not 35.0 or 35.5. Rows are 1.6 lines of that font high.
            float fontSize = screenHeight / rowCount;
            dgvBigScreen.DefaultCellStyle.Font = new Font(dgvBigScreen.DefaultCellStyle.Font.FontFamily, fontSize);
            dgvBigScreen.RowTemplate.Height = (int)(dgvBigScreen.DefaultCellStyle.Font.Height * 1.6);
            dgvBigScreen.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", dgvBigScreen.DefaultCellStyle.Font.Size, FontStyle.Bold);
            // Header height matches a data row.
            dgvBigScreen.ColumnHeadersHeight = dgvBigScreen.RowTemplate.Height;
            totalRows = dgvBigScreen.RowCount;
            // DisplayedRowCount(true) also counts partly visible rows, so scrolling starts only
            // when at least one row is entirely off screen.
            if (dgvBigScreen.DisplayedRowCount(true)< totalRows)
            {
                // The old timer stops before a new one is created, so only one scroll timer ticks.
                timer?.Stop();
                SetupScrollTimer();
            }
        }
        #endregion 计算字体

        #region 自动滚动行

        private void SetupScrollTimer()
        {
            timer = new Timer();
            timer.Interval = 3000; // 设置滚动速度，单位为毫秒
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // 向前滚动
                if (currentRow < totalRows - 1)
                {
                    currentRow++;
                    dgvBigScreen.FirstDisplayedScrollingRowIndex = currentRow;
                }
                else
                {
                    currentRow = 0;
                    dgvBigScreen.FirstDisplayedScrollingRowIndex = 0;
                }
            }
            catch (Exception)
            {
                // Setting FirstDisplayedScrollingRowIndex can throw, for example when the grid has
                // no rows; scrolling then stops until the next overflow check.
                timer?.Stop();
                return;
            }
        }
        #endregion 自动滚动行
    }
}
