using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SalesCounterForm : MetroForm
    {
        public SalesCounterForm()
        {
        }
    }
}
