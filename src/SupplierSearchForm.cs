using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SupplierSearchForm : MetroForm
    {
        public long SupplierIdSelected;

        public SupplierSearchForm()
        {
        }
    }
}
