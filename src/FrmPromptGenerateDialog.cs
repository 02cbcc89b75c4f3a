/*
 * Runs a modal dialog that builds an AI prompt from the active template and the child's data,
 * streams the model's answer into the result box, bills the usage and hands the cleaned text back
 * to the caller. The constructor stores the inputs and LoadInputData fills the controls.
 * BuildPromptText turns legacy rule prose into [[IF_…]] blocks, keeps or drops those blocks by
 * output type, fills the {…} placeholders and normalizes blank lines. btnGenerate_Click checks
 * template, AI config and school quota, then streams on a worker thread, falling back to a single
 * non-streamed call. ToDisplayText strips markdown and escaped newline tokens for display, preview
 * and the OK result.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BLL;
using Common.AI;
using Models;

namespace RehabilitationTms
{
    public partial class FrmPromptGenerateDialog : Form
    {
        /// <summary>
        /// Set only by the OK button, from ToDisplayText applied to the result box; ShowForGenerate
        /// returns it when the dialog ends with OK.
        /// </summary>
        public string GeneratedText { get; private set; }

        private readonly PromptTemplateManager promptTemplateManager = new PromptTemplateManager();
        private readonly AIProviderConfigManager aiProviderConfigManager = new AIProviderConfigManager();

        /// <summary>
        /// Selects the active template, the per-type temperature and the billing record; 1, 2 and 3
        /// have names in GetPromptTypeName and any other value shows as 未知.
        /// </summary>
        private readonly int promptType;
        private readonly string autismChild;
        private readonly string childBasicInfo;
        private readonly string trainingLogOrRecord;
        private readonly string defaultOutputType;
        /// <summary>
        /// Raw and formatted text of the last successful generation; both are cleared when a new
        /// generation starts, so the preview buttons fall back to the result box after a failure or
        /// stop.
        /// </summary>
        private string lastRawOutput = string.Empty;
        private string lastFormattedOutput = string.Empty;
        /// <summary>
        /// Exists only while a generation runs: created in btnGenerate_Click, cancelled by Stop or
        /// Cancel, disposed and nulled in the finally block.
        /// </summary>
        private CancellationTokenSource generateCts;

        public FrmPromptGenerateDialog(int promptType, string autismChild, string childBasicInfo, string trainingLogOrRecord, string defaultOutputType)
        {
            this.promptType = promptType;
            this.autismChild = autismChild ?? string.Empty;
            this.childBasicInfo = childBasicInfo ?? string.Empty;
            this.trainingLogOrRecord = trainingLogOrRecord ?? string.Empty;
            // A blank default output type becomes 家庭指导方案; a value not in the drop-down list is
            // handled later by SetDefaultOutputType.
            this.defaultOutputType = string.IsNullOrWhiteSpace(defaultOutputType) ? "家庭指导方案" : defaultOutputType.Trim();

            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the controls that it creates.
            LoadInputData();
        }

        private void LoadInputData()
        {
            lblPromptTypeValue.Text = GetPromptTypeName(promptType);
            // Only the monthly-record type (3) relabels the read-only input box; the same text
            // fills both the {训练日志} and {近几周训练目标和记录} placeholders in BuildPromptText.
            lblTrainingInput.Text = promptType == 3 ? "近几周训练目标和记录" : "训练日志";
            cboAutismChild.Text = string.IsNullOrWhiteSpace(autismChild) ? "孤独症" : autismChild;
            txtChildBasicInfo.Text = childBasicInfo;
            txtTrainingInput.Text = trainingLogOrRecord;

            SetDefaultOutputType();
            rbNarrativeChat.Checked = true;

            // Calls the change handler directly with a null sender so the narrative-style controls
            // start enabled or disabled to match the chosen output type.
            InputControl_ValueChanged(null, EventArgs.Empty);
        }

        private void SetDefaultOutputType()
        {
            int index = cboOutputType.Items.IndexOf(defaultOutputType);
            // Index 1 is the second entry added in InitializeComponent, 家庭指导方案, used when the
            // requested type is not in the list.
            cboOutputType.SelectedIndex = index >= 0 ? index : 1;
        }

        /// <summary>
        /// Shared by every input control, but only the selected output type affects the result:
        /// narrative style is enabled only when home guidance is part of the output.
        /// </summary>
        private void InputControl_ValueChanged(object sender, EventArgs e)
        {
            bool requireHome = IsHomeGuidanceRequired(GetSelectedOutputType());
            lblNarrativeStyle.Enabled = requireHome;
            SetNarrativeStyleEnabled(requireHome);
        }

        private string GetPromptTypeName(int type)
        {
            switch (type)
            {
                case 1:
                    return "个训";
                case 2:
                    return "感统";
                case 3:
                    return "月记录";
                default:
                    return "未知";
            }
        }

        private string BuildPromptText()
        {
            // No active template, or one with blank content, yields an empty string, which
            // btnGenerate_Click reports as a missing template.
            PromptTemplate template = promptTemplateManager.GetActiveTemplate(promptType);
            if (template == null || string.IsNullOrWhiteSpace(template.PromptContent))
            {
                return string.Empty;
            }

            string outputType = GetSelectedOutputType();
            string child = GetSelectedAutismChild();
            string basicInfo = GetCurrentChildBasicInfo();
            string supplement = GetSupplementInfo();
            string narrativeStyle = GetSelectedNarrativeStyle();
            string text = template.PromptContent;
            text = ConvertLegacyConditionalRulesToTemplateBlocks(text);
            text = ApplyTemplateConditionalBlocks(text, outputType);

            text = text.Replace("{儿童类别}", child);
            text = text.Replace("{儿童基本信息}", basicInfo);
            text = text.Replace("{训练日志}", trainingLogOrRecord);
            text = text.Replace("{近几周训练目标和记录}", trainingLogOrRecord);
            text = text.Replace("{补充信息}", supplement);
            text = text.Replace("{字数}", numWordCount.Value.ToString());
            text = text.Replace("{训练小结和家庭指导方案}", outputType);
            // The style is filled in even when the radio buttons are disabled, since a disabled
            // radio keeps its Checked state.
            text = ApplyNarrativeStyle(text, narrativeStyle, outputType);

            // Appends the supplement text only when it does not already appear in the prompt, e.g.
            // when the template has no {补充信息} placeholder; a blank supplement is never appended.
            if (!string.IsNullOrWhiteSpace(supplement) && text.IndexOf(supplement, StringComparison.Ordinal) < 0)
            {
                text = text + Environment.NewLine + "补充信息：" + supplement;
            }

            text = Regex.Replace(text, @"\r\n", "\n");
            // Runs of three or more line breaks shrink to one blank line; CRLF was turned into LF
            // first so that a run like CRLF CRLF CRLF counts as three.
            text = Regex.Replace(text, @"\n{3,}", "\n\n");
            text = text.Replace("\n", Environment.NewLine).Trim();
            return text;
        }

        private string GetSelectedOutputType()
        {
            if (cboOutputType.SelectedItem != null)
            {
                return cboOutputType.SelectedItem.ToString();
            }
            // Only reached when nothing is selected, which the DropDownList style plus
            // SetDefaultOutputType normally prevents.
            return "训练小结和家庭指导方案";
        }

        private string GetSelectedNarrativeStyle()
        {
            if (rbNarrativeList.Checked)
            {
                return "清单式";
            }

            if (rbNarrativeSteps.Checked)
            {
                return "步骤式";
            }

            if (rbNarrativeScript.Checked)
            {
                return "对话脚本式";
            }

            if (rbNarrativeScenario.Checked)
            {
                return "情景任务式";
            }

            // Chat style is the default when no other radio button is checked.
            return "聊天式";
        }

        private void SetNarrativeStyleEnabled(bool enabled)
        {
            pnlNarrativeStyle.Enabled = enabled;
            rbNarrativeChat.Enabled = enabled;
            rbNarrativeList.Enabled = enabled;
            rbNarrativeSteps.Enabled = enabled;
            rbNarrativeScript.Enabled = enabled;
            rbNarrativeScenario.Enabled = enabled;
        }

        private string GetSelectedAutismChild()
        {
            string child = cboAutismChild.Text == null ? string.Empty : cboAutismChild.Text.Trim();
            if (!string.IsNullOrWhiteSpace(child))
            {
                return child;
            }
            // A blank or whitespace-only child category falls back to 孤独症, the same default used
            // by LoadInputData.
            return "孤独症";
        }

        private string GetCurrentChildBasicInfo()
        {
            return txtChildBasicInfo.Text == null ? string.Empty : txtChildBasicInfo.Text.Trim();
        }

        private string GetSupplementInfo()
        {
            return txtSupplementInfo.Text == null ? string.Empty : txtSupplementInfo.Text.Trim();
        }

        private string ApplyTemplateConditionalBlocks(string template, string outputType)
        {
            if (string.IsNullOrWhiteSpace(template))
            {
                return string.Empty;
            }

            // The combined type turns on both flags, so both IF_SUMMARY and IF_HOME blocks stay in
            // the prompt.
            bool includeSummary = outputType == "训练小结" || outputType == "训练小结和家庭指导方案";
            bool includeHome = IsHomeGuidanceRequired(outputType);

            string result = template;
            result = ReplaceConditionalBlock(result, "IF_SUMMARY", includeSummary);
            result = ReplaceConditionalBlock(result, "IF_HOME", includeHome);
            return result;
        }

        /// <summary>
        /// Matches [[name]]…[[/name]] lazily and case-insensitively, so each opening tag pairs with
        /// the nearest closing tag. Example: "A[[IF_HOME]]B[[/IF_HOME]]C" gives "ABC" when included
        /// and "AC" when not; only the tags are removed when the block is kept.
        /// </summary>
        private string ReplaceConditionalBlock(string text, string blockName, bool include)
        {
            string escapedBlockName = Regex.Escape(blockName ?? string.Empty);
            string pattern = @"\[\[" + escapedBlockName + @"\]\]([\s\S]*?)\[\[/" + escapedBlockName + @"\]\]";
            return Regex.Replace(text, pattern, delegate (Match m) {
                return include ? m.Groups[1].Value : string.Empty;
            }, RegexOptions.IgnoreCase);
        }

        private bool IsHomeGuidanceRequired(string outputType)
        {
            return outputType == "家庭指导方案" || outputType == "训练小结和家庭指导方案";
        }

        private string ApplyNarrativeStyle(string promptText, string narrativeStyle, string outputType)
        {
            if (string.IsNullOrWhiteSpace(promptText))
            {
                return string.Empty;
            }

            // GetSelectedNarrativeStyle never returns blank, so the 聊天式 fallback only matters for
            // other callers.
            string style = string.IsNullOrWhiteSpace(narrativeStyle) ? "聊天式" : narrativeStyle.Trim();

            // 仅替换家庭指导方案风格占位符，不再向提示词末尾追加叙述风格段落。
            return promptText
                .Replace("{叙述风格}", style)
                .Replace("{家庭指导叙述风格}", style);
        }

        /// <summary>
        /// Rewrites rule sentences written in older template wording into [[IF_SUMMARY]] and
        /// [[IF_HOME]] blocks so ApplyTemplateConditionalBlocks can keep or drop them; templates
        /// without those sentences pass through unchanged apart from trimming.
        /// </summary>
        private string ConvertLegacyConditionalRulesToTemplateBlocks(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            string s = text;
            // Captures the rule text through its first 。 or ；, so only that one sentence becomes
            // the summary block.
            s = Regex.Replace(
                s,
                @"3）如果\{训练小结和家庭指导方案\}=训练小结，则添加：([^。；]+[。；])",
                "[[IF_SUMMARY]]3）$1[[/IF_SUMMARY]]",
                RegexOptions.IgnoreCase);
            // Captures lazily up to the combined-output sentence; that sentence is matched as
            // group 2 but left out of the replacement, so it disappears along with the rule
            // prefix.
            s = Regex.Replace(
                s,
                @"4）如果\{训练小结和家庭指导方案\}=家庭指导方案，则添加：([\s\S]*?)(若\{训练小结和家庭指导方案\}=训练小结和家庭指导方案，则第3和第4条都要添加。)",
                "[[IF_HOME]]4）$1[[/IF_HOME]]",
                RegexOptions.IgnoreCase);
            // Removes any copy of the combined-output sentence that the previous pattern did not
            // consume.
            s = s.Replace("若{训练小结和家庭指导方案}=训练小结和家庭指导方案，则第3和第4条都要添加。", string.Empty);

            // 兼容历史关系描述写法
            s = Regex.Replace(
                s,
                @"3）当输出包含训练小结时，([^。；]+[。；])",
                "[[IF_SUMMARY]]3）$1[[/IF_SUMMARY]]",
                RegexOptions.IgnoreCase);
            // The home block ends where rule 5） or 6） starts; that marker is captured and written
            // back after the closing tag so the following rule stays intact.
            s = Regex.Replace(
                s,
                @"4）当输出包含家庭指导方案时，([\s\S]*?)(5）|6）)",
                x => "[[IF_HOME]]4）" + x.Groups[1].Value + "[[/IF_HOME]]" + x.Groups[2].Value,
                RegexOptions.IgnoreCase);

            return s.Trim();
        }

        /// <summary>
        /// Prompt types 1, 2 and 3 each have their own temperature in the config; any other type
        /// uses the general Temperature.
        /// </summary>
        private decimal GetTemperature(AIProviderConfig config)
        {
            if (promptType == 1)
            {
                return config.IndividualTrainingTemperature;
            }
            if (promptType == 2)
            {
                return config.SensoryIntegrationTemperature;
            }
            if (promptType == 3)
            {
                return config.MonthlyRecordTemperature;
            }
            return config.Temperature;
        }

        private async void btnGenerate_Click(object sender, EventArgs e)
        {
            // Checks run in order: template, active AI config, endpoint and key, then the school
            // quota; each failure shows a message and returns before any network call or UI state
            // change.
            string prompt = BuildPromptText();
            if (string.IsNullOrWhiteSpace(prompt))
            {
                MessageBox.Show("未找到已启用提示词，请先在提示词管理中启用对应模板。", "信息提示");
                return;
            }

            AIProviderConfig config = aiProviderConfigManager.GetActiveConfig();
            if (config == null)
            {
                MessageBox.Show("未找到已启用 AI 配置，请先在管理端设置启用配置。", "信息提示");
                return;
            }

            if (string.IsNullOrWhiteSpace(config.APIEndpoint) || string.IsNullOrWhiteSpace(config.APIKey))
            {
                MessageBox.Show("AI 配置不完整，请检查 API 地址和 API Key。", "信息提示");
                return;
            }

            // 校验学校 AI 额度
            string aiQuotaMsg;
            SchoolAIBillingManager quotaMgr = new SchoolAIBillingManager();
            if (!quotaMgr.CanUseAI(Program.objCurrentTeacher.SchoolId, out aiQuotaMsg))
            {
                MessageBox.Show(aiQuotaMsg, "信息提示");
                return;
            }

            try
            {
                // A blank model name in the config falls back to a fixed default name.
                string modelName = string.IsNullOrWhiteSpace(config.ModelName) ? "deepseek-chat" : config.ModelName.Trim();
                decimal temperature = GetTemperature(config);
                int requestMaxTokens = AIChatCompletionClient.ResolveMaxTokens(config.MaxTokens);
                StringBuilder streamBuffer = new StringBuilder();
                AIUsage usage = new AIUsage();

                // Disposes any source left from earlier before replacing it, so only one token
                // source exists at a time.
                if (generateCts != null)
                {
                    generateCts.Dispose();
                }
                generateCts = new CancellationTokenSource();
                CancellationToken token = generateCts.Token;

                // Clearing the cached outputs and the box before streaming keeps the previews and
                // the display from mixing old and new results.
                lastRawOutput = string.Empty;
                lastFormattedOutput = string.Empty;
                txtResult.Text = string.Empty;
                SetGeneratingState(true);

                string raw = await Task.Run(() =>
                {
                    // Streamed chunks go both into streamBuffer and, through AppendResultChunk,
                    // into the result box as they arrive.
                    bool streamSucceeded = AIChatCompletionClient.TryStreamChatCompletion(
                        config.APIEndpoint,
                        config.APIKey,
                        modelName,
                        requestMaxTokens,
                        temperature,
                        prompt,
                        config.DisableThinking,
                        chunk =>
                        {
                            if (string.IsNullOrEmpty(chunk))
                            {
                                return;
                            }

                            // The builder is locked both when written here and when read at the
                            // end of the stream, so the two never overlap.
                            lock (streamBuffer)
                            {
                                streamBuffer.Append(chunk);
                            }
                            AppendResultChunk(chunk);
                        },
                        out usage,
                        token);

                    // Checked before the fallback, so a stop during streaming raises
                    // OperationCanceledException instead of starting a second, non-streamed
                    // request.
                    token.ThrowIfCancellationRequested();
                    if (!streamSucceeded)
                    {
                        // The non-streamed call replaces usage with its own counts, and its return
                        // value becomes the raw result.
                        return AIChatCompletionClient.CallChatCompletion(
                            config.APIEndpoint,
                            config.APIKey,
                            modelName,
                            requestMaxTokens,
                            temperature,
                            prompt,
                            config.DisableThinking,
                            out usage);
                    }

                    lock (streamBuffer)
                    {
                        return streamBuffer.ToString();
                    }
                }, token);

                // An empty answer is turned into an exception so the general catch below shows it
                // as a generation failure.
                if (string.IsNullOrWhiteSpace(raw))
                {
                    throw new Exception("模型返回为空或返回格式无法解析。");
                }

                lastRawOutput = raw;
                // Formatting uses the output type selected at this moment to decide whether to
                // strip a leading heading.
                lastFormattedOutput = ToDisplayText(raw);
                // 记录用量
                if (usage.TotalTokens > 0)
                {
                    try
                    {
                        var callerSchoolId = Program.objCurrentTeacher.SchoolId;
                        int callerTeacherId = Program.objCurrentTeacher.TeacherID;
                        SchoolAIBillingManager billingMgr = new SchoolAIBillingManager();
                        bool priceMissing;
                        decimal cost = billingMgr.CalculateCost(
                            config, usage.PromptTokens, usage.CompletionTokens, out priceMissing);
                        billingMgr.RecordUsage(
                            callerSchoolId, promptType, usage.PromptTokens, usage.CompletionTokens,
                            cost, priceMissing, callerTeacherId, null, null);
                    }
                    catch { /* 记录失败不影响生成 */ }
                }
                // The streamed raw text in the box is replaced by the cleaned display text only
                // after success.
                txtResult.Text = lastFormattedOutput;
            }
            catch (OperationCanceledException)
            {
                // On stop, the partial streamed text stays in the box with a marker appended; the
                // cached outputs stay empty.
                txtResult.AppendText(Environment.NewLine + Environment.NewLine + "[已停止生成]");
            }
            catch (Exception ex)
            {
                MessageBox.Show("生成失败：" + ex.Message, "错误提示");
            }
            finally
            {
                // Runs on every exit path after the try began, so the buttons always return to
                // their idle state and the token source is released.
                SetGeneratingState(false);
                if (generateCts != null)
                {
                    generateCts.Dispose();
                    generateCts = null;
                }
            }
        }

        /// <summary>
        /// While generating, only Stop and Cancel stay usable; OK and the previews are disabled so
        /// they cannot read a half-streamed result.
        /// </summary>
        private void SetGeneratingState(bool isGenerating)
        {
            this.Cursor = isGenerating ? Cursors.WaitCursor : Cursors.Default;
            btnGenerate.Enabled = !isGenerating;
            btnStop.Enabled = isGenerating;
            btnOk.Enabled = !isGenerating;
            btnPreviewRaw.Enabled = !isGenerating;
            btnPreviewFormatted.Enabled = !isGenerating;
        }

        /// <summary>
        /// Called from the streaming callback; when called off the UI thread it re-posts itself
        /// with BeginInvoke and returns, so the text box is only touched on the UI thread.
        /// </summary>
        private void AppendResultChunk(string chunk)
        {
            // A dialog closed during streaming is disposed; later chunks are dropped.
            if (this.IsDisposed)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action<string>)AppendResultChunk, chunk);
                return;
            }

            txtResult.AppendText(chunk);
        }

        private string ToPlainText(string markdown)
        {
            if (string.IsNullOrWhiteSpace(markdown))
            {
                return string.Empty;
            }

            string text = markdown;

            // 统一换行符并规范化多层转义后的换行标记
            text = NormalizeEscapedNewlines(text);
            // Unescape converts the remaining escape sequences into characters; a backslash before
            // any other letter, digit or underscore (a file path, a markdown escape) stays as it is.
            // The second normalization catches newline tokens that appear only after this layer
            // has been removed.
            text = Regex.Replace(text, @"\\(?:[abefnrtv]|x[0-9A-Fa-f]{2}|u[0-9A-Fa-f]{4}|[0-7]{1,3}|\W)", m => Regex.Unescape(m.Value));
            text = NormalizeEscapedNewlines(text);
            text = text.Replace("\r\n", "\n").Replace("\r", "\n");

            // 去掉代码块标记
            text = Regex.Replace(text, @"```[^\n]*\n([\s\S]*?)```", "$1");

            // 去掉图片和链接语法（保留可读文本）
            text = Regex.Replace(text, @"!\[([^\]]*)\]\([^\)]*\)", "$1");
            // Runs after the image pattern so an image's [alt] is not treated as a link. Example:
            // "[指南](x.md)" becomes "指南".
            text = Regex.Replace(text, @"\[([^\]]+)\]\([^\)]*\)", "$1");

            // 标题语法转换为普通文本
            text = Regex.Replace(text, @"^\s{0,3}#{1,6}\s*(.+?)\s*#*\s*$", "$1\\n", RegexOptions.Multiline);

            // 引用和列表语法转换
            text = Regex.Replace(text, @"^\s*>+\s*", string.Empty, RegexOptions.Multiline);
            // Any line starting with -, * or + gets a bullet "• " in place of the marker.
            text = Regex.Replace(text, @"^\s*[-\*\+]{1}\s*", "• ", RegexOptions.Multiline);

            // 去掉常见强调符
            text = text.Replace("**", string.Empty).Replace("__", string.Empty);
            // Every remaining single * and _ is dropped, including ones inside ordinary text.
            text = text.Replace("*", string.Empty).Replace("_", string.Empty).Replace("~~", string.Empty);

            // 去掉行内代码反引号
            text = text.Replace("`", string.Empty);

            // 规范化有序列表符号
            text = Regex.Replace(text, @"^\s*(\d+)[\.\)）、]\s*", "$1. ", RegexOptions.Multiline);

            // 清理行尾空白
            text = Regex.Replace(text, @"[ \t]{2,}\n", "\\n");

            // 去掉表格分隔线（简化处理）
            text = Regex.Replace(text, @"^\s*\|?[-: \t|]+\|?\s*$", string.Empty, RegexOptions.Multiline);

            // 再次压缩多余空行
            text = Regex.Replace(text, @"\n{3,}", "\n\n");

            return text.Trim();
        }

        /// <summary>
        /// Also applied by the OK button and the formatted preview, so it may receive text that was
        /// already formatted once.
        /// </summary>
        private string ToDisplayText(string raw)
        {
            string text = ToPlainText(raw);
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            // 提取正文：统一换行语义并移除“训练小结和家庭指导方案”单独标题行
            text = NormalizeEscapedNewlines(text);
            // Catches escaped newline forms that survive ToPlainText, including the tokens it
            // inserted for headings and trailing spaces.
            text = NormalizeAnySlashNewlineToken(text);
            text = text.Replace("\r\n", "\n").Replace("\r", "\n");
            text = Regex.Replace(text, @"\n{3,}", "\n\n");
            // Runs after newlines are normalized so the first line can be found by splitting on
            // LF.
            text = RemoveLeadingOutputTypeHeading(text, GetSelectedOutputType());

            // 最终显示使用 Environment.NewLine
            text = text.Replace("\n", Environment.NewLine);
            return text.Trim();
        }

        private string RemoveLeadingOutputTypeHeading(string text, string outputType)
        {
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(outputType))
            {
                return text;
            }

            string s = text.Replace("\r\n", "\n").Replace("\r", "\n");
            string type = outputType.Trim();

            // 双输出保持原样
            if (type == "训练小结和家庭指导方案")
            {
                return s;
            }

            // 单输出时，若正文以“家庭指导方案/训练小结”独立标题行开头则剥离
            Match m = Regex.Match(s, @"^\s*(.+?)\s*(\n+|$)", RegexOptions.Singleline);
            if (!m.Success)
            {
                return s;
            }

            string firstLine = m.Groups[1].Value.Trim();
            // Only a first line equal to the output type, optionally followed by a colon in ASCII
            // or full width, counts as a heading. Example: with type 家庭指导方案, the line "家庭指导方案：" is
            // stripped but "家庭指导方案如下" is kept.
            string pattern = "^" + Regex.Escape(type) + @"\s*[:：]?\s*$";
            if (!Regex.IsMatch(firstLine, pattern, RegexOptions.CultureInvariant))
            {
                return s;
            }

            string rest = s.Substring(m.Length);
            // Drops blank lines left between the removed heading and the body.
            rest = Regex.Replace(rest, @"^\s*\n+", string.Empty);
            return rest;
        }

        private string NormalizeAnySlashNewlineToken(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            // A full-width backslash is treated like an ASCII one.
            string s = input.Replace('＼', '\\');

            // 连续反斜杠与 n/r 组合：\n \r\n \\n \r\\n \\\n 等均转换为真实换行
            s = Regex.Replace(s, @"\\+r\\+n", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\\+n", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\\+r", "\n", RegexOptions.IgnoreCase);

            // 兼容“\ n / \ r \ n”这类带空格变体
            s = Regex.Replace(s, @"\\+\s*[rR]\s*\\*\s*[nN]", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\\+\s*[nN]", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\\+\s*[rR]", "\n", RegexOptions.IgnoreCase);

            return s;
        }

        private string NormalizeEscapedNewlines(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            string s = input;
            // At most four passes, each peeling one layer of escaping; the loop stops early once a
            // pass changes nothing. Example: a backslash, a backslash and n, with nothing else
            // around them, become a real line break in the first pass.
            for (int i = 0; i < 4; i++)
            {
                string next = s;
                // Double-backslash forms are replaced first; otherwise the single-backslash
                // replace would match their tail and leave a stray backslash in front of the new
                // line break.
                next = next.Replace("\\\\r\\\\n", "\n").Replace("\\\\n", "\n").Replace("\\\\r", "\n");
                next = next.Replace("\\r\\n", "\n").Replace("\\n", "\n").Replace("\\r", "\n");

                if (next == s)
                {
                    break;
                }
                s = next;
            }

            return s;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Uses whatever is in the box, including the user's own edits, and closes the dialog
            // by setting DialogResult.
            GeneratedText = ToDisplayText(txtResult.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void btnPreviewRaw_Click(object sender, EventArgs e)
        {
            // Before any successful generation, or after a stop or failure, the preview shows the
            // box contents instead.
            string raw = string.IsNullOrWhiteSpace(lastRawOutput) ? txtResult.Text : lastRawOutput;
            ShowPreviewWindow("原始内容预览", raw);
        }

        private void btnPreviewFormatted_Click(object sender, EventArgs e)
        {
            string raw = string.IsNullOrWhiteSpace(lastRawOutput) ? txtResult.Text : lastRawOutput;
            // Recomputed from the raw text rather than taken from lastFormattedOutput, so a
            // changed output type affects which heading is stripped.
            string formatted = ToDisplayText(raw);
            ShowPreviewWindow("格式化内容预览", formatted);
        }

        private void ShowPreviewWindow(string title, string content)
        {
            Form preview = new Form();
            preview.StartPosition = FormStartPosition.CenterParent;
            preview.Width = 980;
            preview.Height = 680;
            preview.Text = title;

            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = true;
            box.Dock = DockStyle.Fill;
            box.Font = new System.Drawing.Font("Consolas", 12);
            box.Text = content ?? string.Empty;

            preview.Controls.Add(box);
            // Modal; the form and then its font are disposed once the preview window closes.
            preview.ShowDialog(this);
            preview.Dispose();
            box.Font.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (generateCts != null)
            {
                // Cancelling first stops a running generation; setting DialogResult then closes
                // the dialog.
                generateCts.Cancel();
            }
            DialogResult = DialogResult.Cancel;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (generateCts != null)
            {
                generateCts.Cancel();
            }
        }

        /// <summary>
        /// Shows the dialog and returns the accepted text, or an empty string when it is not closed
        /// with OK; the using block disposes the dialog in both cases.
        /// </summary>
        public static string ShowForGenerate(IWin32Window owner,
            int promptType,
            string autismChild,
            string childBasicInfo,
            string trainingLogOrRecord,
            string defaultOutputType = "家庭指导方案")
        {
            using (FrmPromptGenerateDialog dlg = new FrmPromptGenerateDialog(promptType, autismChild, childBasicInfo, trainingLogOrRecord, defaultOutputType))
            {
                if (dlg.ShowDialog(owner) == DialogResult.OK)
                {
                    return dlg.GeneratedText;
                }
            }
            return string.Empty;
        }
    }
}
