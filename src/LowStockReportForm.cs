using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class LowStockReportForm : MetroForm
    {
        public LowStockReportForm()
        {
        }
    }
}
