using System.Windows.Forms;

namespace RehabilitationTms.Si
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmSiAddResource : Form
    {
        public FrmSiAddResource()
        {
            Text = "添加方案";
        }
    }
}
