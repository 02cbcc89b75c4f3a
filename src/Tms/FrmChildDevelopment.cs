using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmChildDevelopment : Form
    {
        public FrmChildDevelopment()
        {
            Text = "儿童发展纲要目标管理";
        }
    }
}
