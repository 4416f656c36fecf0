using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class DiscountSearchForm : MetroForm
    {
        public long DiscountMainIdSelected;

        public DiscountSearchForm()
        {
        }
    }
}
