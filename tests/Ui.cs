using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using NUnit.Framework;

[assembly: Apartment(System.Threading.ApartmentState.STA)]

namespace RehabilitationTms.Tests
{
    /// <summary>
    /// Drives the program's forms as a teacher would: fresh stand-in data, login, menu items,
    /// controls found by name, and message boxes answered and recorded.
    /// </summary>
    public abstract class UiTest
    {
        /// <summary>Text of every message box shown during the test, in order.</summary>
        protected List<string> Boxes;
        /// <summary>The button the next message boxes are answered with; OK at the start of each test.</summary>
        protected DialogResult Answer;
        private Timer boxTimer;
        private static readonly List<Exception> uiErrors = new List<Exception>();
        private List<KeyValuePair<Type, Action<Form>>> dialogs;

        public static string Top
        {
            get
            {
                string dir = TestContext.CurrentContext.TestDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "start-db.sh"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        static UiTest()
        {
            Application.ThreadException += (s, e) => uiErrors.Add(e.Exception);
        }

        [SetUp]
        public void StartUi()
        {
            uiErrors.Clear();
            ResetDb();
            Boxes = new List<string>();
            Answer = DialogResult.OK;
            dialogs = new List<KeyValuePair<Type, Action<Form>>>();
            boxTimer = new Timer { Interval = 50 };
            boxTimer.Tick += (s, e) =>
            {
                foreach (var dialog in dialogs.ToList())
                {
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialog.Key && f.Visible);
                    if (open == null) continue;
                    dialogs.Remove(dialog);
                    // Posted, so that this tick ends and later ticks can answer boxes the action opens.
                    // A failing action closes the dialog, so that the test ends instead of waiting.
                    open.BeginInvoke(new Action(() => { try { dialog.Value(open); } catch { open.Close(); throw; } }));
                }
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answer;
                    box.Close();
                }
            };
            boxTimer.Start();
        }

        [TearDown]
        public void StopUi()
        {
            boxTimer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Program.objCurrentTeacher = null;
            Assert.IsEmpty(uiErrors, "exceptions in the forms' message loop");
        }

        /// <summary>Runs act on the next modal dialog of type T once it is shown.</summary>
        protected void OnDialog<T>(Action<T> act) where T : Form
        {
            dialogs.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        /// <summary>Reloads the schema and the admin client's stand-in data.</summary>
        public static void ResetDb()
        {
            Run("bash", Path.Combine(Top, "stubs", "start-db.sh"));
        }

        public static string Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.AreEqual(0, p.ExitCode, output);
                return output;
            }
        }

        /// <summary>Runs SQL against the stand-in database and returns the first column of the first row.</summary>
        public static object Sql(string sql, object args = null)
        {
            return DAL.SqlHelper.GetSingleResult(sql, args);
        }

        /// <summary>Logs in as one of the stand-in teachers (password 123456) and opens FrmMain.</summary>
        protected FrmMain Main(string loginName)
        {
            Program.objCurrentTeacher = new TeacherInfoManager().TeacherLogin(loginName, "123456");
            FrmMain main = new FrmMain();
            main.Show();
            Pump();
            return main;
        }

        /// <summary>Clicks a menu item of FrmMain and returns the screen it opened.</summary>
        protected T Open<T>(FrmMain main, string menuItem) where T : Form
        {
            Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            Pump();
            return (T)main.MdiChildren.Single();
        }

        /// <summary>A field of a form (control or other state) by its name.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)Member(owner, t => t.GetField(name, Flags)).GetValue(owner);
        }

        /// <summary>Calls a handler or other method of a form by its name.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            return Member(owner, t => t.GetMethod(method, Flags)).Invoke(owner, args);
        }

        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>The member declared on the owner's type or the nearest base type that has it.</summary>
        private static TMember Member<TMember>(object owner, Func<Type, TMember> find) where TMember : MemberInfo
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                TMember member = find(type);
                if (member != null) return member;
            }
        }

        /// <summary>Clicks a button; the focus moves to it first, as under the mouse.</summary>
        protected static void Click(object form, string button)
        {
            Get<Button>(form, button).Focus();
            Get<Button>(form, button).PerformClick();
            Pump();
        }

        /// <summary>Clicks the middle of a grid cell with the mouse: down, up and click reach the grid itself.</summary>
        protected static void ClickCell(object form, string grid, int row, string column)
        {
            DataGridView dgv = Get<DataGridView>(form, grid);
            Rectangle cell = dgv.GetCellDisplayRectangle(dgv.Columns[column].Index, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string raise in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { e });
            Pump();
        }

        /// <summary>Selects a grid row the way a click does and raises the grid's CellClick handler.</summary>
        protected static void ClickRow(object form, string grid, int row, string handler = null, int column = 0)
        {
            DataGridView dgv = Get<DataGridView>(form, grid);
            int col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Index >= column).Index;
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            Call(form, handler ?? grid + "_CellClick", dgv, new DataGridViewCellEventArgs(col, row));
            Pump();
        }

        protected static List<object> Column(object form, string grid, string column)
        {
            return Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToList();
        }

        /// <summary>Clicks 生成 and pumps until the generation has ended, calling whileRunning on each pass.</summary>
        protected static void Generate(FrmPromptGenerateDialog dlg, Action whileRunning = null)
        {
            Button generate = Get<Button>(dlg, "btnGenerate");
            generate.PerformClick();
            for (DateTime end = DateTime.Now.AddSeconds(30); !generate.Enabled && DateTime.Now < end; System.Threading.Thread.Sleep(10))
            {
                Application.DoEvents();
                whileRunning?.Invoke();
            }
            Assert.IsTrue(generate.Enabled, "生成 did not end");
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
