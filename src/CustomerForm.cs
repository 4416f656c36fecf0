using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class CustomerForm : MetroForm
    {
        public CustomerForm()
        {
        }
    }
}
