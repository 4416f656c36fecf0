// Stand-in for MetroFramework's MetroForm: a plain Form with the Metro properties the code sets. Where Mono's data
// binding differs from .NET's in what the screens rely on, the form makes it behave as .NET's (see OnLoad).
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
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

        // Three things that Mono's BindingSource does unlike .NET's, and the screens rely on .NET's way: AddNew makes
        // the added item the current one (a New button adds a record that the bound controls then fill), a new list
        // (DataSource set to one record) keeps the position inside it (Mono keeps the old position and fails), and
        // ResetCurrentItem shows the current item's values again in the bound controls. So each BindingSource of the
        // screen is given these, before the screen's Load runs.
        protected override void OnLoad(EventArgs e)
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                BindingSource source = typeof(BindingSource).IsAssignableFrom(field.FieldType) ? field.GetValue(this) as BindingSource : null;
                if (source != null)
                    BehaveAsDotNet(source);
            }
            HandOnChanges(this);
            base.OnLoad(e);
        }

        // .NET's BindingSource.EndEdit takes into the record every bound value that changed since the record was shown,
        // whether a person or the screen's own code changed it, and the screens read the record right after it; Mono's
        // does not. So each change of a bound property (Text, Checked, Value, SelectedValue, SelectedItem) is handed on
        // to the record at once, but for the binding's own showing of the record. An empty value goes to the record as
        // null, as .NET's does for a nullable property (Mono's fails, and an empty combo box then keeps the focus). A
        // value the property can't take (a label's text for an object) leaves the record as it is: .NET's formatting
        // binding reports it to BindingComplete, Mono's (which drops formattingEnabled) throws it.
        private static void HandOnChanges(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    Binding changed = binding;
                    binding.DataSourceNullValue = null;
                    string eventName = binding.PropertyName == "SelectedItem" ? "SelectedIndexChanged" : binding.PropertyName + "Changed";
                    EventDescriptor changedEvent = TypeDescriptor.GetEvents(control).Find(eventName, false);
                    if (changedEvent != null)
                        changedEvent.AddEventHandler(control, new EventHandler((s, a) => HandOn(changed)));
                }
                HandOnChanges(control);
            }
        }

        private static void HandOn(Binding binding)
        {
            if (Showing())
                return;
            try
            {
                binding.WriteValue();
            }
            catch (Exception)
            {
            }
        }

        // Whether a binding is showing its record's value in its control now (Binding.PushData is running).
        internal static bool Showing()
        {
            return new StackTrace().GetFrames().Any(f => f.GetMethod() != null && f.GetMethod().DeclaringType == typeof(Binding) && f.GetMethod().Name == "PushData");
        }

        private static void BehaveAsDotNet(BindingSource source)
        {
            FieldInfo listKey = typeof(BindingSource).GetField("ListChangedEvent", BindingFlags.Static | BindingFlags.NonPublic);
            FieldInfo position = typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic);
            if (listKey != null && position != null)
            {
                // ahead of the currency manager's own handler: a reset list starts inside its bounds
                var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(source);
                object key = listKey.GetValue(null);
                Delegate others = events[key];
                events.RemoveHandler(key, others);
                events.AddHandler(key, new ListChangedEventHandler((s, a) =>
                {
                    if (a.ListChangedType == ListChangedType.Reset && (int)position.GetValue(source.CurrencyManager) >= source.Count)
                        position.SetValue(source.CurrencyManager, source.Count - 1);
                }));
                events.AddHandler(key, others);
            }

            bool adding = false;
            source.AddingNew += (s, a) => adding = true;
            source.ListChanged += (s, a) =>
            {
                if (adding && a.ListChangedType == ListChangedType.ItemAdded)
                {
                    adding = false;
                    source.Position = a.NewIndex;
                }
                // a changed current item (ResetCurrentItem) is shown again by the controls bound to it
                if (a.ListChangedType == ListChangedType.ItemChanged && a.NewIndex == source.Position)
                {
                    foreach (Binding binding in source.CurrencyManager.Bindings)
                        binding.ReadValue();
                }
            };
        }
    }
}
