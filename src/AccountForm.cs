using System;
using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The accounts: the list, and an account's name, type and status (see HelperMasterForms).
    /// </summary>
    public partial class AccountForm : MetroForm
    {
        public AccountForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Account>(this, dataBindingSource, LoadEntityList, ValidData);
        }

        private void AccountForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comAccountType.DataSource = dbEFDataBase.AccountTypes.OrderBy(c => c.Name).ToList();
            }
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Accounts.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.AccountId)
                    .Select(t => new { t.Name, AccountType = t.AccountType.Name, Status = t.Status.Name, t.AccountId }).ToList());
            }
        }

        private bool ValidData(Account data)
        {
            return HelperMasterForms.NameGiven(this, data.Name)
                && HelperMasterForms.Check(comAccountType.SelectedIndex >= 0, "Please select the account type.", comAccountType);
        }
    }
}
