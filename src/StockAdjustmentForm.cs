using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class StockAdjustmentForm : MetroForm
    {
        public StockAdjustmentForm()
        {
        }
    }
}
