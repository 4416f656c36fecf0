using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SupplierForm : MetroForm
    {
        public SupplierForm()
        {
        }
    }
}
