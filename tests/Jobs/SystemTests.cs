/*
 * Tests the about box and the update check from the main window opened as "yuyan". Each dialog
 * handler is registered with OnDialog before the menu click that shows its dialog, and message-box
 * texts are read back from Boxes in the order they appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using RehabilitationTms.Dialog;

namespace RehabilitationTms.Tests.Jobs
{
    public class SystemTests : UiTest
    {
        [Test]
        public void AboutShowsProductAndVersion()
        {
            string text = null;
            OnDialog<AboutBox>(box =>
            {
                // The two labels joined by a space give the string compared after the click.
                text = Get<Label>(box, "lblProductName").Text + " " + Get<Label>(box, "lblVersion").Text;
                Click(box, "btnOk");
            });
            Get<ToolStripMenuItem>(Main("yuyan"), "aboutToolStripMenuItem").PerformClick();
            Assert.AreEqual("数字化康复系统教师端 版本 1.0.0.0", text);
        }

        /// <summary>A newer version is downloaded from the update server and unpacked; its setup.exe cannot start here.</summary>
        [Test]
        public void UpdateDownloadsAndUnpacks()
        {
            // The stub update server is started before the update menu is clicked.
            Run("bash", Path.Combine(Top, "stubs", "update-server.sh"));
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Telmelin", "RehabilitationTms", "Update");
            // Clearing the update folder stops a setup.exe left by an earlier run from passing the
            // file check.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // Answer is set before the download prompt, which becomes Boxes[0].
            Answer = DialogResult.Yes;
            OnDialog<FrmUpdate>(frm =>
            {
                Click(frm, "btnUpdate");
                // Waits at most 200 × 50 ms, or 10 seconds, for a message mentioning setup.exe.
                // DoEvents keeps messages flowing while the download runs.
                for (int i = 0; i < 200 && !Boxes.Any(b => b.Contains("setup.exe")); i++)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                frm.Close();
            });
            FrmMain main = Main("yuyan");
            Get<ToolStripMenuItem>(main, "tsmiUpdate").PerformClick();
            Assert.AreEqual("软件有的新版本可用，你想下载吗?", Boxes[0]);
            StringAssert.StartsWith("无法启动 setup.exe", Boxes[1]);
            Assert.IsTrue(File.Exists(Path.Combine(dir, "update", "setup.exe")));

            Sql("UPDATE UpdateSystem SET LastVesion = '1.0.0.0'");
            Get<ToolStripMenuItem>(main, "tsmiUpdate").PerformClick();
            Assert.AreEqual("当前软件已是最新版本，不需要更新！", Boxes[2]);
        }
    }
}
