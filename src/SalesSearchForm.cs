using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SalesSearchForm : MetroForm
    {
        public SalesSearchForm()
        {
        }
    }
}
