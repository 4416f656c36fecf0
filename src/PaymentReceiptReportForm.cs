/*
 * Builds a payments-and-receipts report for a form that lets the user pick a party type (General
 * account, Supplier or Employee), an optional single party and a date range. The radio buttons
 * refill the combo box through LoadAccounts, and Generate turns the current choices into a SQL
 * query over the Ledger table, joined to the table of the chosen type. The query result and a
 * one-row parameter table are handed to a local RDLC report shown in the viewer. The combo box's
 * item type (Account, Supplier or Employee) must match the checked radio button, because
 * GenerateReport casts the selected item to that type.
 */
using System;
using System.Data;
using MetroFramework.Forms;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MetroFramework.Controls;
using System.Data.Entity;


namespace JaltaTec
{
	public partial class PaymentReceiptReportForm : MetroForm
	{
		public PaymentReceiptReportForm()
		{
			// Creates the controls and wires the Load, Click and CheckedChanged handlers; the
			// General button is set checked before its handler is attached, so the first combo
			// fill comes from form load, not from LoadAccounts.
			InitializeComponent();
		}

		private void reportViewer1_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Rebuilds the combo box from whichever radio button is checked when the call runs,
		/// listing only rows whose StatusId matches the "Active" status, sorted by name.
		/// </summary>
		private void LoadAccounts()
		{
			try
			{
				using (DataBaseEntities context = new DataBaseEntities())
				{
					var statusid = HelperFunctions.GetStatusId("Active", "Status");
					if (GeneralMetroRadioButton.Checked)
					{
						// Each branch clears the list first, so switching type never mixes
						// Account, Supplier and Employee items, which would break the typed cast
						// in GenerateReport.
						comAccount.Items.Clear();
						// Index 0 is always a placeholder named "(All)" with id 0; GenerateReport
						// treats index 0 like no selection and applies no party filter.
						Account id1 = new Account();
						id1.AccountId = 0;
						id1.Name = "(All)";
						comAccount.Items.Add(id1);
						comAccount.DisplayMember = "Name";
						comAccount.ValueMember = "AccountId";
						comAccount.SelectedValue = "AccountId";
						foreach (Account s in context.Accounts.Where(c=>c.StatusId == statusid).OrderBy(c=>c.Name))
						{
							Account id = new Account();
							id.AccountId = s.AccountId;
							id.Name = s.Name;
							comAccount.Items.Add(id);
						}
						// Leaves nothing selected (index -1) after a refill, which GenerateReport
						// also reads as "all".
						comAccount.SelectedIndex = -1;
					}

					if (SupplierMetroRadioButton.Checked)
					{
						comAccount.Items.Clear();
						Supplier id1 = new Supplier();
						id1.SuplierId = 0;
						id1.Name = "(All)";
						comAccount.Items.Add(id1);
						comAccount.DisplayMember = "Name";
						comAccount.ValueMember = "SuplierId";
						comAccount.SelectedValue = "SuplierId";
						foreach (Supplier s in context.Suppliers.Where(c => c.StatusId == statusid).OrderBy(c => c.Name))
						{
							Supplier id = new Supplier();
							id.SuplierId = s.SuplierId;
							id.Name = s.Name;
							comAccount.Items.Add(id);
						}
						comAccount.SelectedIndex = -1;
					}

					if (EmployeeMetroRadioButton.Checked)
					{
						comAccount.Items.Clear();
						Employee id1 = new Employee();
						id1.EmployeeId = 0;
						id1.Name = "(All)";
						comAccount.Items.Add(id1);
						comAccount.DisplayMember = "Name";
						comAccount.ValueMember = "EmployeeId";
						comAccount.SelectedValue = "EmployeeId";
						foreach (Employee s in context.Employees.Where(c => c.StatusId == statusid).OrderBy(c => c.Name))
						{
							Employee id = new Employee();
							id.EmployeeId = s.EmployeeId;
							id.Name = s.Name;
							comAccount.Items.Add(id);
						}
						comAccount.SelectedIndex = -1;
					}
				}
			}
			catch (Exception ex)
			{
				var FunctionName = "PaymentReceiptReportForm LoadAccounts";
				HelperDBAccess.WriteErrorLog(string.Format(@"Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
			}
		}

		private void btnGenerate_Click(object sender, EventArgs e)
		{
			GenerateReport();
		}

		private void SalesReportForm_Load(object sender, EventArgs e)
		{
			// Fills the combo before the dates are set, then both pickers default to the current
			// day, so the first report covers today only.
			formLoadSettings();
			FromDateMetroDateTime.Value = DateTime.Now;
			ToDateMetroDateTime.Value = DateTime.Now;
		}

		/// <summary>
		/// All three buttons share one panel, so a switch raises CheckedChanged on the button being
		/// cleared as well as the one being set; each call rebuilds from the current checked state.
		/// </summary>
		private void GeneralMetroRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			LoadAccounts();
		}

		private void SupplierMetroRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			LoadAccounts();
		}
		private void EmployeeMetroRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			LoadAccounts();
		}

