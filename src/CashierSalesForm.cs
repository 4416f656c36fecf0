using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class CashierSalesForm : MetroForm
    {
        public CashierSalesForm()
        {
        }
    }
}
