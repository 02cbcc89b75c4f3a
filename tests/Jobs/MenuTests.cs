/*
 * Checks, for five logins, which lesson menus of the main form are enabled and how its six goal
 * items are shown. State turns one item into text such as "shown" or "hidden,disabled". The test
 * then compares either each item's text in order or, when the expected text ends in "disabled",
 * that one text for all six items.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class MenuTests : UiTest
    {
        /// <summary>
        /// These are the six goal items, in the order the expected strings list their states.
        /// </summary>
        private static readonly string[] GoalItems = { "tsmiSi", "tsmiLanguageLadder", "tsmiAbllsr", "tsmiPEP3", "tsmiVBMAPP", "tsmiLacId" };

        private string State(FrmMain main, string item)
        {
            ToolStripMenuItem menu = Get<ToolStripMenuItem>(main, item);
            return (menu.Available ? "shown" : "hidden") + (menu.Enabled ? "" : ",disabled");
        }

        /// <summary>Post type gates the three lesson menus, ScPermission bits show the six goal items, Kcc disables them.</summary>
        [TestCase("ziyuan", "One,Si,Group", "shown,shown,shown,shown,shown,shown")]
        [TestCase("yuyan", "One", "hidden,shown,shown,hidden,hidden,hidden")]
        [TestCase("gantong", "Si", "shown,hidden,hidden,hidden,hidden,hidden")]
        [TestCase("jiti", "Group", "hidden,disabled")]
        [TestCase("fuzhu", "One,Si", "shown,disabled")]
        public void MenusFollowPostServiceTypeAndPermission(string loginName, string lessonMenus, string goalItems)
        {
            FrmMain main = Main(loginName);
            // The enabled names among One, Si and Group are joined in that fixed order, so an
            // expected "One,Si" means Group is disabled.
            string enabled = string.Join(",", new[] { "One", "Si", "Group" }.Where(m => Get<ToolStripMenuItem>(main, "tsmi_" + m).Enabled));
            Assert.AreEqual(lessonMenus, enabled);
            string[] states = GoalItems.Select(i => State(main, i)).ToArray();
            // An expected text ending in "disabled" stands for every item having that state. For
            // example, "hidden,disabled" becomes "hidden" after the replace and "hidden,disabled"
            // again after the append.
            if (goalItems.EndsWith("disabled"))
            {
                Assert.That(states, Is.All.EqualTo(goalItems.Replace(",disabled", "") + ",disabled"));
            }
            else
            {
                Assert.AreEqual(goalItems, string.Join(",", states));
            }
        }
    }
}
