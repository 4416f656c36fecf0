using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class AccountForm : MetroForm
    {
        public AccountForm()
        {
        }
    }
}
