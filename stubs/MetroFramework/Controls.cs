// Stand-in for MetroFramework's controls: each derives from the matching WinForms control and adds the Metro
// properties the code sets. They only change looks in the real library, so here they are just stored.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public bool DisplayFocus { get; set; }

        public MetroButtonSize FontSize { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroDateTime : DateTimePicker
    {
    }

    public class MetroGrid : DataGridView
    {
    }

    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }

        public MetroLabelWeight FontWeight { get; set; }

        public bool UseCustomForeColor { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; }
    }
}
