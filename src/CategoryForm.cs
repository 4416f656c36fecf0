using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class CategoryForm : MetroForm
    {
        public CategoryForm()
        {
        }
    }
}
