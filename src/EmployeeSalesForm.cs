using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class EmployeeSalesForm : MetroForm
    {
        public EmployeeSalesForm()
        {
        }
    }
}
