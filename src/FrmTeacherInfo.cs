/*
 * Shows the teacher held in Program.objCurrentTeacher, with read-only facts in labels and editable
 * contact and bank fields in text boxes. Saving validates the ID number, phone, home address,
 * first card number and first bank name, in that order. Valid, trimmed input is written to a
 * clone, which goes to TeacherInfoManager.ModifyTeacherInfo. Only a count above zero makes the
 * clone the new current teacher.
 */
using System;
using System.Windows.Forms;
using BLL;
using Models;
using Common;

namespace RehabilitationTms
{
    public partial class FrmTeacherInfo : Form
    {
        public FrmTeacherInfo()
        {
            InitializeComponent();
            // LoadInfo must follow InitializeComponent, because it writes into the controls
            // created there.
            LoadInfo();
        }

        private void LoadInfo()
        {
            // Program.objCurrentTeacher has to be set before this form is built; a null here
            // throws on the next line.
            TeacherInfo objTeacherInfo = Program.objCurrentTeacher;
            lblBeginDate.Text = objTeacherInfo.BeginDate;
            lblEducation.Text = objTeacherInfo.EducationText;
            lblDiploma.Text = objTeacherInfo.DiplomaText;
            lblPostType.Text = objTeacherInfo.PostTypeText;
            lblPositionType.Text = objTeacherInfo.PositionTypeText;
            lblProfessionallevel.Text = objTeacherInfo.ProfessionallevelText;
            lblBirthday.Text = objTeacherInfo.Birthday;
            lblResourceAllocation.Text = objTeacherInfo.ResourceAllocation.ToString();

            txtIDNumber.Text = objTeacherInfo.IDNumber;
            txtTelephone.Text = objTeacherInfo.Telephone;
            txtHomeAddress.Text = objTeacherInfo.HomeAddress;
            txtBankCardNo.Text = objTeacherInfo.BankCardNo;
            txtBankName.Text = objTeacherInfo.BankName;
            txtBankCardNo2.Text = objTeacherInfo.BankCardNo2;
            txtBankName2.Text = objTeacherInfo.BankName2;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The first check that fails shows its message, moves focus to that field and returns,
            // so later fields are not checked and nothing is saved.
            if (!DataValidate.IsIdentityCard(txtIDNumber.Text.Trim()))
            {
                MessageBox.Show("请输入正确的身份证号!", "信息提示");
                txtIDNumber.Focus();
                return;
            }
            if (!DataValidate.IsPhoneNumber(txtTelephone.Text.Trim()))
            {
                MessageBox.Show("请输入正确的手机号码!", "信息提示");
                txtTelephone.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtHomeAddress.Text.Trim()))
            {
                MessageBox.Show("请输入家庭地址!", "信息提示");
                txtHomeAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtBankCardNo.Text.Trim()))
            {
                MessageBox.Show("请输入银行卡号!", "信息提示");
                txtBankCardNo.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtBankName.Text.Trim()))
            {
                MessageBox.Show("请输入开户行!", "信息提示");
                txtBankName.Focus();
                return;
            }

            // A copy, so that the current teacher keeps the stored values until the update succeeds.
            TeacherInfo objTeacherInfo = Program.objCurrentTeacher.Clone();
            objTeacherInfo.IDNumber = txtIDNumber.Text.Trim();
            objTeacherInfo.Telephone = txtTelephone.Text.Trim();
            objTeacherInfo.HomeAddress = txtHomeAddress.Text.Trim();
            objTeacherInfo.BankCardNo = txtBankCardNo.Text.Trim();
            objTeacherInfo.BankName = txtBankName.Text.Trim();
            // The second card number and bank name are not validated, so blanks are saved as empty
            // strings.
            objTeacherInfo.BankCardNo2 = txtBankCardNo2.Text.Trim();
            objTeacherInfo.BankName2 = txtBankName2.Text.Trim();

            // A count of zero or less leaves the current teacher unchanged and shows no message.
            int count = new TeacherInfoManager().ModifyTeacherInfo(objTeacherInfo);
            if (count > 0)
            {
                // Because the clone replaces the current teacher only after the update succeeds, a
                // new FrmTeacherInfo shows the saved values.
                Program.objCurrentTeacher = objTeacherInfo;
                MessageBox.Show("修改信息成功!", "信息提示");
            }
        }
    }
}
