using System.Windows.Forms;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmGroupLessonWrite : Form
    {
        public GroupLessonDb returnModel;

        public FrmGroupLessonWrite()
        {
            Text = "添加教案";
        }

        public FrmGroupLessonWrite(GroupLessonDb model) : this()
        {
            returnModel = model;
        }
    }
}
