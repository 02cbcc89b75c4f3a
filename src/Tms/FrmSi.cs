/*
 * Goal management screen for the 感统 goal library, saving goals under code 20502.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 感统目标管理
    /// </summary>
    public class FrmSi : FrmGoalManagement
    {
        public FrmSi() : base("感统", 20502)
        {
            Text = "感统目标管理";
        }
    }
}
