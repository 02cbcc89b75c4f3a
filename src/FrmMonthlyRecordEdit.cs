using System.Windows.Forms;
using Models;

namespace RehabilitationTms
{
    /// <summary>
    /// 待实现的界面，暂以空窗体代替
    /// </summary>
    public class FrmMonthlyRecordEdit : Form
    {
        public FrmMonthlyRecordEdit()
        {
            Text = "月记录";
        }

        public FrmMonthlyRecordEdit(MonthlyRecord monthlyRecord) : this()
        {
        }
    }
}
