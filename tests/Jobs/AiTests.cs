/*
 * Drives the AI prompt dialog against a stub AI server that is started once for the fixture. Each
 * test seeds quota or provider rows with Sql, opens the dialog through Dialog and runs Generate.
 * It then checks the result box, the messages collected in Boxes and the one AIUsageRecord row
 * that Usage reads back. Token counts are recomputed from the dialog's own BuildPromptText and
 * lastRawOutput, so no cost is hard-coded. The last test calls the dialog's prompt and display
 * helpers directly to pin the template rules and the reply clean-up.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BLL;
using NUnit.Framework;

namespace RehabilitationTms.Tests.Jobs
{
    public class AiTests : UiTest
    {
        /// <summary>
        /// The log goes into the dialog and must reappear unchanged in the prompt lines and in the
        /// expected reply text.
        /// </summary>
        private const string Log = "命名五种水果，正确率八成";
        private static readonly string NL = Environment.NewLine;

        [OneTimeSetUp]
        public void StartAiServer()
        {
            Run("bash", Path.Combine(Top, "stubs", "ai-server.sh"));
        }

        private FrmPromptGenerateDialog Dialog(int promptType = 1, string outputType = "训练小结和家庭指导方案")
        {
            // Usage is charged to the current teacher, so that teacher is set before the dialog is
            // built; the usage rows then carry school 1 and teacher 2.
            Program.objCurrentTeacher = new TeacherInfoManager().TeacherLogin("yuyan", "123456");
            FrmPromptGenerateDialog dlg = new FrmPromptGenerateDialog(promptType, "孤独症", "男，5岁", Log, outputType);
            dlg.Show();
            Pump();
            return dlg;
        }

        private static string Usage()
        {
            // CONCAT_WS joins the usage columns into one comma list in the same order as the
            // format strings below; GenerateRefused reads null here when no row was written.
            return (string)Sql("SELECT CONCAT_WS(',', SchoolId, TeacherId, PromptType, PromptTokens, CompletionTokens, Cost, PriceMissing) FROM AIUsageRecord");
        }

        [Test]
        public void GenerateStreamsStopsAndCharges()
        {
            Sql("INSERT INTO SchoolAIQuota (SchoolId, QuotaAmount, UsedAmount) VALUES (1, 10, 0)");
            FrmPromptGenerateDialog dlg = Dialog();
            TextBox result = Get<TextBox>(dlg, "txtResult");

            // The marker is carried in the prompt's supplement line, and it is cleared again
            // before the second, full run.
            Get<TextBox>(dlg, "txtSupplementInfo").Text = "stub-delay=200";
            string partial = null;
            // The callback runs while generation is under way. On the first non-empty text it
            // keeps that partial output and presses Stop; once partial is set it returns at once.
            Generate(dlg, () =>
            {
                if (partial != null || result.Text.Length == 0) return;
                partial = result.Text;
                Get<Button>(dlg, "btnStop").PerformClick();
            });
            StringAssert.StartsWith("## 训练小", partial);
            // Stopping keeps the partial text and appends a blank line and the stopped marker.
            Assert.AreEqual(partial + NL + NL + "[已停止生成]", result.Text);

            Get<TextBox>(dlg, "txtSupplementInfo").Text = "";
            Generate(dlg);
            Assert.IsEmpty(Boxes);
            StringAssert.StartsWith("训练小结" + NL + NL + "• 儿童类别：孤独症" + NL + "• 儿童基本信息：男，5岁" + NL + "• 个训日志：" + Log + NL, result.Text);
            StringAssert.EndsWith(NL + "• 家庭指导方案：给出家长在家可做的两三个练习，用聊天式叙述。", result.Text);

            // Tokens are counted as characters of the prompt and of the raw reply. For example,
            // 500 and 300 give (500×2 + 300×8)/1,000,000 = 0.0034, which is written as 0.003400
            // with PriceMissing 0.
            int promptTokens = ((string)Call(dlg, "BuildPromptText")).Length, completionTokens = Get<string>(dlg, "lastRawOutput").Length;
            decimal cost = (promptTokens * 2m + completionTokens * 8m) / 1000000m;
            Assert.AreEqual(string.Format(CultureInfo.InvariantCulture, "1,2,1,{0},{1},{2:F6},0", promptTokens, completionTokens, cost), Usage());
            // The same cost is added to the school's UsedAmount, which starts at 0.
            Assert.AreEqual(cost, Sql("SELECT UsedAmount FROM SchoolAIQuota WHERE SchoolId = 1"));

            // A user edit containing backslashes is added after generation; OK must return the
            // box's text exactly as edited.
            result.AppendText(NL + "照片在 D:\\照片\\水果");
            Click(dlg, "btnOk");
            Assert.AreEqual(DialogResult.OK, dlg.DialogResult);
            Assert.AreEqual(result.Text, dlg.GeneratedText);
        }

        /// <summary>
        /// Each case breaks one precondition: the template or provider is inactive, the key is
        /// empty, there is no quota row, or the quota is used up. With the empty setup, school 1
        /// has no SchoolAIQuota row.
        /// </summary>
        [TestCase("UPDATE PromptTemplate SET IsActive = 0 WHERE PromptType = 1", "未找到已启用提示词，请先在提示词管理中启用对应模板。")]
        [TestCase("UPDATE AIProviderConfig SET IsActive = 0", "未找到已启用 AI 配置，请先在管理端设置启用配置。")]
        [TestCase("UPDATE AIProviderConfig SET APIKey = ''", "AI 配置不完整，请检查 API 地址和 API Key。")]
        [TestCase("", "本校未开通 AI 额度，请联系管理员。")]
        [TestCase("INSERT INTO SchoolAIQuota (SchoolId, QuotaAmount, UsedAmount) VALUES (1, 5, 5)", "本校 AI 额度已用完，请联系管理员充值。")]
        public void GenerateRefused(string setup, string message)
        {
            if (setup != "") Sql(setup);
            FrmPromptGenerateDialog dlg = Dialog();
            Generate(dlg);
            // A refusal shows exactly one message, leaves the result box empty and records no
            // usage.
            Assert.AreEqual(new[] { message }, Boxes);
            Assert.AreEqual("", Get<TextBox>(dlg, "txtResult").Text);
            Assert.IsNull(Usage());
        }

        [Test]
        public void PlainReplyWhenStreamUnreadableAndUnsetPriceFlagged()
        {
            Sql("INSERT INTO SchoolAIQuota (SchoolId, QuotaAmount, UsedAmount) VALUES (1, 10, 0)");
            // With no output price, only prompt tokens are charged and PriceMissing becomes 1. For
            // example, 400 prompt characters cost 400×2/1,000,000 = 0.000800.
            Sql("UPDATE AIProviderConfig SET OutputPricePerMillionTokens = NULL");
            FrmPromptGenerateDialog dlg = Dialog(3, "训练小结");
            Get<TextBox>(dlg, "txtSupplementInfo").Text = "stub-plain";
            Generate(dlg);
            Assert.IsEmpty(Boxes);
            Assert.AreEqual(string.Join(NL, "• 儿童基本信息：男，5岁", "• 近几周训练目标和记录：" + Log, "• 补充信息：stub-plain",
                "• 要求：1）语言亲切；2）只写记录中有的内容；", "• 3）训练小结：总结本月各目标的达成情况。"), Get<TextBox>(dlg, "txtResult").Text);
            int promptTokens = ((string)Call(dlg, "BuildPromptText")).Length;
            StringAssert.StartsWith(string.Format(CultureInfo.InvariantCulture, "1,2,3,{0},", promptTokens), Usage());
            StringAssert.EndsWith(string.Format(CultureInfo.InvariantCulture, ",{0:F6},1", promptTokens * 2m / 1000000m), Usage());
        }

        [Test]
        public void TemplateRulesAndDisplayCleanUp()
        {
            // Every template is disabled, so the one inserted below is the only active type-1
            // template.
            Sql("UPDATE PromptTemplate SET IsActive = 0");
            // The template mixes placeholders, an upper-case and a lower-case conditional tag, and
            // both the old and the new numbered-rule styles.
            Sql("INSERT INTO PromptTemplate (PromptType, PromptContent, IsActive) VALUES (1, @t, 1)", new { t = string.Join("\n",
                "{儿童类别}|{儿童基本信息}|{训练日志}|{近几周训练目标和记录}|{字数}|{训练小结和家庭指导方案}",
                "[[IF_SUMMARY]]小结块[[/IF_SUMMARY]][[if_home]]家庭块{家庭指导叙述风格}[[/if_home]]",
                "3）如果{训练小结和家庭指导方案}=训练小结，则添加：旧小结。",
                "4）如果{训练小结和家庭指导方案}=家庭指导方案，则添加：旧家庭{叙述风格}。若{训练小结和家庭指导方案}=训练小结和家庭指导方案，则第3和第4条都要添加。",
                "3）当输出包含训练小结时，关系小结；",
                "4）当输出包含家庭指导方案时，关系家庭",
                "5）结尾", "", "", "", "末行") });
            FrmPromptGenerateDialog dlg = Dialog();
            // The training-log placeholder and the recent-goals placeholder both take the same
            // log, and {字数} becomes 300.
            string head = "孤独症|男，5岁|" + Log + "|" + Log + "|300|";
            // The three blank lines before 末行 collapse to one, and the supplement is added as a
            // last 补充信息 line.
            string tail = "5）结尾" + NL + NL + "末行" + NL + "补充信息：多鼓励";
            // Each row lists the output type, then the expected lines between header and tail; a
            // rule that does not apply leaves at most an empty line, and the style placeholders
            // become 步骤式.
            string[][] cases =
            {
                new[] { "训练小结", "小结块", "3）旧小结。", "", "3）关系小结；" },
                new[] { "家庭指导方案", "家庭块步骤式", "", "4）旧家庭步骤式。", "", "4）关系家庭" },
                new[] { "训练小结和家庭指导方案", "小结块家庭块步骤式", "3）旧小结。", "4）旧家庭步骤式。", "3）关系小结；", "4）关系家庭" },
            };
            foreach (string[] c in cases)
            {
                Get<ComboBox>(dlg, "cboOutputType").SelectedItem = c[0];
                Get<RadioButton>(dlg, "rbNarrativeSteps").Checked = true;
                Get<TextBox>(dlg, "txtSupplementInfo").Text = "多鼓励";
                // The narrative-style panel is enabled only when the output includes the home
                // plan.
                Assert.AreEqual(c[0] != "训练小结", Get<Panel>(dlg, "pnlNarrativeStyle").Enabled, c[0]);
                Assert.AreEqual(head + c[0] + NL + string.Join(NL, c, 1, c.Length - 1) + NL + tail, Call(dlg, "BuildPromptText"), c[0]);
            }

            string raw = "## 家庭指导方案\n在家练习**命名**：\\n- 看图说出`水果`\n1) 复述[儿歌](http://x)\n> 每天一次\n\n\n\n完成\\\\n打卡";
            // Markdown marks are removed, "- " becomes a bullet, "1)" becomes "1.", a link keeps
            // only its text, both escaped-newline forms break the line, and the blank run shrinks
            // to one.
            string body = string.Join(NL, "在家练习命名：", "• 看图说出水果", "1. 复述儿歌", "每天一次", "", "完成", "打卡");
            // With both outputs selected, the heading stays as a plain title; once 家庭指导方案 alone is
            // selected, that matching heading is dropped.
            Assert.AreEqual("家庭指导方案" + NL + NL + body, Call(dlg, "ToDisplayText", raw));
            Get<ComboBox>(dlg, "cboOutputType").SelectedItem = "家庭指导方案";
            Assert.AreEqual(body, Call(dlg, "ToDisplayText", raw));
        }
    }
}
