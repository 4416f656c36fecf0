using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class PurchaseForm : MetroForm
    {
        public PurchaseForm()
        {
        }
    }
}
