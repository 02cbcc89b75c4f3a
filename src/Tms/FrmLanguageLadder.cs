/*
 * Goal management screen for the 语言阶梯 goal library, saving goals under code 20501.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 语言阶梯目标管理
    /// </summary>
    public class FrmLanguageLadder : FrmGoalManagement
    {
        public FrmLanguageLadder() : base("语言阶梯", 20501)
        {
            Text = "语言阶梯目标管理";
        }
    }
}
