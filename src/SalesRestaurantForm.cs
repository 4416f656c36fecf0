using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SalesRestaurantForm : MetroForm
    {
        public SalesRestaurantForm()
        {
        }
    }
}
