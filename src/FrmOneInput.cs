/*
 * Builds a text record of one training session from several input panels. Each PRT panel's Add
 * button validates its own fields and appends a formatted sentence to txtQuickInput. The DTT
 * assistance counters keep a running "total/rounds" label and can append their sentence
 * automatically. The reinforcement, VB and NET buttons append fixed phrases. The final Add button
 * joins the activities text and txtQuickInput into the public result and sets DialogResult to OK,
 * which closes the form when it is shown with ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms
{
    public partial class FrmOneInput : Form
    {
        public FrmOneInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller reads this after the dialog returns. btnAdd_Click appends to it rather than
        /// replacing it.
        /// </summary>
        public string result = "";

        /// <summary>
        /// Checks fields in screen order and stops at the first bad one, focusing it and showing a
        /// message. int.Parse in btnMpAdd_Click only runs after every count box here has passed
        /// Common.DataValidate.IsInteger2.
        /// </summary>
        private bool CheckMpInput()
        {
            if (string.IsNullOrWhiteSpace(txtMpMaintenanceTasks.Text))
            {
                txtMpMaintenanceTasks.Focus();  //设置焦点
                MessageBox.Show("请输入维持性任务.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtMpAcquiredTask.Text))
            {
                txtMpAcquiredTask.Focus();  //设置焦点
                MessageBox.Show("请输入习得性任务.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            TextBox[] textBoxes = { txtMpTrainingTime, txtMpResponse1, txtMpResponse2, txtMpResponse3, txtMpResponse4, 
                txtMpResponse5,txtMpResponse6};

            foreach (TextBox textBox in textBoxes)
            {
                if (!Common.DataValidate.IsInteger2(textBox.Text))
                {
                    textBox.Focus();  //设置焦点
                    MessageBox.Show("请输入大于或等于0的整数.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        private void btnMpAdd_Click(object sender, EventArgs e)
        {
            if (!CheckMpInput()) return;

            // The opportunity total sums the six response boxes but not the training time. For
            // example, 2+3+1+4+0+0 gives "语言的机会：10次". This sentence ends without a line break, so
            // the next appended text continues on the same line.
            var r = "PRT训练方法——维持性任务：" + txtMpMaintenanceTasks.Text + ",习得性任务：" + txtMpAcquiredTask.Text + "，训练时间：" + txtMpTrainingTime.Text + "分钟。";
            TextBox[] textBoxes = { txtMpResponse1, txtMpResponse2, txtMpResponse3, txtMpResponse4, txtMpResponse5, txtMpResponse6 };
            int count = 0;
            foreach (TextBox textBox in textBoxes)
            {
                count+= int.Parse(textBox.Text);
            }
            r+=string.Format("语言的机会：{0}次。\r\n", count);

            r += "示范下回应：" + txtMpResponse1.Text + "次，开放式提问下回应:" + txtMpResponse2.Text + "次，延宕下回应"
                        + txtMpResponse3.Text + "次，主动回应：" + txtMpResponse4.Text + "次，合理的尝试:" + txtMpResponse5.Text + "次，无回应" + txtMpResponse6.Text + "次。";

            txtQuickInput.AppendText(r);
        }

        /// <summary>
        /// The first three counts go back to empty and the last three to "0", matching the designer
        /// defaults. Empty counts fail validation on the next Add until they are filled in.
        /// </summary>
        private void btnMpClear_Click(object sender, EventArgs e)
        {
            txtMpMaintenanceTasks.Clear();
            txtMpAcquiredTask.Clear();
            txtMpTrainingTime.Clear();
            txtMpResponse1.Clear();
            txtMpResponse2.Clear();
            txtMpResponse3.Clear();
            txtMpResponse4.Text = "0";
            txtMpResponse5.Text = "0";
            txtMpResponse6.Text = "0";

        }

        /// <summary>
        /// Validates the initiate panel. Unlike the comment panel, it also requires an
        /// acquired-task text, because that panel has no radio buttons to supply one.
        /// </summary>
        private bool checkInCoInput()
        {
            if (string.IsNullOrWhiteSpace(txtInMaintenanceTasks.Text))
            {
                txtInMaintenanceTasks.Focus();  //设置焦点
                MessageBox.Show("请输入维持性任务.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtInAcquiredTask.Text))
            {
                txtInAcquiredTask.Focus();  //设置焦点
                MessageBox.Show("请输入习得性任务.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            TextBox[] textBoxes = { txtInTrainingTime,txtInitiate1, txtInitiate2, txtInitiate3, txtInitiate4, txtInitiate5 };

            foreach (TextBox textBox in textBoxes)
            {
                if (!Common.DataValidate.IsInteger2(textBox.Text))
                {
                    textBox.Focus();  //设置焦点
                    MessageBox.Show("请输入大于或等于0的整数.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        private void btnInAdd_Click(object sender, EventArgs e)
        {
            if (!checkInCoInput()) return;

            // The training time is validated but left out of the opportunity sum, which covers
            // only the five initiate counts.
            var r = "PRT训练方法——维持性任务：" + txtInMaintenanceTasks.Text + ",习得性任务" + txtInAcquiredTask.Text + ",训练时间：" + txtInTrainingTime.Text + "分钟。";
            TextBox[] textBoxes = { txtInitiate1, txtInitiate2, txtInitiate3, txtInitiate4, txtInitiate5 };
            int count = 0;
            foreach (TextBox textBox in textBoxes)
            {
                count += int.Parse(textBox.Text);
            }
            r+=string.Format("发起的机会：{0}次。\r\n", count);

            r += "部分提示下发起：" + txtInitiate1.Text + "次，手势眼神辅助下发起：" + txtInitiate2.Text + "次，主动发起：" + txtInitiate3.Text + "次，合理的努力：" + txtInitiate4.Text + "次，无发起：" + txtInitiate5.Text + "次。";
            // The two checkbox flags follow the counts, and a line break then ends the entry.
            if (ckbRetell.Checked) r += " 名称复述";
            if (ckbNewAdd.Checked) r += " 新物品加入";
            r += "\r\n";
            txtQuickInput.AppendText(r);
        }

        private void btnInClear_Click(object sender, EventArgs e)
        {
            txtInMaintenanceTasks.Clear();
            txtInAcquiredTask.Clear();
            txtInTrainingTime.Clear();
            txtInitiate1.Clear();
            txtInitiate2.Clear();
            txtInitiate3.Clear();
            txtInitiate4.Text = "0";
            txtInitiate5.Text = "0";
        }

        /// <summary>
        /// No acquired-task text is checked here, because btnCoAdd_Click takes that part from the
        /// selected radio button.
        /// </summary>
        private bool checkCoInput()
        {
            if (string.IsNullOrWhiteSpace(txtCoMaintenanceTasks.Text))
            {
                txtCoMaintenanceTasks.Focus();  //设置焦点
                MessageBox.Show("请输入维持性任务.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            TextBox[] textBoxes = { txtCoTrainingTime, txtComment1, txtComment2, txtComment3, txtComment4, txtComment5, txtComment6 };

            foreach (TextBox textBox in textBoxes)
            {
                if (!Common.DataValidate.IsInteger2(textBox.Text))
                {
                    textBox.Focus();  //设置焦点
                    MessageBox.Show("请输入大于或等于0的整数.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;


        }
        private void btnCoAdd_Click(object sender, EventArgs e)
        {
            if (!checkCoInput()) return;

            var r = "PRT训练方法——维持性任务：" + txtCoMaintenanceTasks.Text;
            // The four radio buttons share grpComment, so checking one clears the others. radCo1
            // starts checked, so normally exactly one "评论…" fragment is added.
            RadioButton[] radios = { radCo1, radCo2, radCo3, radCo4 };
            foreach (RadioButton radButton in radios)
            {
                if (radButton.Checked)
                {
                    r += ",习得性任务：评论" + radButton.Text;
                }
            }

            r += ",训练时间：" + txtCoTrainingTime.Text + "分钟。";
            TextBox[] textBoxes = { txtComment1, txtComment2, txtComment3, txtComment4, txtComment5, txtComment6 };
            int count = 0;
            foreach (TextBox textBox in textBoxes)
            {
                count += int.Parse(textBox.Text);
            }
            r+=string.Format("评论的机会：{0}次。\r\n", count);

            r += "完整示范下评论：" + txtComment1.Text + "次，部分提示下评论：" + txtComment2.Text + "次，时间延宕下评论：" + txtComment3.Text + "次，主动评论：" + txtComment4.Text + "次，合理的努力：" + txtComment5.Text + "次，无评论：" + txtComment6.Text + "次。";
            txtQuickInput.AppendText(r);
        }

        private void btnCoClear_Click(object sender, EventArgs e)
        {
            txtCoMaintenanceTasks.Clear();
            txtCoTrainingTime.Clear();
            txtComment1.Clear();
            txtComment2.Clear();
            txtComment3.Clear();
            txtComment4.Text = "0";
            txtComment5.Text = "0";
            txtComment6.Text = "0";
        }

        /// <summary>
        /// Set while code itself changes the counters. Each assignment raises ValueChanged, and
        /// without this flag those events would re-enter UpdateAssistTotal and could append the DTT
        /// sentence again in the middle of an update.
        /// </summary>
        private bool _updatingAssistance;

        /// <summary>
        /// Sums the seven counters and shows "total/rounds". With auto-fill on and the total
        /// exactly equal to the rounds, it appends the DTT sentence and zeroes the counters. For
        /// example, with 10 rounds, 3 physical guidance plus 7 independent gives 10. That appends
        /// "每组10个回合，反应辅助—肢体引导3次，独立完成7次。" and shows "0/10".
        /// </summary>
        private void UpdateAssistTotal()
        {
            if (_updatingAssistance) return;

            var total = (int)(nudZt.Value + nudSf.Value + nudYy.Value + nudDz.Value + nudCf.Value + nudWz.Value + nudIndependent.Value);
            var groupRounds = (int)nudGroupRounds.Value;

            lblTotal.Text = total + "/" + groupRounds;

            // The groupRounds > 0 test stops an append when rounds is 0 and all counters are 0,
            // where 0 == 0 would otherwise match.
            if (chkAutoFill.Checked && groupRounds > 0 && total == groupRounds)
            {
                _updatingAssistance = true;
                try
                {
                    // The handler never reads sender, so null is passed. Its "too many rounds"
                    // check cannot trigger here because total equals groupRounds.
                    btnAddAssistance_Click(null, EventArgs.Empty);

                    nudZt.Value = 0;
                    nudSf.Value = 0;
                    nudYy.Value = 0;
                    nudDz.Value = 0;
                    nudCf.Value = 0;
                    nudWz.Value = 0;
                    nudIndependent.Value = 0;

                    // Set directly because the ValueChanged events from the resets above returned
                    // early under the flag.
                    lblTotal.Text = "0/" + groupRounds;
                }
                finally
                {
                    _updatingAssistance = false;
                }
            }
        }

        private void nudAssistance_ValueChanged(object sender, EventArgs e)
        {
            UpdateAssistTotal();
        }

        /// <summary>
        /// Lowers each counter to the new rounds value and then caps its Maximum, all under the
        /// flag so no partial state triggers an append. One UpdateAssistTotal runs at the end. For
        /// example, going from 10 to 5 rounds turns a counter of 7 into 5. Only each counter is
        /// capped, not their sum, so a sum above the rounds is left for btnAddAssistance_Click to
        /// reject.
        /// </summary>
        private void nudGroupRounds_ValueChanged(object sender, EventArgs e)
        {
            _updatingAssistance = true;
            try
            {
                var max = nudGroupRounds.Value;
                if (nudZt.Value > max) nudZt.Value = max;
                if (nudSf.Value > max) nudSf.Value = max;
                if (nudYy.Value > max) nudYy.Value = max;
                if (nudDz.Value > max) nudDz.Value = max;
                if (nudCf.Value > max) nudCf.Value = max;
                if (nudWz.Value > max) nudWz.Value = max;
                if (nudIndependent.Value > max) nudIndependent.Value = max;

                nudZt.Maximum = max;
                nudSf.Maximum = max;
                nudYy.Maximum = max;
                nudDz.Maximum = max;
                nudCf.Maximum = max;
                nudWz.Maximum = max;
                nudIndependent.Maximum = max;
            }
            finally
            {
                _updatingAssistance = false;
            }

            UpdateAssistTotal();
        }

        /// <summary>
        /// Refuses when the counters add up to more than the rounds. It then lists only the nonzero
        /// counters in a fixed order, joined with "，". If every counter is 0, nothing follows
        /// "个回合，" before the full stop. A trailing space separates this sentence from the next one.
        /// </summary>
        private void btnAddAssistance_Click(object sender, EventArgs e)
        {
            var total = (int)(nudZt.Value + nudSf.Value + nudYy.Value + nudDz.Value + nudCf.Value + nudWz.Value + nudIndependent.Value);
            var groupRounds = (int)nudGroupRounds.Value;
            if (total > groupRounds)
            {
                MessageBox.Show("辅助的回合数大于每组回合数", "信息提示");
                return;
            }
            var contents = new List<string>();
            if (nudZt.Value > 0) contents.Add("反应辅助—肢体引导" + nudZt.Value + "次");
            if (nudSf.Value > 0) contents.Add("反应辅助—示范" + nudSf.Value + "次");
            if (nudYy.Value > 0) contents.Add("反应辅助—语言教导" + nudYy.Value + "次");
            if (nudDz.Value > 0) contents.Add("刺激辅助—动作" + nudDz.Value + "次");
            if (nudCf.Value > 0) contents.Add("刺激辅助—重复前事刺激" + nudCf.Value + "次");
            if (nudWz.Value > 0) contents.Add("刺激辅助—位置" + nudWz.Value + "次");
            if (nudIndependent.Value > 0) contents.Add("独立完成" + nudIndependent.Value + "次");
            var r = "DTT训练方法：每组" + groupRounds + "个回合，" + string.Join("，", contents) + "。";
            txtQuickInput.Text += r + " ";
        }


        private void btnResetAssistance_Click(object sender, EventArgs e)
        {
            nudZt.Value = 0;
            nudSf.Value = 0;
            nudYy.Value = 0;
            nudDz.Value = 0;
            nudCf.Value = 0;
            nudWz.Value = 0;
            nudIndependent.Value = 0;
        }

        /// <summary>
        /// Only an empty box is rejected, so whitespace-only text is appended as it is.
        /// </summary>
        private void btnAddReinforcement_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtReinforcement.Text))
            {
                MessageBox.Show("没有填写强化物！", "信息提示");
                txtReinforcement.Focus();  //设置焦点
                return;
            }
            txtQuickInput.Text += "强化物：" + txtReinforcement.Text;
        }

        /// <summary>
        /// Shared by the CRF and VR2–VR6 buttons, which are all wired to this handler. The clicked
        /// button's caption becomes the ratio text, so sender must be a Button.
        /// </summary>
        private void btnCRF_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " 强化比率：" + ((Button)sender).Text;
        }

        /// <summary>
        /// This and the five VB handlers after it append fixed phrases. Each phrase starts with a
        /// space to separate it from earlier text.
        /// </summary>
        private void btnFToM_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " VB语言刺激转换：仿说到命名";
        }

        private void btnFToT_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " VB语言刺激转换：仿说到提要求";
        }

        private void btnMToD_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " VB语言刺激转换：命名到对话";
        }

        private void btnMToT_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " VB语言刺激转换：命名到提要求";
        }

        private void btnMToL_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " VB语言刺激转换：命名到听者反应";
        }

        private void btnVToT_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " VB语言刺激转换：视觉配对听者";
        }

        /// <summary>
        /// The four NET handlers likewise append a fixed phrase with a leading space.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " 自然情境教学NET：项目启动";
        }

        private void btnPart_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " 自然情境教学NET：部分完成";
        }

        private void btnFinsh_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " 自然情境教学NET：项目完成";
        }

        private void btnGeneralization_Click(object sender, EventArgs e)
        {
            txtQuickInput.Text += " 自然情境教学NET：项目泛化";
        }

        /// <summary>
        /// Requires both the activities text and the record text before building result. Setting
        /// DialogResult ends a modal ShowDialog call with OK, so the form closes on success.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtActivitiesToys.Text))
            {
                txtActivitiesToys.Focus();  //设置焦点
                MessageBox.Show("请输入活动或玩具.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtQuickInput.Text))
            {
                txtQuickInput.Focus();  //设置焦点
                MessageBox.Show("请输入记录内容.", "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            result += "活动或玩具：" + txtActivitiesToys.Text + "。\r\n训练记录：" + txtQuickInput.Text + "\r\n";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Empties only the two text boxes. The panel fields, the counters and result keep their
        /// values.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtQuickInput.Clear();
            txtActivitiesToys.Clear();
        }
    }
}
