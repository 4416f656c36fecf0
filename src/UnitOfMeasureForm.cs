using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class UnitOfMeasureForm : MetroForm
    {
        public UnitOfMeasureForm()
        {
        }
    }
}
