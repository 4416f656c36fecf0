using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class RePack : MetroForm
    {
        public RePack()
        {
        }
    }
}
