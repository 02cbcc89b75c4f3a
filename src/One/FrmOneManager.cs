/*
 * Reuses FrmSiManager unchanged with goal category 20501 and log category 90101.
 */
namespace RehabilitationTms.One
{
    /// <summary>
    /// 一对一训练 训练日志：管理日志界面（FrmSiManager）用于个训目标（20501）和个训日志（90101）
    /// </summary>
    public class FrmOneManager : FrmSiManager
    {
        public FrmOneManager() : base(20501, 90101)
        {
        }
    }
}
