/*
 * Reuses the FrmOnePlan view with goal code 20502, log code 90102 and 2.
 */
using RehabilitationTms.One;

namespace RehabilitationTms.Si
{
    /// <summary>
    /// 感统训练 目标查询：查看目标界面（FrmOnePlan）用于感统目标（20502），写感统日志（90102）
    /// </summary>
    public class FrmSiGoal : FrmOnePlan
    {
        public FrmSiGoal() : base(20502, 90102, 2)
        {
        }
    }
}
