using System.Windows.Forms;

namespace RehabilitationTms.Tms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmLanguageLadder : Form
    {
        public FrmLanguageLadder()
        {
            Text = "语言阶梯目标管理";
        }
    }
}
