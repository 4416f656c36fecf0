using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SalesForm : MetroForm
    {
        public SalesForm()
        {
        }
    }
}
