using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmAbllsr : Form
    {
        public FrmAbllsr()
        {
            Text = "Abllsr目标管理";
        }
    }
}
