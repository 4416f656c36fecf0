using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class ProductReceiptssForm : MetroForm
    {
        public int maximize;
        public long productid;

        public ProductReceiptssForm()
        {
        }
    }
}
