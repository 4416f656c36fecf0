// Stand-in for MetroFramework's MetroForm: a plain Form with the Metro properties the code sets.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private MetroFormBorderStyle borderStyle;

        public MetroFormBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                FormBorderStyle = value == MetroFormBorderStyle.FixedSingle ? FormBorderStyle.FixedSingle : FormBorderStyle.Sizable;
            }
        }

        public MetroFormShadowType ShadowType { get; set; }

        public MetroColorStyle Style { get; set; }
    }
}
