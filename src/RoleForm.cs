using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class RoleForm : MetroForm
    {
        public RoleForm()
        {
        }
    }
}