		private void DetailedMetroCheckBox_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Builds the ledger query from the checked type, the date range and the optional
		/// selection, then loads the result into the local report. Exceptions are logged and shown
		/// to the user; the viewer then keeps its previous content.
		/// </summary>
		private void GenerateReport()
		{
			if (!ValidData()) return;
			try
			{
				var FromDate = FromDateMetroDateTime.Value;
				var ToDate = ToDateMetroDateTime.Value;
				var SelectCommand = string.Empty;
				// Detailed lists each party's entries together. Only General joins accounts here;
				// Supplier and Employee take their own queries below.
				if (DetailedMetroCheckBox.Checked && GeneralMetroRadioButton.Checked)
				{
					SelectCommand = string.Format(@"Select b.Name as AccountName,dbo.GetCounterAccountName(a.DocId,a.LedgerId) AS CounterAccountName ,Case TracsactionType When 'Credit' then Amount else 0 end AS CreditAmount, Case TracsactionType When 'Debit' then Amount else 0 end AS DebitAmount,a.* from Ledger a inner join account b on a.AccountId = b.AccountId ");
					// Both ends are padded to whole days: e.g. the same day picked in both pickers
					// gives the range from 00:00:00.000 to 23:59:59.997 of that day, the last
					// value a SQL Server datetime holds before midnight. If From is later than To,
					// BETWEEN matches no rows.
					SelectCommand = string.Format(@" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", SelectCommand, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
					// Index 0 is the "(All)" entry and -1 is no selection; only a real party
					// (index 1 or more) adds an id filter.
					if (comAccount.SelectedIndex > 0)
					{
						var Selected = (Account)comAccount.SelectedItem;
						SelectCommand = string.Format(@" {0} AND a.AccountId =  {1}", SelectCommand, Selected.AccountId.ToString());
					}
					SelectCommand = string.Format(@" {0} Order by AccountName", SelectCommand);
				}
				else
				{
					if (GeneralMetroRadioButton.Checked)
					{
						// The CASE columns split Amount by TracsactionType: a Credit row of 100
						// yields CreditAmount 100 and DebitAmount 0, and a Debit row the reverse.
						SelectCommand = string.Format(@"Select b.Name as AccountName,dbo.GetCounterAccountName(a.DocId,a.LedgerId) AS CounterAccountName ,Case TracsactionType When 'Credit' then Amount else 0 end AS CreditAmount, Case TracsactionType When 'Debit' then Amount else 0 end AS DebitAmount,a.* from Ledger a inner join account b on a.AccountId = b.AccountId ");
						SelectCommand = string.Format(@" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", SelectCommand, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
						if (comAccount.SelectedIndex > 0)
						{
							var Selected = (Account)comAccount.SelectedItem;
							SelectCommand = string.Format(@" {0} AND a.AccountId =  {1}", SelectCommand, Selected.AccountId.ToString());
						}
					}

					if (SupplierMetroRadioButton.Checked)
					{
						SelectCommand = string.Format(@"Select b.Name as AccountName,dbo.GetCounterAccountName(a.DocId,a.LedgerId) AS CounterAccountName ,Case TracsactionType When 'Credit' then Amount else 0 end AS CreditAmount, Case TracsactionType When 'Debit' then Amount else 0 end AS DebitAmount,a.* from Ledger a inner join Supplier b on a.SuplierId = b.SuplierId ");
						SelectCommand = string.Format(@" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", SelectCommand, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
						if (comAccount.SelectedIndex > 0)
						{
							var Selected = (Supplier)comAccount.SelectedItem;
							SelectCommand = string.Format(@" {0} AND a.SuplierId =  {1}", SelectCommand, Selected.SuplierId.ToString());
						}
					}

					if (EmployeeMetroRadioButton.Checked)
					{
						SelectCommand = string.Format(@"Select b.Name as AccountName,dbo.GetCounterAccountName(a.DocId,a.LedgerId) AS CounterAccountName ,Case TracsactionType When 'Credit' then Amount else 0 end AS CreditAmount, Case TracsactionType When 'Debit' then Amount else 0 end AS DebitAmount,a.* from Ledger a inner join Employee b on a.EmployeeId = b.EmployeeId ");
						SelectCommand = string.Format(@" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", SelectCommand, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
						if (comAccount.SelectedIndex > 0)
						{
							var Selected = (Employee)comAccount.SelectedItem;
							SelectCommand = string.Format(@" {0} AND a.EmployeeId =  {1}", SelectCommand, Selected.EmployeeId.ToString());
						}
					}

					// Ordering by party name is applied only for the detailed view; the summary
					// query returns rows in whatever order the database gives.
					if (DetailedMetroCheckBox.Checked)
					{
						SelectCommand = string.Format(@" {0} Order by AccountName", SelectCommand);
					}
				}

				var ds = HelperDBAccess.GetDataSet(SelectCommand, "Sales");
				// The ReportParameter table is read only to get its column layout; a new row
				// carrying the two picker dates as short date strings is appended after any row
				// the query returned.
				var cs = HelperDBAccess.GetDataSet("Select top 1 * from ReportParameter", "ReportParameter");
				var dr = cs.Tables[0].NewRow();
				dr["ReportParameter1"] = FromDate.ToShortDateString();
				dr["ReportParameter2"] = ToDate.ToShortDateString();
				cs.Tables[0].Rows.Add(dr);

				ViewReportViewer.ProcessingMode = ProcessingMode.Local;
				// Clearing first keeps repeated Generate clicks from stacking data sources; the
				// names "ReportLedgerDataSet" and "ReportParameterDataSet" must match the dataset
				// names inside the RDLC file.
				ViewReportViewer.LocalReport.DataSources.Clear();
				if (DetailedMetroCheckBox.Checked)
				{
					ReportDataSource rd = new ReportDataSource("ReportLedgerDataSet", ds.Tables[0]);
					ViewReportViewer.LocalReport.DataSources.Add(rd);
					ReportDataSource rd1 = new ReportDataSource("ReportParameterDataSet", cs.Tables[0]);
					ViewReportViewer.LocalReport.DataSources.Add(rd1);
					// The report definition is loaded from the application's startup folder, so
					// PaymentReceiptReport.rdlc must be deployed beside the executable.
					ViewReportViewer.LocalReport.ReportPath = String.Format(@"{0}\{1}", Application.StartupPath, "PaymentReceiptReport.rdlc");
				}
				else
				{
					ReportDataSource rd = new ReportDataSource("ReportLedgerDataSet", ds.Tables[0]);
					ViewReportViewer.LocalReport.DataSources.Add(rd);
					ReportDataSource rd1 = new ReportDataSource("ReportParameterDataSet", cs.Tables[0]);
					ViewReportViewer.LocalReport.DataSources.Add(rd1);
					ViewReportViewer.LocalReport.ReportPath = String.Format(@"{0}\{1}", Application.StartupPath, "PaymentReceiptReport.rdlc");
				}
				ViewReportViewer.LocalReport.Refresh();
				// Re-renders the viewer with the new sources; without it the previous output stays
				// on screen.
				ViewReportViewer.RefreshReport();
			}
			catch (Exception ex)
			{
				var FunctionName = "PaymentReceiptReportForm GenerateReport";
				HelperDBAccess.WriteErrorLog(string.Format(@"Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
				MessageBox.Show(ex.Message, "Message");
			}
		}
		private bool ValidData()
		{
			var flag = true;
			return flag;
		}

		void formLoadSettings()
		{
			try
			{
				// Maximizes the form, then seeds the combo with the "(All)" entry and every
				// account, without the Active-status filter or name ordering that LoadAccounts
				// uses.
				this.WindowState = FormWindowState.Maximized;
				using (DataBaseEntities context = new DataBaseEntities())
				{
					Account id1 = new Account();
					id1.AccountId = 0;
					id1.Name = "(All)";
					comAccount.Items.Add(id1);
					comAccount.DisplayMember = "Name";
					comAccount.ValueMember = "AccountId";
					comAccount.SelectedValue = "AccountId";
					foreach (Account s in context.Accounts)
					{
						Account id = new Account();
						id.AccountId = s.AccountId;
						id.Name = s.Name;
						comAccount.Items.Add(id);
					}
					comAccount.SelectedIndex = -1;
				}
			}
			catch (Exception exception)
			{
				var FunctionName = "";
				HelperDBAccess.WriteErrorLog(string.Format(@"Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, exception.Message, exception.InnerException, exception.StackTrace, exception.Source));
			}
		}
	}
}
