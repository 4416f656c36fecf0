using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class GoodsReturnSearchForm : MetroForm
    {
        public long GoodsReturnMainIdSelected;

        public GoodsReturnSearchForm()
        {
        }
    }
}
