using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class GoodsReceiptSearchForm : MetroForm
    {
        public long GoodsReceiptMainIdSelected;

        public GoodsReceiptSearchForm()
        {
        }
    }
}
