using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class ProductSuppliersForm : MetroForm
    {
        public ProductSuppliersForm()
        {
        }
    }
}
