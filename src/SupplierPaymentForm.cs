using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SupplierPaymentForm : MetroForm
    {
        public SupplierPaymentForm()
        {
        }
    }
}
