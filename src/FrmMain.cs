/*
 * Serves as the main MDI window of the rehabilitation teacher client. It turns the menus on or off
 * and shows or hides them from Program.objCurrentTeacher. The constructor disables whole top-level
 * menus by post type and disables assessment items for the Kcc goal type. SetMenu then shows or
 * hides those same items from permission bits. Each menu click handler creates a fresh child form,
 * hands it to OpenForm, and then sets the window title. OpenForm closes any existing children, so
 * only one child form is shown at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using RehabilitationTms.Si;
using RehabilitationTms.One;
using RehabilitationTms.Tms;
using System.Reflection;
using Models;
using RehabilitationTms.Family;
using Common;
using RehabilitationTms.UserCenter;
using RehabilitationTms.Dialog;

namespace RehabilitationTms
{
    public class FrmMain : Form
    {
        /// <summary>
        /// Holds the designer components that need disposing, here the tool tip. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripStatusLabel tslbl;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem tsmi_System;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolTip toolTip;
        /// <summary>
        /// Top-level dropdown for the language and cognition lessons. The constructor disables it
        /// for post types outside its allowed set, which also makes every item under it
        /// unreachable.
        /// </summary>
        private ToolStripMenuItem tsmi_One;
        private ToolStripMenuItem tsmiOnePlan;
        private ToolStripMenuItem tsmiLogManager;
        private ToolStripMenuItem tsmi_Si;
        private ToolStripMenuItem tsmiSiGoal;
        private ToolStripMenuItem tsmiSiLog;
        private ToolStripMenuItem tsmiAddPanl;
        private ToolStripMenuItem tsmi_Group;
        private ToolStripMenuItem tsmiGroupLesson;
        private ToolStripMenuItem tsmiGroupLessonManager;
        private ToolStripMenuItem tsmi_Enhanced;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmiSiView;
        private ToolStripMenuItem tsmiUpdate;
        private ToolStripMenuItem tsmiEnhancedAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiAbllsr;
        private ToolStripMenuItem tsmiVBMAPP;
        /// <summary>
        /// This item's Visible state comes from bit 0 of ScPermission in SetMenu. Its Enabled state
        /// is also cleared for the Kcc goal type.
        /// </summary>
        private ToolStripMenuItem tsmiSi;
        private ToolStripMenuItem tsmiLanguageLadder;
        private ToolStripMenuItem tsmiPEP3;
        private ToolStripMenuItem tsmiLacId;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiMonthlyRecord;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsmi_Family;
        private ToolStripMenuItem tsmiFamilyLink;
        private ToolStripMenuItem tsmiFamilyResource;
        private ToolStripMenuItem tsmiChildDevelopment;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem tsmiOnePhaseSummary;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmi_BasicInfo;
        private ToolStripMenuItem tsmiMyStudents;
        private ToolStripMenuItem tsmiChildPayment;
        private ToolStripMenuItem tsmiTeacherInfo;
        private ToolStripMenuItem tsmi_FinanceCenter;
        private ToolStripMenuItem tsmiRollCall;
        private ToolStripMenuItem tsmiRollCallQuery;
        private ToolStripMenuItem tsmiIncome;
        private ToolStripMenuItem tsmiSalaryView;
        private ToolStripMenuItem tsmiLessonStatistics;
        private ToolStripMenuItem tsmiTempRollCall;

        #region 窗体

        /// <summary>
        /// Program.objCurrentTeacher must already be set when this runs. InitializeComponent has to
        /// come first because every menu field is null until it creates them.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // Shows the class name in brackets and then the teacher name. For example, class "A1"
            // and teacher "T" give "当前用户：[A1] T".
            tslbl.Text = "当前用户：[" + Program.objCurrentTeacher.ClassName + "] " + Program.objCurrentTeacher.TeacherName;

            #region 根据岗位级别设置菜单可用性

            // The language and cognition menu stays enabled only for three post types: language
            // and cognition teacher, assistant teacher and resource teacher. Any other PostType
            // value disables the whole dropdown.
            if ( Program.objCurrentTeacher.PostType != (int) PostType.语言认知教师
                 && Program.objCurrentTeacher.PostType != (int) PostType.辅助教师
                 && Program.objCurrentTeacher.PostType != (int) PostType.资源教师)
            {
                tsmi_One.Enabled = false;
            }
            // Same pattern for the sensory motor menu. Only sensory motor, assistant and resource
            // teachers keep it enabled.
            if ( Program.objCurrentTeacher.PostType != (int) PostType.感知运动教师
                 && Program.objCurrentTeacher.PostType != (int) PostType.辅助教师
                 && Program.objCurrentTeacher.PostType != (int) PostType.资源教师)
            {
                tsmi_Si.Enabled = false;
            }
            // The group lesson menu is kept only for group education teachers and resource
            // teachers. Assistant teachers lose it here, unlike the two menus above.
            if ( Program.objCurrentTeacher.PostType != (int) PostType.集体教育教师 && 
                Program.objCurrentTeacher.PostType != (int) PostType.资源教师)
            {
                tsmi_Group.Enabled = false;
            }
            // For the Kcc goal type, six assessment items are disabled. This sets Enabled only,
            // and SetMenu below sets Visible independently, so an item can end up visible but
            // greyed out.
            if (Program.objCurrentTeacher.GoalType == (int)ServiceType.Kcc)
            {
                tsmiAbllsr.Enabled = false;
                tsmiPEP3.Enabled = false;
                tsmiVBMAPP.Enabled = false;
                tsmiLacId.Enabled = false;
                tsmiLanguageLadder.Enabled = false;
                tsmiSi.Enabled = false;
            }

            // Runs after the enable checks. Visibility and enabled state are separate properties,
            // so neither step undoes the other.
            SetMenu(Program.objCurrentTeacher.ScPermission);
            #endregion
        }

        /// <summary>
        /// Maps one bit per item: bit 0 tsmiSi, bit 1 language ladder, bit 2 ABLLSR, bit 3 PEP3,
        /// bit 4 VBMAPP, bit 5 LacId. For example, ScPermission 5 (binary 101) shows tsmiSi and
        /// ABLLSR and hides the other four. Zero hides all six, and bits above 5 are ignored. This
        /// overrides the designer's starting Visible=false on VBMAPP and PEP3.
        /// </summary>
        private void SetMenu(int ScPermission)
        {
            tsmiSi.Visible = (ScPermission & (1 << 0)) != 0;
            tsmiLanguageLadder.Visible = (ScPermission & (1 << 1)) != 0;
            tsmiAbllsr.Visible = (ScPermission & (1 << 2)) != 0;
            tsmiPEP3.Visible = (ScPermission & (1 << 3)) != 0;
            tsmiVBMAPP.Visible = (ScPermission & (1 << 4)) != 0;
            tsmiLacId.Visible = (ScPermission & (1 << 5)) != 0;
        }

        /// <summary>
        /// Every child form is closed before the new one is attached, so the main window never
        /// holds more than one. Clearing TopLevel and the border, then docking to Fill, makes the
        /// child fill the MDI client area like an embedded page. Callers set this.Text only after
        /// this returns.
        /// </summary>
        private void OpenForm(Form objFrm)
        {
            foreach (Form frm in MdiChildren)
            {
                frm.Close();
            }

            objFrm.TopLevel = false;
            objFrm.FormBorderStyle = FormBorderStyle.None;
            objFrm.MdiParent = this;
            objFrm.Dock = DockStyle.Fill;
            objFrm.Show();
        }

        #endregion 窗体

        #region 一对一训练

        /// <summary>
        /// 一对一训练 目标查询
        /// </summary>
        private void tsmiOnePlan_Click(object sender, EventArgs e)
        {
            // Every navigation handler below follows these steps. A new instance is created on
            // each click, so a child form's state is not kept between visits.
            FrmOnePlan frm = new FrmOnePlan();
            OpenForm(frm);
            // The "[查看目标]" and "[日志管理]" titles are also used by the sensory motor handlers. The
            // title alone does not tell which module is open.
            this.Text = @"康复师业务系统－－[查看目标]";
        }

        /// <summary>
        /// 一对一训练 训练日志
        /// </summary>
        private void tsmiLogManager_Click(object sender, EventArgs e)
        {
            FrmOneManager frm = new FrmOneManager();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[日志管理]";
        }

        #endregion 一对一训练

        #region 感统训练

        /// <summary>
        /// 感统训练 目标查询
        /// </summary>
        private void tsmiSiGoal_Click(object sender, EventArgs e)
        {
            FrmSiGoal frm = new FrmSiGoal();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[查看目标]";
        }

        /// <summary>
        /// 感统训练 训练日志
        /// </summary>
        private void tsmiSiLog_Click(object sender, EventArgs e)
        {
            FrmSiManager frm = new FrmSiManager();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[日志管理]";
        }

        /// <summary>
        /// 感统训练 方案大屏
        /// </summary>
        private void tsmiSiView_Click(object sender, EventArgs e)
        {
            FrmSiView frm = new FrmSiView();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[感统大屏]";
        }

        /// <summary>
        /// 感统训练 添加方案
        /// </summary>
        private void tsmiAddPanl_Click(object sender, EventArgs e)
        {
            FrmSiAddResource frm = new FrmSiAddResource();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[添加方案]";
        }

        #endregion 感统训练

        #region 集体活动课

        /// <summary>
        /// 教案库管理
        /// </summary>
        private void tsmiGroupLesson_Click(object sender, EventArgs e)
        {
            FrmGroupLessonDB frm = new FrmGroupLessonDB();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[教案库管理]";
        }

        /// <summary>
        /// 生成教案
        /// </summary>
        private void tsmiGroupLessonManager_Click(object sender, EventArgs e)
        {
            FrmGroupLessonManager frm = new FrmGroupLessonManager();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[生成教案]";
        }

        #endregion 集体活动课

        #region 强化管理

        /// <summary>
        /// 强化管理
        /// </summary>
        private void tsmiEnhancedAdd_Click(object sender, EventArgs e)
        {
            FrmRegistrationReinforced frm = new FrmRegistrationReinforced();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[强化物登记]";
        }

        #endregion 强化管理

        #region 帮助中心

        /// <summary>
        /// 获取版本信息
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modally with ShowDialog instead of through OpenForm, so the current child
            // form stays open behind it.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// 软件更新
        /// </summary>
        private void tsmiUpdate_Click(object sender, EventArgs e)
        {
            string currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The update record is looked up by the client's product name string through
            // SysAdminManager.
            UpdateSystem objUpdate = new SysAdminManager().GetUpdateSystem("数字化康复系统教师端");
            if (objUpdate.LastVesion != currentVersion)
            {
                if (MessageBox.Show("软件有的新版本可用，你想下载吗?", "可用更新", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The download path from the update record is passed to FrmUpdate, which is
                    // shown modally. Answering No skips it with no further message.
                    FrmUpdate frm = new FrmUpdate(objUpdate.DownPath);
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("当前软件已是最新版本，不需要更新！", "更新");
            }
        }

        #endregion 帮助中心

        #region ABLLSR管理

        private void tsmiAbllsr_Click(object sender, EventArgs e)
        {
            FrmAbllsr frm = new FrmAbllsr();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[Abllsr目标管理]";
        }

        #endregion ABLLSR管理

        #region VBMAPP 管理

        private void tsmiVBMAPP_Click(object sender, EventArgs e)
        {
            FrmVBMAPP frm = new FrmVBMAPP();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[VBMAPP目标管理]";
        }

        #endregion VBMAPP 管理

        #region 感统目标管理

        private void tsmiSi_Click(object sender, EventArgs e)
        {
            FrmSi frm = new FrmSi();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[感统目标管理]";
        }

        #endregion 感统目标管理

        #region 语言阶梯目标管理

        private void tsmiLanguageLadder_Click(object sender, EventArgs e)
        {
            FrmLanguageLadder frm = new FrmLanguageLadder();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[语言阶梯目标管理]";
        }

        #endregion 语言阶梯目标管理

        #region PEP3管理

        private void tsmiPEP3_Click(object sender, EventArgs e)
        {
            FrmPEP3 frm = new FrmPEP3();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[PEP3目标管理]";
        }

        #endregion PEP3管理

        #region 智障儿童学习能力管理

        private void tsmiLacId_Click(object sender, EventArgs e)
        {
            FrmLacId frm = new FrmLacId();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[智障儿童学习能力目标管理]";
        }

        #endregion 智障儿童学习能力管理

        #region 月报管理

        private void tsmiMonthlyRecord_Click(object sender, EventArgs e)
        {
            FrmMonthlyRecordManager frm = new FrmMonthlyRecordManager();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[月记录管理]";
        }

        #endregion 月报管理

        #region 家庭指导

        private void tsmiFamilyResource_Click(object sender, EventArgs e)
        {
            FrmFamilyResouce frm = new FrmFamilyResouce();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[家庭指导模版库]";
        }

        private void tsmiFamilyLink_Click(object sender, EventArgs e)
        {
            FrmFamilyLink frm = new FrmFamilyLink();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[家庭指导管理]";
        }

        #endregion 家庭指导

        #region 儿童发展纲要

        private void tsmiChildDevelopment_Click(object sender, EventArgs e)
        {
            FrmChildDevelopment frm = new FrmChildDevelopment();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[儿童发展纲要目标管理]";
        }

        #endregion 儿童发展纲要

        #region 阶段总结

        private void tsmiOnePhaseSummary_Click(object sender, EventArgs e)
        {
            FrmOnePhaseSummary frm = new FrmOnePhaseSummary();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[阶段总结]";
        }

        #endregion 阶段总结

        #region 退出系统

        /// <summary>
        /// DisableAutoLogin is called while the application is still running, before
        /// Application.Exit closes its forms. This handler is the only place in this class that
        /// calls it, so closing the window another way does not.
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            FrmUserLogin.DisableAutoLogin();
            Application.Exit();
        }

        #endregion 退出系统

        #region 我的学生

        private void tsmiMyStudents_Click(object sender, EventArgs e)
        {
            FrmMyStudents frm = new FrmMyStudents();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[儿童信息]";
        }

        private void tsmiChildPayment_Click(object sender, EventArgs e)
        {
            FrmChildPayment frm = new FrmChildPayment();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[儿童费用]";
        }

        #endregion 我的学生

        #region 个人信息

        private void tsmiTeacherInfo_Click(object sender, EventArgs e)
        {
            FrmTeacherInfo frm = new FrmTeacherInfo();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[个人信息]";
        }

        #endregion 个人信息

        #region 费用中心

        private void tsmiRollCall_Click(object sender, EventArgs e)
        {
            FrmRollCall frm = new FrmRollCall();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[点名]";
        }

        private void tsmiRollCallQuery_Click(object sender, EventArgs e)
        {
            FrmRollCallQuery frm = new FrmRollCallQuery();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[点名查询]";
        }

        private void tsmiIncome_Click(object sender, EventArgs e)
        {
            FrmIncome frm = new FrmIncome();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[查看收入]";
        }

        private void tsmiSalaryView_Click(object sender, EventArgs e)
        {
            FrmSalaryView frm = new FrmSalaryView();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[查看工资]";
        }

        private void tsmiLessonStatistics_Click(object sender, EventArgs e)
        {
            FrmLessonStatistics frm = new FrmLessonStatistics();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[课时统计]";
        }

        private void tsmiTempRollCall_Click(object sender, EventArgs e)
        {
            FrmTempRollCall frm = new FrmTempRollCall();
            OpenForm(frm);
            this.Text = @"康复师业务系统－－[临时点名]";
        }

        #endregion 费用中心

        #region 窗体设计

        /// <summary>
        /// Only the components container is disposed explicitly. The menu and status strips are in
        /// Controls and are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu tree, wires each item's Click handler, and marks the form as an MDI
        /// container, which OpenForm needs in order to attach children. VBMAPP and PEP3 start
        /// hidden until SetMenu runs. The family menu starts hidden, and nothing in this class
        /// changes that.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip = new MenuStrip();
            this.tsmi_One = new ToolStripMenuItem();
            this.tsmiOnePlan = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsmiLogManager = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsmiMonthlyRecord = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsmiAbllsr = new ToolStripMenuItem();
            this.tsmiVBMAPP = new ToolStripMenuItem();
            this.tsmiPEP3 = new ToolStripMenuItem();
            this.tsmiLanguageLadder = new ToolStripMenuItem();
            this.tsmiLacId = new ToolStripMenuItem();
            this.tsmiChildDevelopment = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.tsmiOnePhaseSummary = new ToolStripMenuItem();
            this.tsmi_Si = new ToolStripMenuItem();
            this.tsmiSi = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsmiSiGoal = new ToolStripMenuItem();
            this.tsmiSiLog = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsmiSiView = new ToolStripMenuItem();
            this.tsmiAddPanl = new ToolStripMenuItem();
            this.tsmi_Group = new ToolStripMenuItem();
            this.tsmiGroupLesson = new ToolStripMenuItem();
            this.tsmiGroupLessonManager = new ToolStripMenuItem();
            this.tsmi_Enhanced = new ToolStripMenuItem();
            this.tsmiEnhancedAdd = new ToolStripMenuItem();
            this.tsmi_Family = new ToolStripMenuItem();
            this.tsmiFamilyLink = new ToolStripMenuItem();
            this.tsmiFamilyResource = new ToolStripMenuItem();
            this.tsmi_BasicInfo = new ToolStripMenuItem();
            this.tsmiMyStudents = new ToolStripMenuItem();
            this.tsmiChildPayment = new ToolStripMenuItem();
            this.tsmiTeacherInfo = new ToolStripMenuItem();
            this.tsmi_FinanceCenter = new ToolStripMenuItem();
            this.tsmiRollCall = new ToolStripMenuItem();
            this.tsmiRollCallQuery = new ToolStripMenuItem();
            this.tsmiIncome = new ToolStripMenuItem();
            this.tsmiSalaryView = new ToolStripMenuItem();
            this.tsmiLessonStatistics = new ToolStripMenuItem();
            this.tsmiTempRollCall = new ToolStripMenuItem();
            this.tsmi_System = new ToolStripMenuItem();
            this.contentsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.tsmiUpdate = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.tsmiExit = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.tslbl = new ToolStripStatusLabel();
            this.toolTip = new ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.tsmi_One,
            this.tsmi_Si,
            this.tsmi_Group,
            this.tsmi_Enhanced,
            this.tsmi_Family,
            this.tsmi_BasicInfo,
            this.tsmi_FinanceCenter,
            this.tsmi_System});
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(1184, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // tsmi_One
            // 
            this.tsmi_One.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiOnePlan,
            this.toolStripSeparator5,
            this.tsmiLogManager,
            this.toolStripSeparator4,
            this.tsmiMonthlyRecord,
            this.toolStripSeparator1,
            this.tsmiAbllsr,
            this.tsmiVBMAPP,
            this.tsmiPEP3,
            this.tsmiLanguageLadder,
            this.tsmiLacId,
            this.tsmiChildDevelopment,
            this.toolStripSeparator6,
            this.tsmiOnePhaseSummary});
            this.tsmi_One.Name = "tsmi_One";
            this.tsmi_One.Size = new Size(98, 21);
            this.tsmi_One.Text = "语言认知课(&O)";
            // 
            // tsmiOnePlan
            // 
            this.tsmiOnePlan.Name = "tsmiOnePlan";
            this.tsmiOnePlan.Size = new Size(212, 22);
            this.tsmiOnePlan.Text = "查看目标(&F)";
            this.tsmiOnePlan.Click += new EventHandler(this.tsmiOnePlan_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(209, 6);
            // 
            // tsmiLogManager
            // 
            this.tsmiLogManager.Name = "tsmiLogManager";
            this.tsmiLogManager.Size = new Size(212, 22);
            this.tsmiLogManager.Text = "日志管理(&M)";
            this.tsmiLogManager.Click += new EventHandler(this.tsmiLogManager_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(209, 6);
            // 
            // tsmiMonthlyRecord
            // 
            this.tsmiMonthlyRecord.Name = "tsmiMonthlyRecord";
            this.tsmiMonthlyRecord.Size = new Size(212, 22);
            this.tsmiMonthlyRecord.Text = "月记录管理（&Y）";
            this.tsmiMonthlyRecord.Click += new EventHandler(this.tsmiMonthlyRecord_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(209, 6);
            // 
            // tsmiAbllsr
            // 
            this.tsmiAbllsr.Name = "tsmiAbllsr";
            this.tsmiAbllsr.Size = new Size(212, 22);
            this.tsmiAbllsr.Text = "ABLLSR目标管理(&A)";
            this.tsmiAbllsr.Click += new EventHandler(this.tsmiAbllsr_Click);
            // 
            // tsmiVBMAPP
            // 
            this.tsmiVBMAPP.Name = "tsmiVBMAPP";
            this.tsmiVBMAPP.Size = new Size(212, 22);
            this.tsmiVBMAPP.Text = "VBMAPP目标管理(&V)";
            this.tsmiVBMAPP.Visible = false;
            this.tsmiVBMAPP.Click += new EventHandler(this.tsmiVBMAPP_Click);
            // 
            // tsmiPEP3
            // 
            this.tsmiPEP3.Name = "tsmiPEP3";
            this.tsmiPEP3.Size = new Size(212, 22);
            this.tsmiPEP3.Text = "PEP3目标管理(&P)";
            this.tsmiPEP3.Visible = false;
            this.tsmiPEP3.Click += new EventHandler(this.tsmiPEP3_Click);
            // 
            // tsmiLanguageLadder
            // 
            this.tsmiLanguageLadder.Name = "tsmiLanguageLadder";
            this.tsmiLanguageLadder.Size = new Size(212, 22);
            this.tsmiLanguageLadder.Text = "语言阶梯目标管理(&L)";
            this.tsmiLanguageLadder.Click += new EventHandler(this.tsmiLanguageLadder_Click);
            // 
            // tsmiLacId
            // 
            this.tsmiLacId.Name = "tsmiLacId";
            this.tsmiLacId.Size = new Size(212, 22);
            this.tsmiLacId.Text = "智障学能目标管理(&Z)";
            this.tsmiLacId.Click += new EventHandler(this.tsmiLacId_Click);
            // 
            // tsmiChildDevelopment
            // 
            this.tsmiChildDevelopment.Name = "tsmiChildDevelopment";
            this.tsmiChildDevelopment.Size = new Size(212, 22);
            this.tsmiChildDevelopment.Text = "儿童发展纲要目标管理(&C)";
            this.tsmiChildDevelopment.Click += new EventHandler(this.tsmiChildDevelopment_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(209, 6);
            // 
            // tsmiOnePhaseSummary
            // 
            this.tsmiOnePhaseSummary.Name = "tsmiOnePhaseSummary";
            this.tsmiOnePhaseSummary.Size = new Size(212, 22);
            this.tsmiOnePhaseSummary.Text = "阶段总结(&T)";
            this.tsmiOnePhaseSummary.Click += new EventHandler(this.tsmiOnePhaseSummary_Click);
            // 
            // tsmi_Si
            // 
            this.tsmi_Si.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiSi,
            this.toolStripSeparator2,
            this.tsmiSiGoal,
            this.tsmiSiLog,
            this.toolStripSeparator3,
            this.tsmiSiView,
            this.tsmiAddPanl});
            this.tsmi_Si.Name = "tsmi_Si";
            this.tsmi_Si.Size = new Size(108, 21);
            this.tsmi_Si.Text = "感知运动课（&I）";
            // 
            // tsmiSi
            // 
            this.tsmiSi.Name = "tsmiSi";
            this.tsmiSi.Size = new Size(163, 22);
            this.tsmiSi.Text = "感统目标管理(&S)";
            this.tsmiSi.Click += new EventHandler(this.tsmiSi_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(160, 6);
            // 
            // tsmiSiGoal
            // 
            this.tsmiSiGoal.Name = "tsmiSiGoal";
            this.tsmiSiGoal.Size = new Size(163, 22);
            this.tsmiSiGoal.Text = "添加日志(&L)";
            this.tsmiSiGoal.Click += new EventHandler(this.tsmiSiGoal_Click);
            // 
            // tsmiSiLog
            // 
            this.tsmiSiLog.Name = "tsmiSiLog";
            this.tsmiSiLog.Size = new Size(163, 22);
            this.tsmiSiLog.Text = "管理日志(&M)";
            this.tsmiSiLog.Click += new EventHandler(this.tsmiSiLog_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(160, 6);
            // 
            // tsmiSiView
            // 
            this.tsmiSiView.Name = "tsmiSiView";
            this.tsmiSiView.Size = new Size(163, 22);
            this.tsmiSiView.Text = "方案大屏(&V)";
            this.tsmiSiView.Click += new EventHandler(this.tsmiSiView_Click);
            // 
            // tsmiAddPanl
            // 
            this.tsmiAddPanl.Name = "tsmiAddPanl";
            this.tsmiAddPanl.Size = new Size(163, 22);
            this.tsmiAddPanl.Text = "添加方案(&A)";
            this.tsmiAddPanl.Click += new EventHandler(this.tsmiAddPanl_Click);
            // 
            // tsmi_Group
            // 
            this.tsmi_Group.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiGroupLesson,
            this.tsmiGroupLessonManager});
            this.tsmi_Group.Name = "tsmi_Group";
            this.tsmi_Group.Size = new Size(97, 21);
            this.tsmi_Group.Text = "集体活动课(&G)";
            // 
            // tsmiGroupLesson
            // 
            this.tsmiGroupLesson.Name = "tsmiGroupLesson";
            this.tsmiGroupLesson.Size = new Size(150, 22);
            this.tsmiGroupLesson.Text = "教案库管理(&L)";
            this.tsmiGroupLesson.Click += new EventHandler(this.tsmiGroupLesson_Click);
            // 
            // tsmiGroupLessonManager
            // 
            this.tsmiGroupLessonManager.Name = "tsmiGroupLessonManager";
            this.tsmiGroupLessonManager.Size = new Size(150, 22);
            this.tsmiGroupLessonManager.Text = "生成教案(&C)";
            this.tsmiGroupLessonManager.Click += new EventHandler(this.tsmiGroupLessonManager_Click);
            // 
            // tsmi_Enhanced
            // 
            this.tsmi_Enhanced.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiEnhancedAdd});
            this.tsmi_Enhanced.Name = "tsmi_Enhanced";
            this.tsmi_Enhanced.Size = new Size(91, 21);
            this.tsmi_Enhanced.Text = "强化管理（&E)";
            // 
            // tsmiEnhancedAdd
            // 
            this.tsmiEnhancedAdd.Name = "tsmiEnhancedAdd";
            this.tsmiEnhancedAdd.Size = new Size(160, 22);
            this.tsmiEnhancedAdd.Text = "强化物登记（&R)";
            this.tsmiEnhancedAdd.Click += new EventHandler(this.tsmiEnhancedAdd_Click);
            // 
            // tsmi_Family
            // 
            this.tsmi_Family.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiFamilyLink,
            this.tsmiFamilyResource});
            this.tsmi_Family.Name = "tsmi_Family";
            this.tsmi_Family.Size = new Size(90, 21);
            this.tsmi_Family.Text = "家庭指导（&F)";
            this.tsmi_Family.Visible = false;
            // 
            // tsmiFamilyLink
            // 
            this.tsmiFamilyLink.Name = "tsmiFamilyLink";
            this.tsmiFamilyLink.Size = new Size(180, 22);
            this.tsmiFamilyLink.Text = "家庭指导管理";
            this.tsmiFamilyLink.Click += new EventHandler(this.tsmiFamilyLink_Click);
            // 
            // tsmiFamilyResource
            // 
            this.tsmiFamilyResource.Name = "tsmiFamilyResource";
            this.tsmiFamilyResource.Size = new Size(180, 22);
            this.tsmiFamilyResource.Text = "家庭指导模版";
            this.tsmiFamilyResource.Click += new EventHandler(this.tsmiFamilyResource_Click);
            // 
            // tsmi_BasicInfo
            // 
            this.tsmi_BasicInfo.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiMyStudents,
            this.tsmiChildPayment,
            this.tsmiTeacherInfo});
            this.tsmi_BasicInfo.Name = "tsmi_BasicInfo";
            this.tsmi_BasicInfo.Size = new Size(84, 21);
            this.tsmi_BasicInfo.Text = "基本信息(&B)";
            // 
            // tsmiMyStudents
            // 
            this.tsmiMyStudents.Name = "tsmiMyStudents";
            this.tsmiMyStudents.Size = new Size(180, 22);
            this.tsmiMyStudents.Text = "儿童信息(&C)";
            this.tsmiMyStudents.Click += new EventHandler(this.tsmiMyStudents_Click);
            // 
            // tsmiChildPayment
            // 
            this.tsmiChildPayment.Name = "tsmiChildPayment";
            this.tsmiChildPayment.Size = new Size(180, 22);
            this.tsmiChildPayment.Text = "儿童费用(&F)";
            this.tsmiChildPayment.Click += new EventHandler(this.tsmiChildPayment_Click);
            // 
            // tsmiTeacherInfo
            // 
            this.tsmiTeacherInfo.Name = "tsmiTeacherInfo";
            this.tsmiTeacherInfo.Size = new Size(180, 22);
            this.tsmiTeacherInfo.Text = "个人信息(&P)";
            this.tsmiTeacherInfo.Click += new EventHandler(this.tsmiTeacherInfo_Click);
            // 
            // tsmi_FinanceCenter
            // 
            this.tsmi_FinanceCenter.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiRollCall,
            this.tsmiRollCallQuery,
            this.tsmiIncome,
            this.tsmiSalaryView,
            this.tsmiLessonStatistics,
            this.tsmiTempRollCall});
            this.tsmi_FinanceCenter.Name = "tsmi_FinanceCenter";
            this.tsmi_FinanceCenter.Size = new Size(83, 21);
            this.tsmi_FinanceCenter.Text = "费用中心(&Z)";
            // 
            // tsmiRollCall
            // 
            this.tsmiRollCall.Name = "tsmiRollCall";
            this.tsmiRollCall.Size = new Size(180, 22);
            this.tsmiRollCall.Text = "点名(&D)";
            this.tsmiRollCall.Click += new EventHandler(this.tsmiRollCall_Click);
            // 
            // tsmiRollCallQuery
            // 
            this.tsmiRollCallQuery.Name = "tsmiRollCallQuery";
            this.tsmiRollCallQuery.Size = new Size(180, 22);
            this.tsmiRollCallQuery.Text = "点名查询(&Q)";
            this.tsmiRollCallQuery.Click += new EventHandler(this.tsmiRollCallQuery_Click);
            // 
            // tsmiIncome
            // 
            this.tsmiIncome.Name = "tsmiIncome";
            this.tsmiIncome.Size = new Size(180, 22);
            this.tsmiIncome.Text = "查看收入(&I)";
            this.tsmiIncome.Click += new EventHandler(this.tsmiIncome_Click);
            // 
            // tsmiSalaryView
            // 
            this.tsmiSalaryView.Name = "tsmiSalaryView";
            this.tsmiSalaryView.Size = new Size(180, 22);
            this.tsmiSalaryView.Text = "查看工资(&S)";
            this.tsmiSalaryView.Click += new EventHandler(this.tsmiSalaryView_Click);
            // 
            // tsmiLessonStatistics
            // 
            this.tsmiLessonStatistics.Name = "tsmiLessonStatistics";
            this.tsmiLessonStatistics.Size = new Size(180, 22);
            this.tsmiLessonStatistics.Text = "课时统计(&L)";
            this.tsmiLessonStatistics.Click += new EventHandler(this.tsmiLessonStatistics_Click);
            // 
            // tsmiTempRollCall
            // 
            this.tsmiTempRollCall.Name = "tsmiTempRollCall";
            this.tsmiTempRollCall.Size = new Size(180, 22);
            this.tsmiTempRollCall.Text = "临时点名(&T)";
            this.tsmiTempRollCall.Click += new EventHandler(this.tsmiTempRollCall_Click);
            // 
            // tsmi_System
            // 
            this.tsmi_System.DropDownItems.AddRange(new ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator8,
            this.tsmiUpdate,
            this.aboutToolStripMenuItem,
            this.toolStripSeparator9,
            this.tsmiExit});
            this.tsmi_System.Name = "tsmi_System";
            this.tsmi_System.Size = new Size(59, 21);
            this.tsmi_System.Text = "系统(&S)";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = Keys.F1 | Keys.Control;
            this.contentsToolStripMenuItem.Size = new Size(166, 22);
            this.contentsToolStripMenuItem.Text = "目录(&C)";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(163, 6);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.Size = new Size(166, 22);
            this.tsmiUpdate.Text = "软件更新(&U)";
            this.tsmiUpdate.Click += new EventHandler(this.tsmiUpdate_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(166, 22);
            this.aboutToolStripMenuItem.Text = "关于(&A)";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(163, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new Size(166, 22);
            this.tsmiExit.Text = "退出(&X)";
            this.tsmiExit.Click += new EventHandler(this.tsmiExit_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.tslbl});
            this.statusStrip.Location = new Point(0, 739);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1184, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // tslbl
            // 
            this.tslbl.Name = "tslbl";
            this.tslbl.Size = new Size(32, 17);
            this.tslbl.Text = "状态";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1184, 761);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "康复师业务端应用系统";
            this.WindowState = FormWindowState.Maximized;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 窗体设计
    }
}
