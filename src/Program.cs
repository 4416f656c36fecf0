/*
 * Static helpers for a Windows Forms program. They print price labels on a barcode printer by
 * sending it command strings, filter keypresses in MetroTextBox fields, and compute discounted and
 * rounded money amounts. They also look up status, unit, product, supplier, counter, customer and
 * employee rows, each through its own short-lived DataBaseEntities context. Many lookups first
 * resolve the id of the "Active" status through GetStatusId and then filter by it, so they query
 * the database twice. LoginCheck stores the employee's store in Globals.StoreId, which NewLedger
 * reads later, and Main starts the program at the Login form.
 */
using AllMethods;
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Holds no state of its own. Each database method creates and disposes its own context, so any
    /// entity it returns is no longer tracked by a context when the caller gets it.
    /// </summary>
    public static class HelperFunctions
    {
        /// <summary>
        /// Each pass prints one row of three identical labels and then closes the port. The label
        /// data goes straight into the commands, and only productname is rewritten before use.
        /// </summary>
        public static void PrintBarCode(string productcode, string productname, string price, string packeddate, string expdate, int noofcopies)
        {
            string printername = String.Empty;
            // The printer name is read from the Setting table on every call, so a changed setting
            // applies to the next print without a restart.
            printername = HelperDBAccess.GetDBValue(string.Format("Select Value from Setting Where Name = 'BARCODEPRINTERNAME'"));

            // A double quote inside a printed text is written as \["], so that it does not end the text.
            productname = (productname ?? String.Empty).Replace("\"", "\\[\"]");

            // Labels come three to a row, so the copy count rounds up to whole rows. For example,
            // 7 copies gives 7 / 3 = 2.33, which rounds up to 3 passes and 9 labels. A count of 0
            // gives no pass, and nothing is printed.
            short NumberOfTimes = Convert.ToInt16(Math.Ceiling(noofcopies / 3M));

            for (int i = 1; i <= NumberOfTimes; i++)
            {
                // The port is opened again for every pass and closed at the end of it. Each row is
                // therefore its own job, and the whole setup below is sent again each time.
                BarcodePrint.openport(printername);
                // This setup block sets the label size and gap, print speed and darkness, ribbon,
                // direction, reference point and offset, and the peel, cutter and tear modes. The
                // drawing commands that follow depend on these settings.
                BarcodePrint.sendcommand("SIZE 108 mm, 22 mm");
                BarcodePrint.sendcommand("GAP 3 mm, 0.3 mm");
                BarcodePrint.sendcommand("SPEED 3");
                BarcodePrint.sendcommand("DENSITY 12");
                BarcodePrint.sendcommand("SET RIBBON ON");
                BarcodePrint.sendcommand("DIRECTION 0,0");
                BarcodePrint.sendcommand("REFERENCE 0,0");
                BarcodePrint.sendcommand("OFFSET 0 mm");
                BarcodePrint.sendcommand("SET PEEL OFF");
                BarcodePrint.sendcommand("SET CUTTER OFF");
                BarcodePrint.sendcommand("SET PARTIAL_CUTTER OFF");
                BarcodePrint.sendcommand("SET TEAR ON");
                // CLS clears the image buffer. Without it, the drawing from an earlier job could
                // print again together with this row.
                BarcodePrint.sendcommand("CLS");
                // Code page 1252 selects the Windows-1252 character set for the text commands that
                // follow.
                BarcodePrint.sendcommand("CODEPAGE 1252");
                // The first of three groups that draw the same label items with x shifted by about
                // 280 dots (789, 509 and 230 for the MRP label). Every item uses the rotation
                // argument 180.
                BarcodePrint.sendcommand("TEXT 789,38,\"0\",180,8,8,\"MRP:\"");// Label
                BarcodePrint.sendcommand("TEXT 712,38,\"0\",180,9,9,\"" + price + "\"");// MRP
                BarcodePrint.sendcommand("TEXT 833,15,\"0\",180,6,5,\"PKD DATE:\"");// Label
                BarcodePrint.sendcommand("TEXT 700,15,\"0\",180,5,5,\"EXP DATE:\"");// Label
                BarcodePrint.sendcommand("TEXT 753,15,\"0\",180,7,5,\"" + packeddate + "\"");// Packed Date
                BarcodePrint.sendcommand("TEXT 631,15,\"0\",180,6,5,\"" + expdate + "\"");// Expiry Date
                BarcodePrint.sendcommand("TEXT 730,36,\"RUPEEFOR.TTF\",180,12,9,\"`\"");//Rupee Symbol
                // The product code is placed between fixed prefix and suffix control codes in the
                // barcode data. The plain number is drawn separately as text on the next line.
                BarcodePrint.sendcommand("BARCODE 812,94,\"128M\",29,0,180,2,4,\"!105" + productcode + "!100\"");// Barcode
                BarcodePrint.sendcommand("TEXT 756,60,\"ROMAN.TTF\",180,1,7,\"" + productcode + "\"");// Barcode No
                BarcodePrint.sendcommand("TEXT 807,122,\"0\",180,9,10,\"" + productname + "\"");// Productname
                // The second label, which is the middle one in the row, uses the same y positions
                // as the first.
                BarcodePrint.sendcommand("TEXT 509,38,\"0\",180,8,8,\"MRP:\"");// Label
                BarcodePrint.sendcommand("TEXT 432,38,\"0\",180,9,9,\"" + price + "\"");// MRP
                BarcodePrint.sendcommand("TEXT 553,15,\"0\",180,6,5,\"PKD DATE:\"");// Label
                BarcodePrint.sendcommand("TEXT 420,15,\"0\",180,5,5,\"EXP DATE:\"");// Label
                BarcodePrint.sendcommand("TEXT 473,15,\"0\",180,7,5,\"" + packeddate + "\"");// Packed Date
                BarcodePrint.sendcommand("TEXT 351,15,\"0\",180,6,5,\"" + expdate + "\"");// Expiry Date
                BarcodePrint.sendcommand("TEXT 450,36,\"RUPEEFOR.TTF\",180,12,9,\"`\"");//Rupee Symbol
                BarcodePrint.sendcommand("BARCODE 532,94,\"128M\",29,0,180,2,4,\"!105" + productcode + "!100\"");// Barcode
                BarcodePrint.sendcommand("TEXT 476,60,\"ROMAN.TTF\",180,1,7,\"" + productcode + "\"");// Barcode No
                BarcodePrint.sendcommand("TEXT 555,122,\"ROMAN.TTF\",180,9,10,\"" + productname + "\"");// Productname
                // The third label uses the same layout again at the lowest x values.
                BarcodePrint.sendcommand("TEXT 230,38,\"0\",180,8,8,\"MRP:\"");// Label
                BarcodePrint.sendcommand("TEXT 153,38,\"0\",180,9,9,\"" + price + "\"");// MRP
                BarcodePrint.sendcommand("TEXT 274,15,\"0\",180,6,5,\"PKD DATE:\"");// Label
                BarcodePrint.sendcommand("TEXT 141,15,\"0\",180,5,5,\"EXP DATE:\"");// Label
                BarcodePrint.sendcommand("TEXT 194,15,\"0\",180,7,5,\"" + packeddate + "\"");// Packed Date
                BarcodePrint.sendcommand("TEXT 72,15,\"0\",180,6,5,\"" + expdate + "\"");// Expiry Date
                BarcodePrint.sendcommand("TEXT 171,36,\"RUPEEFOR.TTF\",180,12,9,\"`\"");//Rupee Symbol
                BarcodePrint.sendcommand("BARCODE 253,94,\"128M\",29,0,180,2,4,\"!105" + productcode + "!100\"");// Barcode
                BarcodePrint.sendcommand("TEXT 197,60,\"ROMAN.TTF\",180,1,7,\"" + productcode + "\"");// Barcode No
                BarcodePrint.sendcommand("TEXT 248,122,\"0\",180,9,10,\"" + productname + "\"");// Productname
                // Prints the buffer as one set of one copy. The number of rows comes from the
                // loop, not from this command.
                BarcodePrint.sendcommand("PRINT 1,1");
                BarcodePrint.closeport();
            }
        }
        /// <summary>
        /// This KeyPress handler lets only digits, control characters and a single decimal
        /// separator into the box.
        /// </summary>
        public static void CheckNumericKeyMetroTextBox(object sender, KeyPressEventArgs e)
        {
            MetroFramework.Controls.MetroTextBox _sender = sender as MetroFramework.Controls.MetroTextBox;

            if (_sender != null)
            {
                // Both '.' and ',' are rewritten to the separator of the current culture. For
                // example, under de-DE, typing '.' puts ',' into the box.
                if (e.KeyChar == '.' || e.KeyChar == ',')
                {
                    e.KeyChar = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    // The check uses the rewritten character, so '.' and ',' count as the same
                    // separator. A second one is blocked whichever key was pressed.
                    e.Handled = _sender.Text.Contains(e.KeyChar);
                    // Returning here keeps the rule below from blocking the separator, since the
                    // separator is neither a digit nor a control character.
                    return;
                }
            }
            // When the sender is not a MetroTextBox, '.' and ',' reach this line too and are
            // blocked. Char.IsControl lets backspace and clipboard shortcuts through.
            e.Handled = !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar);
        }
        /// <summary>
        /// This KeyPress handler allows digits, backspace, '.' and '-', and allows at most one of
        /// each of '.' and '-' in the text.
        /// </summary>
        public static void CheckNumericQuantityKeyMetroTextBox(object sender, KeyPressEventArgs e)
        {
            var senders = (sender as MetroFramework.Controls.MetroTextBox);

            // Backspace (character 8) is the only control key let through, so clipboard shortcuts
            // are blocked. Char.IsNumber also accepts numeric Unicode characters such as
            // fractions, which Char.IsDigit rejects.
            if (e.KeyChar != 8 && !Char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar.ToString() != ".")
                {
                    if (e.KeyChar.ToString() != "-")
                    {
                        e.Handled = true;
                    }
                }
            }

            // Handled is only ever set to true, never back to false, so a key blocked above stays
            // blocked.
            if (senders.Text.Contains("."))
            {
                if (e.KeyChar.ToString() == ".")
                {
                    e.Handled = true;
                }
            }

            // Only the presence of a '-' is checked, not where it stands in the text.
            if (senders.Text.Contains("-"))
            {
                if (e.KeyChar.ToString() == "-")
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// This handler matches the one above, except that '-' is blocked, so only unsigned amounts
        /// can be typed.
        /// </summary>
        public static void CheckNumericQuantityKeyMetroTextBoxONLYPOSITIVE(object sender, KeyPressEventArgs e)
        {
            MetroFramework.Controls.MetroTextBox senders = sender as MetroFramework.Controls.MetroTextBox;

            if (e.KeyChar != 8 && !Char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar.ToString() != ".")
                {
                    e.Handled = true;
                }
            }

            if (senders.Text.Contains("."))
            {
                if (e.KeyChar.ToString() == ".")
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Returns the total after the discount and gives the discount per unit through the out
        /// parameter, not the total discount. For example, a quantity of 3 at 50 with 10 percent
        /// gives 150 - 5 × 3 = 135, and discountamount is 5. A percent of zero or less applies no
        /// discount, and nothing is rounded.
        /// </summary>
        public static decimal CalculateSellingAmount(decimal quantity, decimal sellingprice, decimal discountpercent, out decimal discountamount)
        {
            decimal sellingamount = 0M;

            sellingamount = quantity * sellingprice; //overall selling amount
            discountamount = 0M;

            if (discountpercent > 0M)
            {
                discountamount = (sellingprice * discountpercent) / 100; // discount percent for per quantity.
                sellingamount = (sellingamount - (discountamount * quantity));
            }

            return sellingamount;
        }

        /// <summary>
        /// Returns the id of an undeleted Status row, matching the name and module flag without
        /// regard to case. The name is trimmed, but the module is not. An empty name returns 0.
        /// First throws if no row matches, and Convert.ToInt16 throws for an id above 32767.
        /// </summary>
        public static Int16 GetStatusId(string statusname, string module)
        {
            Int16 statusid = 0;

            // Both arguments must be non-null, because ToUpper runs before the null check below.
            statusname = statusname.ToUpper();
            module = module.ToUpper();

            if (statusname != null && statusname.ToString() != string.Empty)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    statusid = Convert.ToInt16(dbcontext.Status.Where(t => t.Deleted != 1 && t.Name.ToUpper() == statusname.Trim() && t.ModuleFlag.ToUpper() == module).Select(t => new { t.StatusId }).First().StatusId);
                }
            }

            return statusid;
        }

        /// <summary>
        /// An id of zero or less returns an empty string. Otherwise the undeleted row must exist,
        /// or First throws.
        /// </summary>
        public static string GetStatusName(int statusId)
        {
            string statusname = String.Empty;

            if (statusId > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    statusname = dbcontext.Status.Where(t => t.Deleted != 1 && t.StatusId == statusId).Select(t => new { t.Name }).First().Name;
                }
            }

            return statusname;
        }

        /// <summary>
        /// An id of zero or less, a missing unit or an inactive unit all return an empty string.
        /// FirstOrDefault means a missing row never throws here.
        /// </summary>
        public static string GetUnitName(int unitId)
        {
            string Unitname = String.Empty;

            if (unitId > 0)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chkunit = dbcontext.Units.Where(t => t.StatusId == statusid && t.UnitId == unitId).Select(t => new { t.Name }).FirstOrDefault();

                    Unitname = chkunit == null ? String.Empty : chkunit.Name;
                }
            }

            return Unitname;
        }

        /// <summary>
        /// This works like GetStatusName, but reads the DayCollectionStatus table.
        /// </summary>
        public static string GetCollectionStatusName(int statusId)
        {
            string statusname = String.Empty;

            if (statusId > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    statusname = dbcontext.DayCollectionStatus.Where(t => t.Deleted != 1 && t.DayCollectionStatusId == statusId).Select(t => new { t.Name }).First().Name;
                }
            }

            return statusname;
        }

        /// <summary>
        /// Matches by name without regard to case, with no module filter. A null name throws at
        /// ToUpper, an empty name returns 0, and First throws when no undeleted row matches.
        /// </summary>
        public static Int16 GetCollectionStatusId(string statusname)
        {
            Int16 statusid = 0;

            statusname = statusname.ToUpper();

            if (statusname != null && statusname.ToString() != string.Empty)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    statusid = Convert.ToInt16(dbcontext.DayCollectionStatus.Where(t => t.Deleted != 1 && t.Name.ToUpper() == statusname.Trim().ToUpper()).Select(t => new { t.DayCollectionStatusId }).First().DayCollectionStatusId);
                }
            }

            return statusid;
        }

        /// <summary>
        /// Returns the id of the active product with the trimmed code, or 0 when the code is empty
        /// or no product matches.
        /// </summary>
        public static Int64 FindProduct(string productcode)
        {
            Int64 productid = 0;

            if (productcode != null && productcode.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chkproduct = dbcontext.Products.Where(t => t.StatusId == statusid && t.Code == productcode.Trim()).Select(t => new { t.ProductId }).FirstOrDefault();

                    productid = chkproduct == null ? 0 : Convert.ToInt64(chkproduct.ProductId);
                }
            }

            return productid;
        }

        /// <summary>
        /// Works as an existence check. It returns productid unchanged when an active product has
        /// that id, and 0 when none does. An id of zero or less skips the query and comes back as
        /// given, so -5 returns -5. The status lookup runs even then.
        /// </summary>
        public static Int64 FindProductById(Int64 productid)
        {
            int statusid = GetStatusId("Active", "Status");

            if (productid > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chkproduct = dbcontext.Products.Where(t => t.StatusId == statusid && t.ProductId == productid).Select(t => new { t.ProductId }).FirstOrDefault();

                    productid = chkproduct == null ? 0 : Convert.ToInt64(chkproduct.ProductId);
                }
            }

            return productid;
        }

        /// <summary>
        /// Finds a duplicate while ignoring the record being edited. It returns the id of another
        /// active product with the same trimmed name, and 0 means the name is free. For a new
        /// record, pass an id that no row has.
        /// </summary>
        public static Int64 CheckProductName(string productname, Int64 productidcurrent)
        {
            Int64 productid = 0;

            if (productname != null && productname.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chkproduct = dbcontext.Products.Where(t => t.StatusId == statusid && t.Name == productname.Trim() && t.ProductId != productidcurrent).Select(t => new { t.ProductId }).FirstOrDefault();

                    productid = chkproduct == null ? 0 : Convert.ToInt64(chkproduct.ProductId);
                }
            }

            return productid;
        }

        /// <summary>
        /// This is the same duplicate check as CheckProductName, applied to the product code.
        /// </summary>
        public static Int64 CheckProductCode(string productcode, Int64 productidcurrent)
        {
            Int64 productid = 0;

            if (productcode != null && productcode.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chkproduct = dbcontext.Products.Where(t => t.StatusId == statusid && t.Code == productcode.Trim() && t.ProductId != productidcurrent).Select(t => new { t.ProductId }).FirstOrDefault();

                    productid = chkproduct == null ? 0 : Convert.ToInt64(chkproduct.ProductId);
                }
            }

            return productid;
        }

        /// <summary>
        /// This is the same duplicate check, applied to an active supplier's code.
        /// </summary>
        public static Int64 CheckSupplierCode(string suppliercode, Int64 supplieridcurrent)
        {
            Int64 supplierid = 0;

            if (suppliercode != null && suppliercode.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chksupplier = dbcontext.Suppliers.Where(t => t.StatusId == statusid && t.Code == suppliercode.Trim() && t.SuplierId != supplieridcurrent).Select(t => new { t.SuplierId }).FirstOrDefault();

                    supplierid = chksupplier == null ? 0 : Convert.ToInt64(chksupplier.SuplierId);
                }
            }

            return supplierid;
        }

        /// <summary>
        /// This is the same duplicate check, applied to an active supplier's name.
        /// </summary>
        public static Int64 CheckSupplierName(string suppliername, Int64 supplieridcurrent)
        {
            Int64 supplierid = 0;

            if (suppliername != null && suppliername.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chksupplier = dbcontext.Suppliers.Where(t => t.StatusId == statusid && t.Name == suppliername.Trim() && t.SuplierId != supplieridcurrent).Select(t => new { t.SuplierId }).FirstOrDefault();

                    supplierid = chksupplier == null ? 0 : Convert.ToInt64(chksupplier.SuplierId);
                }
            }

            return supplierid;
        }

        /// <summary>
        /// This is the same duplicate check, applied to an active sales counter's name.
        /// </summary>
        public static Int64 CheckSalesCounterName(string name, Int64 idcurrent)
        {
            Int64 productid = 0;

            if (name != null && name.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chksalescounter = dbcontext.SalesCounters.Where(t => t.StatusId == statusid && t.Name == name.Trim() && t.CounterId != idcurrent).Select(t => new { t.CounterId }).FirstOrDefault();

                    productid = chksalescounter == null ? 0 : Convert.ToInt64(chksalescounter.CounterId);
                }
            }

            return productid;
        }

        /// <summary>
        /// This is the same duplicate check for units. UnitId goes through Convert.ToInt16, so a
        /// matching id above 32767 throws even though the method returns Int32.
        /// </summary>
        public static Int32 CheckUnitName(string name, Int32 idcurrent)
        {
            Int32 productid = 0;

            if (name != null && name.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    var chkunit = dbcontext.Units.Where(t => t.StatusId == statusid && t.Name == name.Trim() && t.UnitId != idcurrent).Select(t => new { t.UnitId }).FirstOrDefault();

                    productid = chkunit == null ? 0 : Convert.ToInt16(chkunit.UnitId);
                }
            }

            return productid;
        }

        /// <summary>
        /// Matches an active product type by trimmed name without regard to case. An empty name
        /// returns 0, and First throws when no type matches.
        /// </summary>
        public static Int16 GetProductTypeId(string producttypename)
        {
            Int16 producttypeid = 0;

            if (producttypename != null && producttypename.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    producttypeid = Convert.ToInt16(dbcontext.ProductTypes.Where(t => t.StatusId == statusid && t.Name.ToUpper() == producttypename.Trim().ToUpper()).Select(t => new { t.ProductTypeId }).First().ProductTypeId);
                }
            }

            return producttypeid;
        }

        /// <summary>
        /// Callers must handle two empty results. An id of zero or less returns a new, blank
        /// GoodsReceiptMain, while a positive id that matches no row returns null.
        /// </summary>
        public static GoodsReceiptMain GetGoodsReceipt(Int64 GoodsReceiptMainId)
        {
            GoodsReceiptMain goodsreceiptmain = new GoodsReceiptMain();

            if (GoodsReceiptMainId > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    goodsreceiptmain = dbcontext.GoodsReceiptMains.Where(t => t.GoodsReceiptMainId == GoodsReceiptMainId).FirstOrDefault();
                }
            }

            return goodsreceiptmain;
        }

        /// <summary>
        /// This follows the same pattern: a blank DiscountMain for an id of zero or less, and null
        /// for an unknown positive id.
        /// </summary>
        public static DiscountMain GetDiscount(Int64 DiscountMainId)
        {
            DiscountMain discountmain = new DiscountMain();

            if (DiscountMainId > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    discountmain = dbcontext.DiscountMains.Where(t => t.DiscountMainId == DiscountMainId).FirstOrDefault();
                }
            }

            return discountmain;
        }

        /// <summary>
        /// The ListItem and City navigation properties are loaded in the same query, so they can be
        /// read after the context is disposed. It returns a blank object or null, as
        /// GetGoodsReceipt does.
        /// </summary>
        public static GoodsReturnMain GetGoodsReturnMain(Int64 GoodsReturnMainId)
        {
            GoodsReturnMain goodsreturnmain = new GoodsReturnMain();

            if (GoodsReturnMainId > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    goodsreturnmain = dbcontext.GoodsReturnMains.Include("ListItem").Include("City").Where(t => t.GoodsReturnMainId == GoodsReturnMainId).FirstOrDefault();
                }
            }

            return goodsreturnmain;
        }

        /// <summary>
        /// The active status is looked up before the input is checked. An empty code returns a
        /// blank Product, and an unmatched code returns null.
        /// </summary>
        public static Product GetProduct(string productcode)
        {
            Product product = new Product();
            int statusid = GetStatusId("Active", "Status");

            if (productcode != null && productcode.ToString() != string.Empty)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    product = dbcontext.Products.Where(t => t.StatusId == statusid && t.Code == productcode.Trim()).FirstOrDefault();
                }
            }

            return product;
        }

        /// <summary>
        /// An id of zero or less returns a blank Product. An unknown or inactive id returns null.
        /// </summary>
        public static Product GetProductById(Int64 productid)
        {
            Product product = new Product();
            int statusid = GetStatusId("Active", "Status");

            if (productid > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    product = dbcontext.Products.Where(t => t.StatusId == statusid && t.ProductId == productid).FirstOrDefault();
                }
            }

            return product;
        }

        /// <summary>
        /// This follows the same blank-or-null pattern for suppliers, filtered to active ones.
        /// </summary>
        public static Supplier GetSupplierById(Int64 suppliertid)
        {
            Supplier supplier = new Supplier();
            int statusid = GetStatusId("Active", "Status");

            if (suppliertid > 0)
            {
                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    supplier = dbcontext.Suppliers.Where(t => t.StatusId == statusid && t.SuplierId == suppliertid).FirstOrDefault();
                }
            }

            return supplier;
        }

        /// <summary>
        /// Matches an active customer by trimmed mobile number. An empty number gives a blank
        /// Customer, and no match gives null.
        /// </summary>
        public static Customer GetCustomer(string mobileno)
        {
            Customer customer = new Customer();

            if (mobileno != null && mobileno.ToString() != string.Empty)
            {
                int statusid = GetStatusId("Active", "Status");

                using (DataBaseEntities dbcontext = new DataBaseEntities())
                {
                    customer = dbcontext.Customers.Where(t => t.StatusId == statusid && t.MobileNo == mobileno.Trim()).FirstOrDefault();
                }
            }

            return customer;
        }

        /// <summary>
        /// Returns the id of the active employee whose trimmed user name and exact password match,
        /// or 0. A match also sets Globals.StoreId, which NewLedger reads later, and a failed login
        /// leaves it unchanged.
        /// </summary>
        public static Int64 LoginCheck(string username, string password)
        {
            Int64 userid = 0;

            int statusid = GetStatusId("Active", "Status");

            using (DataBaseEntities dbcontext = new DataBaseEntities())
            {
                // The query is only composed here. Any and Single each send it to the database,
                // and Single throws if more than one employee matches.
                var chkuserid = dbcontext.Employees.Where(t => t.StatusId == statusid && t.UserName == username.Trim() && t.Password == password).Select(t => new { t.EmployeeId , t.StoreId });

                if (chkuserid.Any())
                {
                    var emp = chkuserid.Single();
                    userid = Convert.ToInt64(emp.EmployeeId);
                    Globals.StoreId = Convert.ToInt64(emp.StoreId);
                }
            }

            return userid;
        }

        /// <summary>
        /// A ledger entry of a document (DocType and DocId) on the account or the supplier it concerns: Active, at the
        /// store, by the signed-in user, now.
        /// </summary>
        public static Ledger NewLedger(string doctype, long docid, string name, decimal? amount, string transactiontype, long? accountid, long? supplierid, string note)
        {
            // The ledger is only built here, not saved. StoreId comes from Globals.StoreId, so it
            // holds the right store only after a successful LoginCheck. StatusId costs a database
            // query, and CreatedDate uses local time.
            Ledger ledger = new Ledger();
            ledger.Name = name;
            ledger.DocId = docid;
            ledger.DocType = doctype;
            ledger.Amount = amount;
            ledger.TracsactionType = transactiontype;
            ledger.AccountId = accountid;
            ledger.SuplierId = supplierid;
            ledger.Note = note;
            ledger.StoreId = Globals.StoreId;
            ledger.StatusId = GetStatusId("Active", "Status");
            ledger.CreatedBy = Globals.UserName;
            ledger.CreatedDate = DateTime.Now;
            return ledger;
        }

        /// <summary>
        /// Sends an HTTP GET to the given URI and writes the reply to the console. DownloadString
        /// blocks the calling thread until the reply arrives and throws a WebException when the
        /// request fails.
        /// </summary>
        public static void SendSMS(string URI)
        {
            using (WebClient myClient = new WebClient())
            {
                string reply = myClient.DownloadString(URI);

                Console.WriteLine(reply);
            }
        }

        public static long RoundMoney(decimal amount)
        {
            Int64 actualamount = 0;

            // A refund rounds as the same amount sold does, away from zero from half a rupee.
            if (amount < 0)
                return -RoundMoney(-amount);

            // Keeps only the tenths digit of the fraction. For example, 12.49 gives 49 / 10 = 4,
            // and 12.50 gives 50 / 10 = 5. The cast drops further digits, so 12.499 also gives 4.
            Int64 amt = (int)((amount % 1) * 100) / 10;

            // A tenths digit of 0 to 4 rounds down, so 12.49 becomes 12, and a whole amount stays
            // as it is.
            if (amt < 5)
            {
                    actualamount = Convert.ToInt64(Math.Floor(amount));
            }
            
            // A tenths digit of 5 to 9 rounds up, so 12.50 becomes 13 and -12.5 becomes -13. The
            // two conditions cover every value of amt, so exactly one of them applies.
            if (amt >= 5)
            {
                    actualamount = Convert.ToInt64(Math.Ceiling(amount));

            }
           

            return actualamount;
        }

        /// <summary>
        /// Returns the same fixed 32-character string on every call: the even numbers 0 to 20
        /// written one after another, then the odd numbers 1 to 19.
        /// </summary>
        public static string GetNumber()
        {
            string str = string.Empty;

            // The loop covers 0, 2, and so on up to 20, which is 11 values and 17 characters.
            for (int i = 0; i <= 20; i = i + 2)
            {
                str = string.Format("{0}{1}", str, i.ToString());
            }
            // The loop covers 1, 3, and so on up to 19, which is 10 values and 15 characters.
            for (int i = 1; i <= 20; i = i + 2)
            {
                str = string.Format("{0}{1}", str, i.ToString());
            }

            return str;
        }


    }

    static class Program
    {
        /// <summary>
        /// Starts at the sign-in screen, which opens the rest of the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and the text rendering default must be set before any window is
            // created, so these two calls come before Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run returns when the Login form closes, which ends the program even if other windows
            // opened from it are still showing.
            Application.Run(new Login());
        }
    }
}
