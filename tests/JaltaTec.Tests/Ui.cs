using System.Reflection;
using System.Windows.Forms;

namespace JaltaTec.Tests
{
    /// <summary>Reaches a screen's designer controls, which are private fields.</summary>
    static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }
    }
}
