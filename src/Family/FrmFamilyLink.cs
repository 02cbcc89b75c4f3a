/*
 * A form that only sets its title for family guidance management.
 */
using System.Windows.Forms;

namespace RehabilitationTms.Family
{
    /// <summary>
    /// 家庭指导管理（菜单在设计器中隐藏）
    /// </summary>
    public class FrmFamilyLink : Form
    {
        public FrmFamilyLink()
        {
            Text = "家庭指导管理";
        }
    }
}
