using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class StateForm : MetroForm
    {
        public StateForm()
        {
        }
    }
}
