using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class BarCodePrintForm : MetroForm
    {
        public BarCodePrintForm()
        {
        }
    }
}
