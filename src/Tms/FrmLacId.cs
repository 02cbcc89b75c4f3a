/*
 * Goal management screen for the 智障儿童学习能力 goal library, saving goals under code 20501.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 智障儿童学习能力目标管理
    /// </summary>
    public class FrmLacId : FrmGoalManagement
    {
        public FrmLacId() : base("智障儿童学习能力", 20501)
        {
            Text = "智障儿童学习能力目标管理";
        }
    }
}
