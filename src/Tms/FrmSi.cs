using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmSi : Form
    {
        public FrmSi()
        {
            Text = "感统目标管理";
        }
    }
}
