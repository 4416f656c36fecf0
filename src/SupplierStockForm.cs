using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SupplierStockForm : MetroForm
    {
        public SupplierStockForm()
        {
        }
    }
}
