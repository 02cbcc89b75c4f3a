/*
 * Goal management screen for the ABLLS-R goal library, saving goals under code 20501.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// ABLLS-R目标管理
    /// </summary>
    public class FrmAbllsr : FrmGoalManagement
    {
        public FrmAbllsr() : base("ABLLS-R", 20501)
        {
            Text = "Abllsr目标管理";
        }
    }
}
