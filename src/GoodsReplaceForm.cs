using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class GoodsReplaceForm : MetroForm
    {
        public GoodsReplaceForm()
        {
        }
    }
}
