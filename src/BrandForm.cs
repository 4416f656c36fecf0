using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class BrandForm : MetroForm
    {
        public BrandForm()
        {
        }
    }
}
