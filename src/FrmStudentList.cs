using System.Windows.Forms;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmStudentList : Form
    {
        public StudentInfo retuenStudentInfo;

        public FrmStudentList()
        {
            Text = "儿童列表";
        }
    }
}
