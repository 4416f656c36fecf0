using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class DayClosingReportForm : MetroForm
    {
        public DayClosingReportForm()
        {
        }
    }
}
