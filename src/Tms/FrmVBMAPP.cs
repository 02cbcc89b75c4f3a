using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmVBMAPP : Form
    {
        public FrmVBMAPP()
        {
            Text = "VBMAPP目标管理";
        }
    }
}
