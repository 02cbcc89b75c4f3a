/*
 * Goal management screen for the VB-MAPP goal library, saving goals under code 20501.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// VB-MAPP目标管理
    /// </summary>
    public class FrmVBMAPP : FrmGoalManagement
    {
        public FrmVBMAPP() : base("VB-MAPP", 20501)
        {
            Text = "VBMAPP目标管理";
        }
    }
}
