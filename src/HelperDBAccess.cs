/*
 * Static helpers that reach the CashierPointDB database named in the application configuration, in
 * two ways: plain ADO.NET commands on a new SqlConnection per call, and a DataBaseEntities context
 * whose methods run and whose rows are copied out before the context is disposed. Every call opens
 * and disposes its own connection or context, so calls share no state beyond that configuration
 * entry and Globals.UserName, which is read when logging. The query helpers take SQL text from the
 * caller and return a DataSet, a DataTable or one typed scalar. Several of them send failures to
 * WriteErrorLog, which inserts a row into the ErrorLog table.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace JaltaTec
{
    public class HelperDBAccess
    {
        /// <summary>
        /// Runs stored procedure GetDiscountDetails for one product, passing the bill amount and
        /// billed quantity, and maps the row it returns onto a Discount. If the procedure returns
        /// no row, the newly built Discount comes back with its default values, never null. A
        /// DBNull in any of the decimal columns makes Convert.ToDecimal throw InvalidCastException,
        /// and nothing here catches it.
        /// </summary>
        public static Discount GetDiscountDetails(long productid, decimal billamount, decimal billedquantity)
        {
            Discount result = new Discount();
            using (SqlConnection sqlConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = "GetDiscountDetails";
                    // The parameter names must match those the stored procedure declares, because
                    // SQL Server binds procedure parameters by name.
                    sqlCmd.Parameters.Add(new SqlParameter("@ProductId", SqlDbType.BigInt)).Value = productid;
                    sqlCmd.Parameters.Add(new SqlParameter("@BillAmount", SqlDbType.Decimal)).Value = billamount;
                    sqlCmd.Parameters.Add(new SqlParameter("@billedquantity", SqlDbType.Decimal)).Value = billedquantity;
                    using (SqlDataReader sqlDataReader = sqlCmd.ExecuteReader())
                    {
                        // Only the first row is read; any further rows or result sets are ignored.
                        if (sqlDataReader.Read())
                        {
                            result.DiscountType = Convert.ToString(sqlDataReader["DiscountType"]);
                            result.DiscountPercent = Convert.ToDecimal(sqlDataReader["DiscountPercent"]);
                            result.DiscountAmount = Convert.ToDecimal(sqlDataReader["DiscountAmount"]);
                            result.BuyQuantity = Convert.ToDecimal(sqlDataReader["BuyQuantity"]);
                            result.FreeQuantity = Convert.ToDecimal(sqlDataReader["FreeQuantity"]);
                            result.EligibleFreeQuantity = Convert.ToDecimal(sqlDataReader["EligibleFreeQuantity"]);
                            result.DiscountPercent = Convert.ToDecimal(sqlDataReader["DiscountPercent"]);
                            result.PriceWhenQuantity = Convert.ToDecimal(sqlDataReader["PriceWhenQuantity"]);   
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ToList reads every row while the context is still open; handing back the unread query
        /// would leave callers enumerating a context already disposed by the using block.
        /// </summary>
        public static IList<GetPayables_Result> GetPayables(long SupplierId)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                var query = from payables in pos.GetPayables(SupplierId)
                            select payables;
                return query.ToList();
            }
        }

        /// <summary>
        /// Same pattern as GetPayables: the goods-returned rows for one supplier, copied into a
        /// list before the context is disposed.
        /// </summary>
        public static IList<GetGoodsReturned_Result> GetGoodsReturned(long SupplierId)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                var query = from goodsreturned in pos.GetGoodsReturned(SupplierId)
                            select goodsreturned;
                return query.ToList();
            }
        }

        /// <summary>
        /// Menu rows for one employee, read the same way; the list is empty when the function
        /// import yields no rows.
        /// </summary>
        public static IList<GetMenus_Result> GetMenu(long EmployeeId)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                var query = from menu in pos.GetMenus(EmployeeId)
                            select menu;
                return query.ToList();
            }
        }


        /// <summary>
        /// Passes the module name and document id to the context's UpdateStock and returns nothing;
        /// any exception from the database reaches the caller.
        /// </summary>
        public static void UpdateStock(string modulename, long docid)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                pos.UpdateStock(modulename, docid);
            }
        }

        /// <summary>
        /// Hands the document id and mobile number to the context's UpdatePoints; exceptions are
        /// not caught here.
        /// </summary>
        public static void UpdatePoints(long docid, string mobileno)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                pos.UpdatePoints(docid, mobileno);
            }
        }

        /// <summary>
        /// Sets or clears one titled right for a role through the context's UpdateRoleRights,
        /// depending on selected.
        /// </summary>
        public static void UpdateRoleRights(int roleid, string title, bool selected)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                pos.UpdateRoleRights(roleid, title, selected);
            }
        }

        /// <summary>
        /// Assigns a role to an employee through the context's UpdateEmployeeRole.
        /// </summary>
        public static void UpdateEmployeeRole(int roleid, long employeeid)
        {
            using (DataBaseEntities pos = new DataBaseEntities())
            {
                pos.UpdateEmployeeRole(roleid, employeeid);
            }
        }

        /// <summary>
        /// Fills a new DataSet with the result of the caller's SQL text, putting the first result
        /// set in a table named tablename. Errors are logged and then rethrown, so callers still
        /// see the failure.
        /// </summary>
        public static DataSet GetDataSet(string SQLQuery, string tablename)
        {

            DataSet ds = new DataSet();
            try
            {
                string connectionString = ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString;
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = new SqlCommand();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(SQLQuery, sqlConnection);
                    sqlDataAdapter.Fill(ds, tablename);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(string.Format("Error Function Helperfunctions GetDataSet: {0}{1}", ex.ToString(), ex.StackTrace.ToString()));
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
            return ds;
        }

        /// <summary>
        /// Loads rows for a drop-down list and appends one extra row holding -1 and "None", so the
        /// list offers a no-choice entry. The query must return at least two columns, and the first
        /// must accept -1. Errors are logged but not rethrown.
        /// </summary>
        public static DataTable GetDataTableForDropDown(string SQLQuery, string tablename)
        {
            DataSet ds = new DataSet();
            try
            {
                string connectionString = ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString;
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = new SqlCommand();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(SQLQuery, sqlConnection);
                    sqlDataAdapter.Fill(ds, tablename);
                    // ds starts empty, so Tables[0] is the table that Fill just created from the
                    // first result set.
                    DataRow dr = ds.Tables[0].NewRow();
                    dr[0] = -1;
                    dr[1] = "None";
                    ds.Tables[0].Rows.Add(dr);
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(string.Format("Error Function Helperfunctions GetDataSet: {0}{1}", ex.ToString(), ex.StackTrace.ToString()));
            }
            // After a caught error the caller gets whatever table exists. For example, if the
            // query returned a single column, dr[1] throws IndexOutOfRangeException after Fill
            // succeeded, and the filled table comes back without the None row. If the connection
            // or the query failed first, an empty table named tablename comes back.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable(tablename);
        }

        /// <summary>
        /// Runs the SQL text through a data reader and loads the rows into a DataTable. On failure
        /// the error is logged and dt is returned as it stands, empty when the query never ran.
        /// </summary>
        public static DataTable GetDataTableFromReader(string SQLQuery, string tablename)
        {
            DataTable dt = new DataTable();
            try
            {
                string connectionString = ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString;
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandText = SQLQuery;
                        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                        // DataTable.Load builds the columns from the reader's schema and then adds
                        // the rows.
                        dt.Load(sqlDataReader);
                    }

                    return dt;
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(string.Format("Error Function Helperfunctions GetDataSet: {0}{1}", ex.ToString(), ex.StackTrace.ToString()));
            }
            return dt;
        }

        void GetDataTableFromReader()
        {

        }

        /// <summary>
        /// Writes one row to the ErrorLog table on a separate connection, tagged with the current
        /// user.
        /// </summary>
        public static void WriteErrorLog(string errormessage)
        {

            string connectionString = ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString;
            // GetDate() runs on the database server, so the timestamp comes from the server's
            // clock, not the client's.
            string SQLQuery = "Insert into ErrorLog(ErrorDescription,CreatedDateTime,LoginUser) Values (@ErrorDescription,GetDate(),@LoginUser)";
            // The log is kept in the database: when that is out of reach the entry is given up, so that the
            // caller's catch goes on to tell the user instead of ending the program.
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(SQLQuery, sqlConnection))
                    {
                        // Single quotes are removed and the text is prefixed with "Error : "
                        // before it is stored.
                        sqlCommand.Parameters.Add(new SqlParameter("@ErrorDescription", SqlDbType.NVarChar)).Value = string.Format("Error : {0} ", errormessage.Replace("'", ""));
                        // Formatting through {0} turns a null Globals.UserName into an empty
                        // string instead of a null parameter value.
                        sqlCommand.Parameters.Add(new SqlParameter("@LoginUser", SqlDbType.NVarChar)).Value = string.Format("{0}", Globals.UserName);
                        sqlCommand.ExecuteNonQuery();
                    }
                    sqlConnection.Close();
                }
            }
            catch (SqlException)
            {
            }

        }

        /// <summary>
        /// Runs the caller's statement text exactly as given, with no parameters and no logging;
        /// any SqlException reaches the caller.
        /// </summary>
        public static void ExecuteNonQuery(string query)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString;
            string SQLQuery = query;
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCommand = new SqlCommand(SQLQuery, sqlConnection))
                {
                    sqlCommand.ExecuteNonQuery();
                }
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// C# requires both out parameters to be assigned before the method returns, so they are
        /// set to zero first.
        /// </summary>
        public static void GetCurrentDiscount(string productcode, out decimal discountamount, out decimal discountpercent, decimal billamount, decimal billedquantity)
        {
            discountamount = 0;
            discountpercent = 0;
            if (productcode != null && productcode.ToString() != string.Empty)
            {

                using (DataBaseEntities pos = new DataBaseEntities())
                {
                }
            }

        }

        /// <summary>
        /// Returns the first column of the first row as text. Convert.ToString turns both null (no
        /// rows) and DBNull into an empty string, so callers cannot tell "no row" from "NULL
        /// value".
        /// </summary>
        public static string GetDBValue(string SQLQuery)
        {
            ConnectionStringSettings connectionstringItem = ConfigurationManager.ConnectionStrings["CashierPointDB"];
            string result = string.Empty;
            using (SqlConnection sqlConnection = new SqlConnection(connectionstringItem.ConnectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = SQLQuery;
                    result = Convert.ToString(sqlCmd.ExecuteScalar());
                }
            }
            return result;
        }


        /// <summary>
        /// Returns the scalar as an unsigned 64-bit value, or 0 when it is DBNull. With no rows,
        /// ExecuteScalar gives null, which is not DBNull.Value, but Convert.ToUInt64(null) also
        /// yields 0.
        /// </summary>
        public static UInt64 GetDBValueUINT64(string SQLQuery)
        {
            ConnectionStringSettings connectionstringItem = ConfigurationManager.ConnectionStrings["CashierPointDB"];
            UInt64 result = 0;
            using (SqlConnection sqlConnection = new SqlConnection(connectionstringItem.ConnectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = SQLQuery;
                    object sqlResult = sqlCmd.ExecuteScalar();
                    if (sqlResult != DBNull.Value)
                    {
                        // A negative result, for example -1, raises OverflowException because it
                        // has no unsigned form.
                        result = Convert.ToUInt64(sqlResult);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern for a signed 64-bit value: 0 for DBNull or no rows, otherwise the converted
        /// scalar.
        /// </summary>
        public static Int64 GetDBValueINT64(string SQLQuery)
        {
            ConnectionStringSettings connectionstringItem = ConfigurationManager.ConnectionStrings["CashierPointDB"];
            Int64 result = 0;
            using (SqlConnection sqlConnection = new SqlConnection(connectionstringItem.ConnectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = SQLQuery;
                    object sqlResult = sqlCmd.ExecuteScalar();
                    if (sqlResult != DBNull.Value)
                    {
                        result = Convert.ToInt64(sqlResult);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Same pattern for decimal results, such as sums or prices; NULL and no rows both give 0.
        /// </summary>
        public static decimal GetDBValueDecimal(string SQLQuery)
        {
            ConnectionStringSettings connectionstringItem = ConfigurationManager.ConnectionStrings["CashierPointDB"];
            decimal result = 0;
            using (SqlConnection sqlConnection = new SqlConnection(connectionstringItem.ConnectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = SQLQuery;
                    object sqlResult = sqlCmd.ExecuteScalar();
                    if (sqlResult != DBNull.Value)
                    {
                        result = Convert.ToDecimal(sqlResult);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern for 16-bit values. A scalar above 32767, such as 40000, raises
        /// OverflowException. A fractional value is rounded to the nearest even number, so 2.5
        /// becomes 2.
        /// </summary>
        public static Int16 GetDBValueINT16(string SQLQuery)
        {
            ConnectionStringSettings connectionstringItem = ConfigurationManager.ConnectionStrings["CashierPointDB"];
            Int16 result = 0;
            using (SqlConnection sqlConnection = new SqlConnection(connectionstringItem.ConnectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = SQLQuery;
                    object sqlResult = sqlCmd.ExecuteScalar();
                    if (sqlResult != DBNull.Value)
                    {
                        result = Convert.ToInt16(sqlResult);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs stored procedure GetSalesData with the search keyword and returns every result set.
        /// Fill names the tables Table, Table1 and so on in order. Exceptions reach the caller
        /// unlogged.
        /// </summary>
        public static DataSet GetSalesData(string searcheyword)
        {
            DataSet ds = new DataSet();
            string connectionString = ConfigurationManager.ConnectionStrings["CashierPointDB"].ConnectionString;
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Connection = sqlConnection;
                    sqlCmd.CommandText = "GetSalesData";
                    sqlCmd.Parameters.Add(new SqlParameter("@SearchKeyword", SqlDbType.NVarChar)).Value = searcheyword;
                    SqlDataAdapter dad = new SqlDataAdapter();
                    dad.SelectCommand = sqlCmd;
                    // The connection is already open, so Fill leaves it open and the using block
                    // closes it.
                    dad.Fill(ds);
                }
            }
            return ds;
        }

    }
}
