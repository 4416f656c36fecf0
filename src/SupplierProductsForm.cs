using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SupplierProductsForm : MetroForm
    {
        public SupplierProductsForm()
        {
        }
    }
}
