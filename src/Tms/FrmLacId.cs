using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmLacId : Form
    {
        public FrmLacId()
        {
            Text = "智障儿童学习能力目标管理";
        }
    }
}
