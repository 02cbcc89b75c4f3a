/*
 * Goal management screen for the PEP-3 library, saving goals under code 20501.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// PEP-3目标管理
    /// </summary>
    public class FrmPEP3 : FrmGoalManagement
    {
        public FrmPEP3() : base("PEP-3", 20501)
        {
            Text = "PEP3目标管理";
        }
    }
}
