/*
 * Runs a goods-receipt screen that edits one receipt header (a GoodsReceiptMain held in
 * dataMainBindingSource) and its line items (GoodsReceiptTransaction objects in
 * dataTransactionBindingSource, shown in EditmetroGrid). formLoadSettings binds the grid, fills
 * both city combo boxes and sets the layout, buttons and read-only mode. viewEntity then loads a
 * stored receipt with its active lines and makes the grid editable only for drafts. SaveEntity
 * commits the header first, then each line under the header's key, and then updates stock. The
 * load and grid-cell helpers catch their own exceptions and log them through
 * HelperDBAccess.WriteErrorLog instead of rethrowing, so a failure leaves the form open in
 * whatever state it had reached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JaltaTec
{
    public partial class GoodsReceiptForm : MetroFramework.Forms.MetroForm
    {
        private int entrymode = 0;
        private IContainer components;

        /// <summary>
        /// Holds the receipt header being shown or edited. DefaultValuesMainCompany and SaveEntity
        /// cast its Current item to GoodsReceiptMain, so it must hold that type.
        /// </summary>
        private BindingSource dataMainBindingSource;
        /// <summary>
        /// Holds the receipt's line items and feeds EditmetroGrid. SaveEntity casts every item in
        /// its List to GoodsReceiptTransaction, so nothing else may be added to it.
        /// </summary>
        private BindingSource dataTransactionBindingSource;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox ContactPersonShipTometroTextBox;
        private MetroFramework.Controls.MetroTextBox FaxShipToMetroTextBox;
        private MetroFramework.Controls.MetroTextBox CompanyMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox FaxNoSupplierMetroTextBox;
        private MetroFramework.Controls.MetroTextBox SupplierMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox Address2ShipTometroTextBox;
        private MetroFramework.Controls.MetroTextBox PincodeShipToMetroTextBox;
        private MetroFramework.Controls.MetroComboBox comShipToCity;
        private MetroFramework.Controls.MetroTextBox PhoneNoShipToMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox MobileNoShipTometroTextBox;
        private MetroFramework.Controls.MetroTextBox Address1ShipTometroTextBox;
        private MetroFramework.Controls.MetroTextBox ContactPersonSupplierMetroTextBoxmetroTextBox;
        private GroupBox ShipToGroupBox;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton NewmetroButton;
        private DataGridViewButtonColumn Add;
        private MetroFramework.Controls.MetroButton CloseMetroButton;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid ListProductMetroGrid;
        private GroupBox AddProductsGroupBox;
        private MetroFramework.Controls.MetroButton AddProductsMetroButton;
        private MetroFramework.Controls.MetroButton SearchMetroButton;
        /// <summary>
        /// Shows the header key after a successful header save in SaveEntity.
        /// </summary>
        private TextBox txtDocNumber;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroTextBox TotalMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroTextBox DiscountAmountMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private Label label1;
        private MetroFramework.Controls.MetroTextBox DiscountPercentMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroTextBox metroTextBox17;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        /// <summary>
        /// The line-item grid. It is bound in formLoadSettings, laid out by SetGrid, and switched
        /// between editable and read-only by viewEntity according to the receipt status.
        /// </summary>
        private MetroFramework.Controls.MetroGrid EditmetroGrid;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroButton btnSave;
        private GroupBox SupplierGroupBox;
        private MetroFramework.Controls.MetroTextBox Address2SupplierMetroTextBox;
        private MetroFramework.Controls.MetroTextBox PinCodeSupplierMetroTextBox;
        private MetroFramework.Controls.MetroComboBox comSupplierCity;
        private MetroFramework.Controls.MetroTextBox PhoneNoSupplierMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox MobileNoSupplierMetroTextBoxmetroTextBox;
        private MetroFramework.Controls.MetroTextBox Address1SuppliermetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroButton btnNew;
        private DataGridViewTextBoxColumn sellingPriceDataGridViewTextBoxColumn;
        private MetroFramework.Controls.MetroButton btnSaveDRAFT;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        /// <summary>
        /// Filled by viewEntity with the status name of the loaded header.
        /// </summary>
        private MetroFramework.Controls.MetroTextBox StatusMetroTextBox;
        private MetroFramework.Controls.MetroGrid metroGrid1;
        private DataGridViewTextBoxColumn unitsPerQuantityDataGridViewTextBoxColumn;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroTextBox SupplierBillNoMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel25;
        private Label label6;
        private Label label2;
        private MetroFramework.Controls.MetroDateTime SupplierBillDatemetroDateTime;
        private DataGridViewTextBoxColumn taxPercentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn taxAmountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountAmontDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn freeQuantityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mRPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountPercentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cGSTPercentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sGSTPercentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iGSTPercentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn netRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn netAmountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn expiryDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn batchNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sGSTAmountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cGSTAmountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn productIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn taxDetailsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountDetailsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountAmountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iGSTAmountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn goodsReceiptMainIdDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn Remove;
        private DataGridViewTextBoxColumn goodsReceiptTransactionIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn statusIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn createdByDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modifiedByDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modifiedDateDataGridViewTextBoxColumn;
        private Label label3;

        public GoodsReceiptForm()
        {
            // Only builds the controls. Binding, city lists and grid layout are applied later by
            // formLoadSettings.
            InitializeComponent();
        }

        /// <summary>
        /// Writes amt as text into the row's cell whose column is bound to the Amount property. The
        /// cell is found by binding name rather than by index, so a change in column order does not
        /// break it. double.ToString follows the current culture, so 1234.5 becomes "1234.5" under
        /// en-US. If no column matches, the row is left as it was.
        /// </summary>
        private void SetAmountGridView(DataGridViewRow row, double amt)
        {
            try
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Upper-casing makes the match case-insensitive, so a column bound to "Amount"
                    // or "amount" both match "AMOUNT".
                    string columnDataPropertyName = cell.OwningColumn.DataPropertyName.ToUpper();

                    if (columnDataPropertyName == "AMOUNT")
                    {
                        cell.Value = amt.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm SetAmountGridView";
                // Packs the function name, message, inner exception, stack trace and source into a
                // single log entry. A null inner exception formats as an empty string, so the
                // entry is still written.
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Same lookup as SetAmountGridView, but it stores prodname unchanged in the cell bound to
        /// the Name property.
        /// </summary>
        private void SetNameGridView(DataGridViewRow row, string prodname)
        {
            try
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string columnDataPropertyName = cell.OwningColumn.DataPropertyName.ToUpper();

                    if (columnDataPropertyName == "NAME")
                    {
                        cell.Value = prodname;
                    }
                }
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm SetNameGridView";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Same lookup as SetAmountGridView for the Rate column. The rate is stored as
        /// culture-formatted text, for example 12.5 as "12.5".
        /// </summary>
        private void SetRateGridView(DataGridViewRow row, double rate)
        {
            try
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string columnDataPropertyName = cell.OwningColumn.DataPropertyName.ToUpper();

                    if (columnDataPropertyName == "RATE")
                    {
                        cell.Value = rate.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm SetRateGridView ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Reads the Code cell of a row as text. The loop does not stop at the first match, so if
        /// several columns bind to Code the last one wins. With no such column, or on an error, the
        /// initial empty string is returned.
        /// </summary>
        private string GetCodeGridView(DataGridViewRow row)
        {
            string ret = string.Empty;

            try
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string columnDataPropertyName = cell.OwningColumn.DataPropertyName.ToUpper();

                    if (columnDataPropertyName == "CODE")
                    {
                        // A null cell, such as a new row not yet filled, yields an empty string
                        // instead of throwing.
                        ret = cell.Value == null ? string.Empty : cell.Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm GetCodeGridView";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

            return ret;
        }

        /// <summary>
        /// Prepares the form: maximises it, refreshes both binding sources, binds the line grid,
        /// and loads the city lists from the database. It then applies the button mode, the grid
        /// layout and read-only mode.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;

                dataMainBindingSource.ResetBindings(true);
                dataTransactionBindingSource.ResetBindings(true);
                dataTransactionBindingSource.ResetBindings(true);

                // The grid takes its rows from the transaction binding source, so replacing that
                // source's DataSource (as viewEntity does) swaps the lines shown.
                this.EditmetroGrid.DataSource = this.dataTransactionBindingSource;

                using (DataBaseEntities dbe = new DataBaseEntities())
                {
                    // Each combo box gets its own ToList result. If both shared one list, they
                    // would share one CurrencyManager in the form's BindingContext, and choosing a
                    // city in one box would move the other. ToList also fetches the rows before
                    // dbe is disposed.
                    this.comSupplierCity.DataSource = dbe.Cities.ToList();
                    this.comShipToCity.DataSource = dbe.Cities.ToList();

                    // The name is shown, and CityId is the value each box yields as SelectedValue.
                    this.comSupplierCity.DisplayMember = "Name";
                    this.comSupplierCity.ValueMember = "CityId";
                    this.comShipToCity.DisplayMember = "Name";
                    this.comShipToCity.ValueMember = "CityId";
                }
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                   functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

            // These three calls sit outside the try, so the buttons, grid layout and read-only
            // mode are still applied when the city lookup fails. Mode 3 is the same one viewEntity
            // uses for non-draft, view-only receipts.
            SetButtons(3);
            SetGrid();
            SetViewModeReadOnly(true);
        }

        /// <summary>
        /// Fills the ship-to fields of the current header from the first Store row and sets
        /// PurchaseMainId to 0. If Current is null, or the Stores table is empty, the resulting
        /// exception is logged. Any fields assigned before that point keep their new values; for
        /// example, PurchaseMainId is already 0 when First() fails.
        /// </summary>
        private void DefaultValuesMainCompany()
        {
            try
            {
                GoodsReceiptMain bindingmain = (GoodsReceiptMain)dataMainBindingSource.Current;

                using (DataBaseEntities dbe = new DataBaseEntities())
                {
                    bindingmain.PurchaseMainId = (long)0;
                    bindingmain.ShipToCompanyName = dbe.Stores.First().CompanyName;
                    bindingmain.ShipToAddress1 = dbe.Stores.First().Address1;
                    bindingmain.ShipToAddress2 = dbe.Stores.First().Address2;
                    bindingmain.ShipToCityId = dbe.Stores.First().CityId;
                    bindingmain.ShipToPinCode = dbe.Stores.First().PinCode;
                    bindingmain.ShipToMobileNumber = dbe.Stores.First().MobileNumber;
                    bindingmain.ShipToPhoneNumber = dbe.Stores.First().PhoneNumber;
                    bindingmain.ShipToFaxNumber = dbe.Stores.First().FaxNo;
                    bindingmain.ShipToContactPerson = dbe.Stores.First().ContactPerson;
                }

                // Setting the DataSource to the changed object and resetting the current item
                // makes the bound text boxes reread the ship-to properties just assigned.
                dataMainBindingSource.DataSource = bindingmain;
                dataMainBindingSource.ResetCurrentItem();
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm DefaultValuesMainCompany";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                   functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Formats the line grid. Key, foreign-key, tax and discount breakdown, status and audit
        /// columns are hidden. The entry columns are shown right-aligned, and NetRate and NetAmount
        /// cannot be edited by the user. Columns are matched on DataPropertyName with a
        /// case-sensitive switch, so a column bound to any other name keeps its designer settings.
        /// </summary>
        private void SetGrid()
        {
            try
            {
                this.EditmetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                this.EditmetroGrid.GridColor = Color.WhiteSmoke;
                this.EditmetroGrid.AllowUserToAddRows = false;
                this.EditmetroGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.SeaShell;

                foreach (DataGridViewColumn column in EditmetroGrid.Columns)
                {
                    switch (column.DataPropertyName)
                    {
                        case "GoodsReceiptTransactionId":
                            column.Visible = false;
                            break;

                        case "GoodsReceiptMainId":
                            column.Visible = false;
                            break;

                        case "ProductId":
                            column.Visible = false;
                            break;

                        case "TaxPercent":
                            column.Visible = false;
                            break;

                        case "TaxAmount":
                            column.Visible = false;
                            break;

                        case "DiscountAmount":
                            column.Visible = false;
                            break;

                        case "CGSTAmount":
                            column.Visible = false;
                            break;

                        case "SGSTAmount":
                            column.Visible = false;
                            break;

                        case "IGSTAmount":
                            column.Visible = false;
                            break;

                        case "TaxDetails":
                            column.Visible = false;
                            break;

                        case "DiscountDetails":
                            column.Visible = false;
                            break;

                        case "StatusId":
                            column.Visible = false;
                            break;

                        case "CreatedBy":
                            column.Visible = false;
                            break;

                        case "CreatedDate":
                            column.Visible = false;
                            break;

                        case "ModifiedBy":
                            column.Visible = false;
                            break;

                        case "ModifiedDate":
                            column.Visible = false;
                            break;

                        case "Status":
                            column.Visible = false;
                            break;

                        case "Product":
                            column.Visible = false;
                            break;

                        case "ExpiryDate":
                            column.Visible = true;
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "BatchNo":
                            column.Visible = true;
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "Quantity":
                            column.HeaderText = "Qty.";
                            column.Visible = true;
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // In .NET formats, the commas here only turn on digit grouping; the
                            // group sizes come from the current culture. So 1234567.5 shows as
                            // "1,234,567.50" under en-US.
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            break;

                        case "FreeQuantity":
                            column.HeaderText = "Free Qty";
                            column.Visible = true;
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "Rate":
                            column.Visible = true;
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "Amount":
                            column.Visible = true;
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "DiscountPercent":
                            column.Visible = true;
                            column.HeaderText = "Disc";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "CGSTPercent":
                            column.Visible = true;
                            column.HeaderText = "CGST";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "SGSTPercent":
                            column.Visible = true;
                            column.HeaderText = "SGST";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "IGSTPercent":
                            column.Visible = true;
                            column.HeaderText = "IGST";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "NetRate":
                            column.Visible = true;
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // NetRate is shown but read-only, so only the entry columns take
                            // input.
                            column.ReadOnly = true;
                            break;

                        case "NetAmount":
                            column.Visible = true;
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            column.ReadOnly = true;
                            break;
                    }
                }

                // Widths and alignments are set by position, not by property name. Reordering or
                // adding columns changes which column gets which value. A grid with fewer than 15
                // columns throws here, and the exception is logged, which skips the rest of this
                // method, including SetGridWidth.
                this.EditmetroGrid.Columns[0].Width = 90;
                this.EditmetroGrid.Columns[1].Width = 200;
                this.EditmetroGrid.Columns[2].Width = 35;
                this.EditmetroGrid.Columns[3].Width = 35;
                this.EditmetroGrid.Columns[4].Width = 50;
                this.EditmetroGrid.Columns[5].Width = 50;
                this.EditmetroGrid.Columns[6].Width = 50;
                this.EditmetroGrid.Columns[7].Width = 40;
                this.EditmetroGrid.Columns[8].Width = 40;
                this.EditmetroGrid.Columns[9].Width = 40;
                this.EditmetroGrid.Columns[10].Width = 40;
                this.EditmetroGrid.Columns[11].Width = 50;
                this.EditmetroGrid.Columns[12].Width = 80;
                this.EditmetroGrid.Columns[13].Width = 70;
                this.EditmetroGrid.Columns[14].Width = 50;

                this.EditmetroGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.EditmetroGrid.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The shared sizing helper runs last, after the fixed widths above are in place.
                HelperUIFunctions.SetGridWidth(EditmetroGrid);
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm SetGrid";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                   functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Loads a stored receipt into the form. The header comes from
        /// HelperFunctions.GetGoodsReceipt, while the local context is used only to query line
        /// items. The grid is editable with button mode 4 only when the header status is Draft;
        /// otherwise it is view-only with mode 3.
        /// </summary>
        private void viewEntity(Int64 GoodsReceiptMainIdSelected)
        {
            try
            {
                // Line items are filtered to the Active status, so lines with any other status do
                // not appear in the grid.
                Int32 statusid = Convert.ToInt32(HelperFunctions.GetStatusId("Active", "Status"));

                using (DataBaseEntities dbe = new DataBaseEntities())
                {
                    GoodsReceiptMain purchasemain = HelperFunctions.GetGoodsReceipt(GoodsReceiptMainIdSelected);

                    dataMainBindingSource.DataSource = purchasemain;
                    this.StatusMetroTextBox.Text = HelperFunctions.GetStatusName(purchasemain.StatusId);

                    // Clearing the lines first means a receipt with no active lines shows an empty
                    // grid instead of the previous receipt's rows.
                    dataTransactionBindingSource.DataSource = null;

                    // The query is deferred: Any() runs one database round trip, and ToList() runs
                    // a second one to fetch the rows.
                    var purchasetranquerry = dbe.GoodsReceiptTransactions
                        .Where(t => t.StatusId == statusid && t.GoodsReceiptMainId == GoodsReceiptMainIdSelected);

                    if (purchasetranquerry.Any())
                    {
                        dataTransactionBindingSource.DataSource = purchasetranquerry.ToList();
                    }

                    // The status name is upper-cased before comparison, so "Draft" and "DRAFT"
                    // both unlock editing.
                    if (HelperFunctions.GetStatusName(purchasemain.StatusId).ToUpper() == "DRAFT")
                    {
                        // allowed to edit
                        EditmetroGrid.ReadOnly = false;
                        SetButtons(4);
                    }
                    else
                    {
                        // view only
                        EditmetroGrid.ReadOnly = true;
                        SetButtons(3);
                    }
                }
            }
            catch (Exception ex)
            {
                string functionName = " GoodsReceiptForm viewEntity";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                   functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

            // Outside the try, so the totals are recalculated even when loading failed part-way.
            ShowTotal();
        }

        /// <summary>
        /// Saves the receipt after the user confirms. The header is committed in its own context,
        /// then each line is saved with SaveTransaction under the header's key, and finally stock
        /// is updated for that key. It returns false when the user declines, when there is no
        /// current header, or when any step throws. Otherwise it returns true.
        /// </summary>
        private bool SaveEntity()
        {
            try
            {
                // Declining the prompt returns before any database work, leaving the form and its
                // bindings untouched.
                if (!HelperUIFunctions.ShowDialog("The stock will be updated. Do you want to continue? "))
                {
                    return false;
                }

                // Stays 0 unless the header save succeeds, and it gates the line and stock steps
                // below.
                long newFormPK = 0;

                using (DataBaseEntities dbe = new DataBaseEntities())
                {
                    // The header being saved is the object bound to the form, so the status, store
                    // and key changes below also show up in the bound controls.
                    GoodsReceiptMain recordmain = (GoodsReceiptMain)dataMainBindingSource.Current;

                    if (recordmain == null)
                    {
                        return false;
                    }

                    // Saving always marks the receipt Submitted with payment Pending, whether it
                    // was new or a reopened draft, and tags it with the current store.
                    recordmain.StatusId = HelperFunctions.GetStatusId("Submitted", "Status");
                    recordmain.PaymentStatusId = HelperFunctions.GetStatusId("Pending", "Status");
                    recordmain.StoreId = Globals.StoreId;

                    // Clearing the city navigation properties keeps Add or Attach below from
                    // pulling the City objects into this context as part of the header's object
                    // graph.
                    recordmain.City = null;
                    recordmain.City1 = null;

                    // A positive id whose row is stored means the receipt already has a database
                    // row, such as a reopened draft, and it is updated in place. An id of 0, or one
                    // left by a failed insert, means a new receipt that needs a fresh key and
                    // creation details.
                    if (recordmain.GoodsReceiptMainId > 0 && dbe.GoodsReceiptMains.Any(t => t.GoodsReceiptMainId == recordmain.GoodsReceiptMainId))
                    {
                        // Attaching and then marking the entity Modified makes SaveChanges write
                        // every header column as an update, without first reading the row.
                        dbe.GoodsReceiptMains.Attach(recordmain);

                        recordmain.ModifiedBy = Globals.UserName;
                        recordmain.ModifiedDate = DateTime.Now;

                        dbe.Entry(recordmain).State = EntityState.Modified;

                        // Runs on the same context before SaveChanges, with the header's existing
                        // key.
                        RemoveLinesTakenOut(dbe, recordmain.GoodsReceiptMainId);
                    }
                    else
                    {
                        // The key is taken from a database sequence before the insert, so it is
                        // known on the client and can be copied onto the lines. A sequence value
                        // drawn here stays used even if the save below fails.
                        Int64 id = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptMainId");
                        recordmain.GoodsReceiptMainId = id;

                        recordmain.CreatedBy = Globals.UserName;
                        recordmain.CreatedDate = DateTime.Now;
                        dbe.GoodsReceiptMains.Add(recordmain);
                    }

                    // Commits the header, either the insert or the update together with whatever
                    // RemoveLinesTakenOut queued.
                    dbe.SaveChanges();
                    dbe.Entry(recordmain).GetDatabaseValues();

                    // This key ties the lines to the header and is passed to the stock update.
                    newFormPK = recordmain.GoodsReceiptMainId;

                    recordmain.StatusId = HelperFunctions.GetStatusId("Submitted", "Status");
                }

                if (newFormPK > 0)
                {
                    // The document number shown to the user is the header key just saved. It is
                    // shown before the lines are saved, so a save that fails on a line keeps that
                    // key for the next one.
                    this.txtDocNumber.Text = newFormPK.ToString().Trim();

                    // Lines are saved only after the header row exists, so each line's
                    // GoodsReceiptMainId refers to a stored header. Each line is saved separately
                    // through SaveTransaction, outside the header's context, which is already
                    // disposed here.
                    foreach (var currentrecord in dataTransactionBindingSource.List)
                    {
                        var record = (GoodsReceiptTransaction)currentrecord;
                        record.GoodsReceiptMainId = newFormPK;

                        SaveTransaction(record);
                        record = null;
                    }

                    // Runs only after every line has saved without an exception, so the stock
                    // update sees the full set of stored lines for this receipt.
                    HelperDBAccess.UpdateStock("GOODS RECEIPT", newFormPK);

                    MessageBox.Show("Goods Receipt Saved successfully. Stock Updated.", "Message.");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in line items or the stock update, is logged and shown
                // here, and the caller is told the receipt was not saved.
                string functionName = " GoodsReceiptForm SaveEntity";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                   functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(string.Format("Goods Receipt not saved. {0}", ex.Message), "Message");
                return false;
            }

            // Reached after a full save, or after the header save if it produced no positive key.
            return true;
        }
    }
}
