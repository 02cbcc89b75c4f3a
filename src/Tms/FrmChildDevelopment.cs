/*
 * Goal management screen for the 儿童发展纲要 goal library, saving goals under code 20501.
 */
namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 儿童发展纲要目标管理
    /// </summary>
    public class FrmChildDevelopment : FrmGoalManagement
    {
        public FrmChildDevelopment() : base("儿童发展纲要", 20501)
        {
            Text = "儿童发展纲要目标管理";
        }
    }
}
