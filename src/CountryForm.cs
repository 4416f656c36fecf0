using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class CountryForm : MetroForm
    {
        public CountryForm()
        {
        }
    }
}
