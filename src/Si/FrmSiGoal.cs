using System.Windows.Forms;

namespace RehabilitationTms.Si
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmSiGoal : Form
    {
        public FrmSiGoal()
        {
            Text = "查看目标";
        }
    }
}
