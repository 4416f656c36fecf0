using System;
using System.Data.Entity;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// What the master data screens (Country, State, City, Unit of Measure, Category, Sub Category, Brand,
    /// Supplier, Customer, Account, Role, Employee, Sales Counter) do alike. Each screen has the same
    /// controls by name: the list ListmetroGrid with txtSearch, btnSearch, CountMetroPanel and CountLabel;
    /// the buttons btnNew, btnEdit, btnSave and btnCancel; and its fields, bound to one BindingSource,
    /// with DeActivateMetroCheckBox for the record's status. The screen gives its list and its checks.
    /// </summary>
    public static class HelperMasterForms
    {
        /// <summary>
        /// Wires the screen's list and buttons for records of type T (a table with StatusId and, for most,
        /// StoreId). The list's last column is the record's key: choosing a row shows that record, then
        /// calls show. Save trims the text boxes, puts the fields' values into the record and runs validdata;
        /// then the record is added (after New) or updated (after Edit) with the check box's status (and the
        /// signed-in store for a StoreId left 0), saved is called and the list is loaded, the record chosen.
        /// </summary>
        public static void SetUp<T>(MetroForm form, BindingSource source, Action loadlist, Func<T, bool> validdata,
            Action<T> show = null, Action<T> saved = null) where T : class, new()
        {
            MetroGrid grid = (MetroGrid)form.Controls["ListmetroGrid"];
            CheckBox deactivate = (CheckBox)form.Controls["DeActivateMetroCheckBox"];
            PropertyInfo statusid = typeof(T).GetProperty("StatusId");
            PropertyInfo storeid = typeof(T).GetProperty("StoreId");
            int editmode = (int)EditModes.View;

            Action<int> setbuttons = mode =>
            {
                editmode = mode;
                SetButtons(form, mode);
            };
            Action<T> view = data =>
            {
                source.DataSource = data;
                deactivate.Checked = (int)statusid.GetValue(data) == HelperFunctions.GetStatusId("DeActivated", "Status");
                show?.Invoke(data);
            };
            Action viewselected = () => Try(form, "viewEntity", () =>
            {
                if (grid.CurrentRow == null)
                    return;
                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    dbEFDataBase.Configuration.ProxyCreationEnabled = false;
                    T data = dbEFDataBase.Set<T>().Find(grid.CurrentRow.Cells[grid.Columns.Count - 1].Value);
                    if (data != null)
                        view(data);
                }
            });

            form.Load += (sender, e) =>
            {
                Try(form, "LoadEntityList", loadlist);
                setbuttons((int)EditModes.View);
            };
            grid.SelectionChanged += (sender, e) => viewselected();
            grid.RowPostPaint += (sender, e) => HelperUIFunctions.SetRowNumbers(grid, e);
            form.Controls["btnSearch"].Click += (sender, e) => Try(form, "LoadEntityList", loadlist);
            form.Controls["txtSearch"].KeyDown += (sender, e) =>
            {
                if (e.KeyData == Keys.Return)
                    Try(form, "LoadEntityList", loadlist);
            };
            form.Controls["btnNew"].Click += (sender, e) =>
            {
                view(new T());
                setbuttons((int)EditModes.Create);
                form.Controls["NameMetroTextBox"].Focus();
            };
            form.Controls["btnEdit"].Click += (sender, e) =>
            {
                if (source.Current != null)
                    setbuttons((int)EditModes.Edit);
            };
            form.Controls["btnCancel"].Click += (sender, e) =>
            {
                setbuttons((int)EditModes.View);
                viewselected();
            };
            form.Controls["btnSave"].Click += (sender, e) =>
            {
                foreach (Control c in form.Controls)
                {
                    if (c is TextBox)
                        c.Text = c.Text.Trim();
                    WriteValues(c);
                }
                source.EndEdit();
                T data = (T)source.Current;
                if (!validdata(data))
                    return;

                Try(form, "SaveEntity", () =>
                {
                    statusid.SetValue(data, (int)HelperFunctions.GetStatusId(deactivate.Checked ? "DeActivated" : "Active", "Status"));
                    if (storeid != null && (long)storeid.GetValue(data) == 0)
                        storeid.SetValue(data, Globals.StoreId);

                    using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                    {
                        dbEFDataBase.Entry(data).State = editmode == (int)EditModes.Create ? EntityState.Added : EntityState.Modified;
                        dbEFDataBase.SaveChanges();
                    }
                    saved?.Invoke(data);

                    setbuttons((int)EditModes.View);
                    loadlist();
                    // the saved record stays the one shown
                    object key = typeof(T).GetProperty(grid.Columns[grid.Columns.Count - 1].DataPropertyName).GetValue(data);
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        if (key.Equals(row.Cells[grid.Columns.Count - 1].Value))
                            grid.CurrentCell = row.Cells[0];
                    }
                    MessageBox.Show(string.Format("{0} saved successfully.", form.Text), "Message");
                });
            };
        }

        /// <summary>
        /// New and Edit (1, 2) open the fields and close the list; View (3) does the reverse.
        /// </summary>
        private static void SetButtons(MetroForm form, int mode)
        {
            bool view = mode == (int)EditModes.View;

            foreach (Control c in form.Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).ReadOnly = view;
                else if (c is ComboBox || c is CheckBox)
                    c.Enabled = !view;
            }
            ((TextBox)form.Controls["txtSearch"]).ReadOnly = !view;
            form.Controls["btnSearch"].Enabled = view;
            form.Controls["ListmetroGrid"].Enabled = view;
            form.Controls["btnNew"].Enabled = view;
            form.Controls["btnEdit"].Enabled = view;
            form.Controls["btnSave"].Enabled = !view;
            form.Controls["btnCancel"].Enabled = !view;
        }

        /// <summary>
        /// Shows the rows (a list whose last column is the key, which is hidden) in the screen's list.
        /// </summary>
        public static void ShowList(MetroForm form, object rows)
        {
            MetroGrid grid = (MetroGrid)form.Controls["ListmetroGrid"];

            grid.DataSource = rows;
            grid.Columns[0].FillWeight = 200;
            grid.Columns[grid.Columns.Count - 1].Visible = false;
            HelperUIFunctions.SetGridStyle(grid);
            HelperUIFunctions.SetRowCount(grid, (MetroPanel)form.Controls["CountMetroPanel"], (Label)form.Controls["CountMetroPanel"].Controls["CountLabel"]);
        }

        /// <summary>
        /// Refuses an empty name with a message.
        /// </summary>
        public static bool NameGiven(MetroForm form, string name)
        {
            return Check(!string.IsNullOrEmpty(name), "Please enter the name.", form.Controls["NameMetroTextBox"]);
        }

        /// <summary>
        /// Gives ok; when it is false, first shows the message and puts the focus on the control.
        /// </summary>
        public static bool Check(bool ok, string message, Control control)
        {
            if (!ok)
            {
                MessageBox.Show(message, "Message");
                control.Focus();
            }
            return ok;
        }

        /// <summary>
        /// Puts the control's values into the record, as .NET's EndEdit does itself (Mono's does not). A value
        /// the record can't take (no choice in a combo, a text that is no number) leaves the record's value, as
        /// .NET's binding does.
        /// </summary>
        private static void WriteValues(Control control)
        {
            foreach (Binding binding in control.DataBindings)
            {
                try
                {
                    binding.WriteValue();
                }
                catch (Exception)
                {
                }
            }
        }

        private static void Try(MetroForm form, string function, Action step)
        {
            try
            {
                step();
            }
            catch (Exception e2)
            {
                var methodName = form.Name + " " + function;
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }
        }
    }
}
