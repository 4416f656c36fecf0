using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class EmployeeForm : MetroForm
    {
        public EmployeeForm()
        {
        }
    }
}
