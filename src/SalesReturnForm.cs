using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SalesReturnForm : MetroForm
    {
        public SalesReturnForm()
        {
        }
    }
}
