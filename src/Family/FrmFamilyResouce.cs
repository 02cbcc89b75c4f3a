/*
 * A form that only sets its title for the family guidance template library.
 */
using System.Windows.Forms;

namespace RehabilitationTms.Family
{
    /// <summary>
    /// 家庭指导模版库（菜单在设计器中隐藏）
    /// </summary>
    public class FrmFamilyResouce : Form
    {
        public FrmFamilyResouce()
        {
            Text = "家庭指导模版库";
        }
    }
}
