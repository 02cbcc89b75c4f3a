using System.Windows.Forms;

namespace RehabilitationTms.One
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmOnePhaseSummary : Form
    {
        public FrmOnePhaseSummary()
        {
            Text = "阶段总结";
        }
    }
}
