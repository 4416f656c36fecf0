using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SubCategoryForm : MetroForm
    {
        public SubCategoryForm()
        {
        }
    }
}
