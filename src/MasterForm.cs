using System;
using System.Data.Entity;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The one pattern of the master data screens (Country, State, City, Unit of Measure, Category, Sub Category,
    /// Brand, Supplier, Customer, Account, Role, Employee, Sales Counter): the list ListmetroGrid with txtSearch,
    /// btnSearch, CountMetroPanel and CountLabel; the buttons btnNew, btnEdit, btnSave and btnCancel; the record's
    /// NameMetroTextBox and the screen's own fields, bound to dataBindingSource, with DeActivateMetroCheckBox for the
    /// record's status. Each screen calls SetUp with its record type, its list and its checks.
    /// </summary>
    public partial class MasterForm : MetroForm
    {
        public MasterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wires the screen's list and buttons for records of type T (a table with Name, StatusId and, for most,
        /// StoreId). findrows gives the list for the search text, its last column the record's key: choosing a row
        /// shows that record, then calls show. Save trims the text boxes, puts the fields' values into the record,
        /// refuses an empty name and runs validdata; then the record is added (after New) or updated (after Edit)
        /// with the check box's status (and the signed-in store for a StoreId left 0), saved is called and the list
        /// is loaded, the record chosen.
        /// </summary>
        protected void SetUp<T>(Func<DataBaseEntities, string, object> findrows, Func<T, bool> validdata = null,
            Action<T> show = null, Action<T> saved = null) where T : class, new()
        {
            PropertyInfo name = typeof(T).GetProperty("Name");
            PropertyInfo statusid = typeof(T).GetProperty("StatusId");
            PropertyInfo storeid = typeof(T).GetProperty("StoreId");
            int editmode = (int)EditModes.View;

            dataBindingSource.DataSource = typeof(T);
            // scaled once the screen's own controls are in too
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ResumeLayout(false);
            PerformLayout();

            Action loadlist = () =>
            {
                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    ShowList(findrows(dbEFDataBase, txtSearch.Text.Trim()));
                }
            };
            Action<int> setbuttons = mode =>
            {
                editmode = mode;
                SetButtons(mode);
            };
            Action<T> view = data =>
            {
                dataBindingSource.DataSource = data;
                DeActivateMetroCheckBox.Checked = (int)statusid.GetValue(data) == HelperFunctions.GetStatusId("DeActivated", "Status");
                show?.Invoke(data);
            };
            Action viewselected = () => Try("viewEntity", () =>
            {
                if (ListmetroGrid.CurrentRow == null)
                    return;
                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    T data = dbEFDataBase.Set<T>().Find(ListmetroGrid.CurrentRow.Cells[ListmetroGrid.Columns.Count - 1].Value);
                    if (data != null)
                        view(data);
                }
            });

            Load += (sender, e) =>
            {
                Try("LoadEntityList", loadlist);
                setbuttons((int)EditModes.View);
            };
            ListmetroGrid.SelectionChanged += (sender, e) => viewselected();
            ListmetroGrid.RowPostPaint += (sender, e) => HelperUIFunctions.SetRowNumbers(ListmetroGrid, e);
            btnSearch.Click += (sender, e) => Try("LoadEntityList", loadlist);
            txtSearch.KeyDown += (sender, e) =>
            {
                if (e.KeyData == Keys.Return)
                    Try("LoadEntityList", loadlist);
            };
            btnNew.Click += (sender, e) =>
            {
                view(new T());
                setbuttons((int)EditModes.Create);
                NameMetroTextBox.Focus();
            };
            btnEdit.Click += (sender, e) =>
            {
                if (dataBindingSource.Current != null)
                    setbuttons((int)EditModes.Edit);
            };
            btnCancel.Click += (sender, e) =>
            {
                setbuttons((int)EditModes.View);
                viewselected();
            };
            btnSave.Click += (sender, e) =>
            {
                foreach (Control c in Controls)
                {
                    if (c is TextBox)
                        c.Text = c.Text.Trim();
                }
                dataBindingSource.EndEdit();
                T data = (T)dataBindingSource.Current;
                if (!Check(!string.IsNullOrEmpty((string)name.GetValue(data)), "Please enter the name.", NameMetroTextBox)
                    || (validdata != null && !validdata(data)))
                    return;

                Try("SaveEntity", () =>
                {
                    statusid.SetValue(data, (int)HelperFunctions.GetStatusId(DeActivateMetroCheckBox.Checked ? "DeActivated" : "Active", "Status"));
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
                    object key = typeof(T).GetProperty(ListmetroGrid.Columns[ListmetroGrid.Columns.Count - 1].DataPropertyName).GetValue(data);
                    foreach (DataGridViewRow row in ListmetroGrid.Rows)
                    {
                        if (key.Equals(row.Cells[ListmetroGrid.Columns.Count - 1].Value))
                            ListmetroGrid.CurrentCell = row.Cells[0];
                    }
                    MessageBox.Show(string.Format("{0} saved successfully.", Text), "Message");
                });
            };
        }

        /// <summary>
        /// New and Edit (1, 2) open the fields and close the list; View (3) does the reverse.
        /// </summary>
        private void SetButtons(int mode)
        {
            bool view = mode == (int)EditModes.View;

            foreach (Control c in Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).ReadOnly = view;
                else if (c is ComboBox || c is CheckBox)
                    c.Enabled = !view;
            }
            txtSearch.ReadOnly = !view;
            btnSearch.Enabled = view;
            ListmetroGrid.Enabled = view;
            btnNew.Enabled = view;
            btnEdit.Enabled = view;
            btnSave.Enabled = !view;
            btnCancel.Enabled = !view;
        }

        /// <summary>
        /// Shows the rows (a list whose last column is the key, which is hidden) in the screen's list.
        /// </summary>
        private void ShowList(object rows)
        {
            ListmetroGrid.DataSource = rows;
            ListmetroGrid.Columns[0].FillWeight = 200;
            ListmetroGrid.Columns[ListmetroGrid.Columns.Count - 1].Visible = false;
            HelperUIFunctions.SetGridStyle(ListmetroGrid);
            HelperUIFunctions.SetRowCount(ListmetroGrid, CountMetroPanel, CountLabel);
        }

        /// <summary>
        /// Gives ok; when it is false, first shows the message and puts the focus on the control.
        /// </summary>
        protected static bool Check(bool ok, string message, Control control)
        {
            if (!ok)
            {
                MessageBox.Show(message, "Message");
                control.Focus();
            }
            return ok;
        }

        private void Try(string function, Action step)
        {
            try
            {
                step();
            }
            catch (Exception e2)
            {
                var methodName = Name + " " + function;
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }
        }
    }
}
