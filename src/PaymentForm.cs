using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class PaymentForm : MetroForm
    {
        public PaymentForm()
        {
        }
    }
}
