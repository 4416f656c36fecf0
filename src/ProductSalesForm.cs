using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class ProductSalesForm : MetroForm
    {
        public ProductSalesForm()
        {
        }
    }
}
