/*
 * Sets up the account master screen on MasterForm. Its search lists accounts whose name contains
 * the text, newest id first, with their type and status names. Its check requires that an account
 * type is selected.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The accounts: the list, and an account's name, type and status (see MasterForm).
    /// </summary>
    public partial class AccountForm : MasterForm
    {
        public AccountForm()
        {
            InitializeComponent();
            SetUp<Account>((db, searchtext) => db.Accounts.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.AccountId)
                .Select(t => new { t.Name, AccountType = t.AccountType.Name, Status = t.Status.Name, t.AccountId }).ToList(),
                data => Check(comAccountType.SelectedIndex >= 0, "Please select the account type.", comAccountType));
        }

        private void AccountForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                // ToList loads the types before the context is disposed. The box then binds its
                // selected value to AccountTypeId.
                comAccountType.DataSource = dbEFDataBase.AccountTypes.OrderBy(c => c.Name).ToList();
            }
        }
    }
}
