// Stand-in for MetroFramework (the Metro-style WinForms control library): the enums, with the values the code uses.
namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Green }

    public enum MetroThemeStyle { Light }

    public enum MetroButtonSize { Tall }

    public enum MetroTextBoxSize { Tall }

    public enum MetroLabelSize { Small }

    public enum MetroLabelWeight { Regular, Bold }
}

namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle { None, FixedSingle }

    public enum MetroFormShadowType { AeroShadow }
}
