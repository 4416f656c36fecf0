// Stand-in for MetroFramework's controls: each derives from the matching WinForms control and adds the Metro
// properties the code sets. They only change looks in the real library, so here they are just stored. Where Mono's
// control differs from .NET's in what the screens rely on, the stand-in behaves as .NET's (each place says so).
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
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

        // As .NET's ComboBox: an item that is not in the list leaves the selection as it is (Mono's selects the first
        // item), so a record's SelectedItem binding to an object of its own does not undo its SelectedValue binding.
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                int index = Items.IndexOf(value);
                if (index != -1)
                    SelectedIndex = index;
            }
        }

        // With a DataSource, Mono's ComboBox set to -1 (also by a SelectedValue that is not in the list) goes to its
        // first item; .NET's shows no choice. A second -1 gives no choice here too.
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                base.SelectedIndex = value;
                if (value == -1 && base.SelectedIndex != -1)
                    base.SelectedIndex = -1;
            }
        }
    }

    public class MetroDateTime : DateTimePicker
    {
        private bool changed;

        // A record's empty date (null through a Value binding) leaves the picker as it is: .NET's binding swallows
        // the picker's out-of-range error, Mono's throws it. As .NET's, the binding then keeps the picker's change
        // (by the person or the screen) since it last showed a record's date, and hands it on to the record.
        public new DateTime Value
        {
            get { return base.Value; }
            set
            {
                bool showing = MetroFramework.Forms.MetroForm.Showing();
                if (value >= MinDate && value <= MaxDate)
                {
                    base.Value = value;
                    if (showing)
                        changed = false;
                }
                else if (showing && changed)
                {
                    foreach (Binding binding in DataBindings)
                        binding.WriteValue();
                }
            }
        }

        // As .NET's DateTimePicker: a new Value raises TextChanged too (Mono's raises only ValueChanged), so a Text
        // binding takes the picked date.
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!MetroFramework.Forms.MetroForm.Showing())
                changed = true;
            base.OnValueChanged(eventargs);
            OnTextChanged(eventargs);
        }
    }

    public class MetroGrid : DataGridView
    {
        // Where Mono's DataGridView differs from .NET's in what the screens use, the grid behaves as .NET's: a
        // bound cell shows and takes its own property (by name) and converts what it is given to that property's
        // type, a combo box cell takes its column's list, and removing or clearing the rows of a bound grid ends the
        // edit and removes the items from its list.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            var column = e.Column as DataGridViewTextBoxColumn;
            if (column != null && column.CellTemplate != null && column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell))
                column.CellTemplate = new MetroGridTextBoxCell();
            var comboColumn = e.Column as DataGridViewComboBoxColumn;
            if (comboColumn != null && comboColumn.CellTemplate != null && comboColumn.CellTemplate.GetType() == typeof(DataGridViewComboBoxCell))
            {
                var template = (DataGridViewComboBoxCell)comboColumn.CellTemplate;
                comboColumn.CellTemplate = new MetroGridComboBoxCell
                {
                    DataSource = template.DataSource,
                    DisplayMember = template.DisplayMember,
                    ValueMember = template.ValueMember
                };
            }
            base.OnColumnAdded(e);
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new MetroGridRowCollection(this);
        }

        internal IList BoundList()
        {
            if (DataSource == null || BindingContext == null)
                return null;
            var list = ((CurrencyManager)BindingContext[DataSource, DataMember]).List as IBindingList;
            return list != null && list.AllowRemove ? list : null;
        }

        // The cell's property of its row's item, by its column's DataPropertyName.
        private static PropertyDescriptor BoundProperty(DataGridViewCell cell, int rowIndex, out object item)
        {
            item = null;
            DataGridView grid = cell.DataGridView;
            if (grid == null || grid.DataSource == null || rowIndex < 0 || rowIndex >= grid.Rows.Count
                || cell.OwningColumn == null || string.IsNullOrEmpty(cell.OwningColumn.DataPropertyName))
                return null;
            item = grid.Rows[rowIndex].DataBoundItem;
            return item == null ? null : TypeDescriptor.GetProperties(item).Find(cell.OwningColumn.DataPropertyName, true);
        }

        private static bool TryGetBoundValue(DataGridViewCell cell, int rowIndex, out object value)
        {
            object item;
            PropertyDescriptor property = BoundProperty(cell, rowIndex, out item);
            value = property == null ? null : property.GetValue(item);
            return property != null;
        }

        // Writes the value to the cell's property, converted to the property's type; false where the cell is not bound.
        private static bool TrySetBoundValue(DataGridViewCell cell, int rowIndex, object value)
        {
            object item;
            PropertyDescriptor property = BoundProperty(cell, rowIndex, out item);
            if (property == null)
                return false;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                if (converter.CanConvertFrom(value.GetType()))
                    value = converter.ConvertFrom(value);
                else
                    value = Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            property.SetValue(item, value);
            cell.DataGridView.InvalidateCell(cell.ColumnIndex, rowIndex);
            ((MetroGrid)cell.DataGridView).OnCellValueChanged(new DataGridViewCellEventArgs(cell.ColumnIndex, rowIndex));
            return true;
        }

        private class MetroGridRowCollection : DataGridViewRowCollection
        {
            private readonly MetroGrid grid;

            public MetroGridRowCollection(MetroGrid grid) : base(grid)
            {
                this.grid = grid;
            }

            // (the grid itself clears its rows this way when its list changes: those calls stay as they are)
            public override void Clear()
            {
                IList list = FromWinForms(new StackFrame(1)) ? null : grid.BoundList();
                if (list != null)
                {
                    LeaveCurrentCell();
                    list.Clear();
                }
                else
                    base.Clear();
            }

            public override void RemoveAt(int index)
            {
                IList list = FromWinForms(new StackFrame(1)) ? null : grid.BoundList();
                if (list != null && index < list.Count)
                {
                    if (grid.CurrentCell != null && grid.CurrentCell.RowIndex >= index)
                        LeaveCurrentCell();
                    list.RemoveAt(index);
                }
                else
                    base.RemoveAt(index);
            }

            // Mono's grid fails leaving a current cell whose row went with the list, and keeps a cell whose edit
            // can't be taken (the edit is then given up).
            private void LeaveCurrentCell()
            {
                if (!grid.EndEdit())
                    grid.CancelEdit();
                grid.CurrentCell = null;
            }

            private static bool FromWinForms(StackFrame caller)
            {
                MethodBase method = caller.GetMethod();
                return method != null && method.DeclaringType != null && method.DeclaringType.Assembly == typeof(DataGridView).Assembly;
            }
        }

        // Mono's bound cell finds its property by its position among the list's item properties but reads it
        // from the item's own, so the items of a derived type (EF's proxies) show and take the wrong property, and
        // typed text is parsed as that property's type. This cell reads, parses and writes its column's property
        // by name, as .NET's does, and converts what it is given.
        private class MetroGridTextBoxCell : DataGridViewTextBoxCell
        {
            public override Type ValueType
            {
                get
                {
                    if (DataGridView != null && DataGridView.DataSource != null && OwningColumn != null && !string.IsNullOrEmpty(OwningColumn.DataPropertyName))
                    {
                        PropertyDescriptor property = ((CurrencyManager)DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember])
                            .GetItemProperties().Find(OwningColumn.DataPropertyName, true);
                        if (property != null)
                            return property.PropertyType;
                    }
                    return base.ValueType;
                }
                set { base.ValueType = value; }
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (valueTypeConverter == null && DataGridView != null && DataGridView.DataSource != null && ValueType != null)
                    valueTypeConverter = TypeDescriptor.GetConverter(ValueType);
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            protected override object GetValue(int rowIndex)
            {
                object value;
                return TryGetBoundValue(this, rowIndex, out value) ? value : base.GetValue(rowIndex);
            }

            protected override bool SetValue(int rowIndex, object value)
            {
                return TrySetBoundValue(this, rowIndex, value) || base.SetValue(rowIndex, value);
            }
        }

        // Mono's combo box cell keeps the list it had when its row was made (a list given to the column later does
        // not reach it), takes the shown text as its value and reads its property by position. As .NET's, this cell
        // takes its column's list, display and value members whenever they are set, shows the display member of the
        // item whose value member is the row's value, opens on that item, and writes the chosen item's value to the
        // row's property (by name).
        private class MetroGridComboBoxCell : DataGridViewComboBoxCell
        {
            private DataGridViewComboBoxCell ColumnTemplate
            {
                get { return OwningColumn == null ? null : (DataGridViewComboBoxCell)OwningColumn.CellTemplate; }
            }

            public override object DataSource
            {
                get { return base.DataSource ?? (ColumnTemplate == null ? null : ColumnTemplate.DataSource); }
                set { base.DataSource = value; }
            }

            public override string DisplayMember
            {
                get { return string.IsNullOrEmpty(base.DisplayMember) && ColumnTemplate != null ? ColumnTemplate.DisplayMember : base.DisplayMember; }
                set { base.DisplayMember = value; }
            }

            public override string ValueMember
            {
                get { return string.IsNullOrEmpty(base.ValueMember) && ColumnTemplate != null ? ColumnTemplate.ValueMember : base.ValueMember; }
                set { base.ValueMember = value; }
            }

            // The member `to` of the list's item whose member `from` holds the value.
            private object Lookup(object value, string from, string to)
            {
                if (value == null || DataSource == null || DataGridView == null || DataGridView.BindingContext == null
                    || string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to))
                    return null;
                foreach (object listItem in ((CurrencyManager)DataGridView.BindingContext[DataSource]).List)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(listItem);
                    if (Convert.ToString(properties[from].GetValue(listItem)) == Convert.ToString(value))
                        return properties[to].GetValue(listItem);
                }
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return base.GetFormattedValue(Lookup(value, ValueMember, DisplayMember) ?? value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (DataSource == null)
                    return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                return Lookup(formattedValue, DisplayMember, ValueMember);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                var box = (ComboBox)DataGridView.EditingControl;
                int index = box.FindStringExact(Convert.ToString(initialFormattedValue));
                box.SelectedIndex = index;
                // (with a list, Mono's combo box goes to its first item at the first -1: a second gives no choice)
                if (index == -1)
                    box.SelectedIndex = -1;
            }

            protected override object GetValue(int rowIndex)
            {
                object value;
                return TryGetBoundValue(this, rowIndex, out value) ? value : base.GetValue(rowIndex);
            }

            protected override bool SetValue(int rowIndex, object value)
            {
                return TrySetBoundValue(this, rowIndex, value) || base.SetValue(rowIndex, value);
            }
        }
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
