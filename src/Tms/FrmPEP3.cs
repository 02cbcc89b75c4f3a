using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmPEP3 : Form
    {
        public FrmPEP3()
        {
            Text = "PEP3目标管理";
        }
    }
}
