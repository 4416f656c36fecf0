using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class CityForm : MetroForm
    {
        public CityForm()
        {
        }
    }
}
