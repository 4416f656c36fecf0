/*
 * Maps entity classes to existing SQL Server tables through Entity Framework and wraps the
 * database's stored procedures. OnModelCreating changes two conventions and names keys and links
 * the conventions cannot find. It also turns off database-generated values for keys the code
 * assigns itself. Every Get and Update method builds its command through StoredProcedure, which
 * turns null arguments into database NULLs and opens the context's connection if needed. Get
 * results are materialized by Translate, and Update results are affected-row counts.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SqlClient;

namespace JaltaTec
{
    /// <summary>
    /// The database of the connection string CashierPointDB. Tables are named as the classes and
    /// exist already: no initializer creates or checks them.
    /// </summary>
    public partial class DataBaseEntities : DbContext
    {
        static DataBaseEntities()
        {
            // A static constructor runs once, before the first context is made. With a null
            // initializer, a mismatch between a class and its table shows up only when a query or
            // save touches it.
            Database.SetInitializer<DataBaseEntities>(null);
        }

        /// <summary>
        /// The "name=" form makes Entity Framework read the connection string named CashierPointDB
        /// from the application config. It throws if that entry is missing, rather than treating
        /// the text as a database name.
        /// </summary>
        public DataBaseEntities()
            : base("name=CashierPointDB")
        {
        }

        public virtual DbSet<Account> Accounts { get; set; }
        public virtual DbSet<AccountType> AccountTypes { get; set; }
        public virtual DbSet<Brand> Brands { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<City> Cities { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<DayCollection> DayCollections { get; set; }
        public virtual DbSet<DayCollectionStatu> DayCollectionStatus { get; set; }
        public virtual DbSet<DiscountMain> DiscountMains { get; set; }
        public virtual DbSet<DiscountTransaction> DiscountTransactions { get; set; }
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<EmployeeRole> EmployeeRoles { get; set; }
        public virtual DbSet<GoodsReceiptMain> GoodsReceiptMains { get; set; }
        public virtual DbSet<GoodsReceiptTransaction> GoodsReceiptTransactions { get; set; }
        public virtual DbSet<GoodsReturnMain> GoodsReturnMains { get; set; }
        public virtual DbSet<GoodsReturnTransaction> GoodsReturnTransactions { get; set; }
        public virtual DbSet<Ledger> Ledgers { get; set; }
        public virtual DbSet<ListItem> ListItems { get; set; }
        public virtual DbSet<Payment> Payments { get; set; }
        public virtual DbSet<PaymentMode> PaymentModes { get; set; }
        public virtual DbSet<PaymentReason> PaymentReasons { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<ProductType> ProductTypes { get; set; }
        public virtual DbSet<PurchaseMain> PurchaseMains { get; set; }
        public virtual DbSet<PurchaseTransaction> PurchaseTransactions { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<SalesCounter> SalesCounters { get; set; }
        public virtual DbSet<SalesMain> SalesMains { get; set; }
        public virtual DbSet<SalesPaymentMode> SalesPaymentModes { get; set; }
        public virtual DbSet<SalesTransaction> SalesTransactions { get; set; }
        public virtual DbSet<State> States { get; set; }
        /// <summary>
        /// db.Status is the whole status table. Store.Status, by contrast, is the collection of
        /// statuses whose StoreId is that store.
        /// </summary>
        public virtual DbSet<Status> Status { get; set; }
        public virtual DbSet<StockAdjustment> StockAdjustments { get; set; }
        public virtual DbSet<StockAdjustmentReason> StockAdjustmentReasons { get; set; }
        public virtual DbSet<Store> Stores { get; set; }
        public virtual DbSet<SubCategory> SubCategories { get; set; }
        public virtual DbSet<Supplier> Suppliers { get; set; }
        public virtual DbSet<SupplierPaymentMode> SupplierPaymentModes { get; set; }
        public virtual DbSet<Unit> Units { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With this convention removed, Account reads table Account, not Accounts, and Status
            // reads table Status.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // The tables have no foreign key constraints, so nothing is deleted in cascade.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();

            // Each of these keys differs from the Id or class-name-plus-Id pattern, e.g.
            // SalesCounter's key is CounterId. Without these lines, building the model fails for
            // lack of a key.
            modelBuilder.Entity<DayCollectionStatu>().HasKey(t => t.DayCollectionStatusId);
            modelBuilder.Entity<SalesCounter>().HasKey(t => t.CounterId);
            // Setting has no DbSet above, but this line adds it to the model, so Set<Setting>()
            // can reach its table.
            modelBuilder.Entity<Setting>().HasKey(t => t.SettingsId);
            modelBuilder.Entity<Supplier>().HasKey(t => t.SuplierId);

            // These keys are taken from sequences (NEXT VALUE FOR) before the row is added.
            modelBuilder.Entity<DayCollection>().Property(t => t.DayCollectionId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // With None, Entity Framework puts the key the code assigned into the INSERT and reads
            // none back. A row added without setting its key goes in with 0.
            modelBuilder.Entity<DiscountMain>().Property(t => t.DiscountMainId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<DiscountTransaction>().Property(t => t.DiscountTransactionId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<GoodsReceiptMain>().Property(t => t.GoodsReceiptMainId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<GoodsReceiptTransaction>().Property(t => t.GoodsReceiptTransactionId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<GoodsReturnMain>().Property(t => t.GoodsReturnMainId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<GoodsReturnTransaction>().Property(t => t.GoodsReturnTransactionId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<Product>().Property(t => t.ProductId).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Pairs of relationships between the same two types.
            modelBuilder.Entity<Store>().HasRequired(t => t.Status1).WithMany(t => t.Stores).HasForeignKey(t => t.StatusId);
            // Store and Status point at each other. Store.StatusId, reached through Status1, is
            // required, while Status.StoreId is optional. Store.Status lists the statuses that
            // belong to the store.
            modelBuilder.Entity<Status>().HasOptional(t => t.Store).WithMany(t => t.Status).HasForeignKey(t => t.StoreId);
            // GoodsReceiptMain links to Status twice: Status through the required StatusId and
            // Status1 through the optional PaymentStatusId. Status keeps the two apart as
            // GoodsReceiptMains and GoodsReceiptMains1.
            modelBuilder.Entity<GoodsReceiptMain>().HasRequired(t => t.Status).WithMany(t => t.GoodsReceiptMains).HasForeignKey(t => t.StatusId);
            modelBuilder.Entity<GoodsReceiptMain>().HasOptional(t => t.Status1).WithMany(t => t.GoodsReceiptMains1).HasForeignKey(t => t.PaymentStatusId);
            modelBuilder.Entity<GoodsReceiptMain>().HasOptional(t => t.City).WithMany(t => t.GoodsReceiptMains).HasForeignKey(t => t.SuplierCityId);
            modelBuilder.Entity<GoodsReceiptMain>().HasOptional(t => t.City1).WithMany(t => t.GoodsReceiptMains1).HasForeignKey(t => t.ShipToCityId);
            modelBuilder.Entity<GoodsReturnMain>().HasRequired(t => t.Status).WithMany(t => t.GoodsReturnMains).HasForeignKey(t => t.StatusId);
            // ReturnStatusId links a return to Status1 in the same way, listed on Status as
            // GoodsReturnMains1.
            modelBuilder.Entity<GoodsReturnMain>().HasOptional(t => t.Status1).WithMany(t => t.GoodsReturnMains1).HasForeignKey(t => t.ReturnStatusId);
            modelBuilder.Entity<PurchaseMain>().HasOptional(t => t.City).WithMany(t => t.PurchaseMains).HasForeignKey(t => t.SuplierCityId);
            modelBuilder.Entity<PurchaseMain>().HasOptional(t => t.City1).WithMany(t => t.PurchaseMains1).HasForeignKey(t => t.ShipToCityId);

            // Foreign keys whose names the conventions do not match.
            modelBuilder.Entity<GoodsReturnMain>().HasOptional(t => t.City).WithMany(t => t.GoodsReturnMains).HasForeignKey(t => t.SuplierCityId);
            // A return's reason is a ListItem row found through ReturnReasonId, a name the
            // conventions would not pair with ListItem.
            modelBuilder.Entity<GoodsReturnMain>().HasOptional(t => t.ListItem).WithMany(t => t.GoodsReturnMains).HasForeignKey(t => t.ReturnReasonId);
        }

        /// <summary>
        /// Each Get method runs its procedure and lets Translate turn each reader row into the
        /// result class by matching column names to properties. The ObjectResult can be enumerated
        /// once, and it needs this context undisposed until it has been read.
        /// </summary>
        public virtual ObjectResult<GetMenus_Result> GetMenus(Nullable<long> employeeId)
        {
            return ((IObjectContextAdapter)this).ObjectContext.Translate<GetMenus_Result>(
                StoredProcedure("GetMenus", new SqlParameter("@EmployeeId", employeeId)).ExecuteReader());
        }

        public virtual ObjectResult<GetPayables_Result> GetPayables(Nullable<long> supplierId)
        {
            return ((IObjectContextAdapter)this).ObjectContext.Translate<GetPayables_Result>(
                StoredProcedure("GetPayables", new SqlParameter("@SupplierId", supplierId)).ExecuteReader());
        }

        public virtual ObjectResult<GetGoodsReturned_Result> GetGoodsReturned(Nullable<long> supplierId)
        {
            return ((IObjectContextAdapter)this).ObjectContext.Translate<GetGoodsReturned_Result>(
                StoredProcedure("GetGoodsReturned", new SqlParameter("@SupplierId", supplierId)).ExecuteReader());
        }

        /// <summary>
        /// The Update methods run their procedure with ExecuteNonQuery and return the row count it
        /// reports, which is -1 if the procedure sets NOCOUNT ON. They bypass SaveChanges, so
        /// changes pending on this context are not written first.
        /// </summary>
        public virtual int UpdateStock(string modulename, Nullable<long> docid)
        {
            return StoredProcedure("UpdateStock", new SqlParameter("@ModuleName", modulename), new SqlParameter("@DocId", docid)).ExecuteNonQuery();
        }

        public virtual int UpdatePoints(Nullable<long> docid, string mobileno)
        {
            return StoredProcedure("UpdatePoints", new SqlParameter("@DocId", docid), new SqlParameter("@MobileNo", mobileno)).ExecuteNonQuery();
        }

        /// <summary>
        /// A null selected value reaches the procedure as NULL, not as false.
        /// </summary>
        public virtual int UpdateRoleRights(Nullable<int> roleid, string title, Nullable<bool> selected)
        {
            return StoredProcedure("UpdateRoleRights", new SqlParameter("@RoleId", roleid), new SqlParameter("@Title", title), new SqlParameter("@Selected", selected)).ExecuteNonQuery();
        }

        public virtual int UpdateEmployeeRole(Nullable<int> roleid, Nullable<long> employeeid)
        {
            return StoredProcedure("UpdateEmployeeRole", new SqlParameter("@RoleId", roleid), new SqlParameter("@EmployeeId", employeeid)).ExecuteNonQuery();
        }

        public virtual int UpdateLedger(string modulename, Nullable<long> docid)
        {
            return StoredProcedure("UpdateLedger", new SqlParameter("@ModuleName", modulename), new SqlParameter("@DocId", docid)).ExecuteNonQuery();
        }

        /// <summary>
        /// A command calling the stored procedure over this context's connection, which is opened
        /// here if it is closed and stays open until the context is disposed.
        /// </summary>
        private DbCommand StoredProcedure(string name, params SqlParameter[] parameters)
        {
            // The command runs on the context's own connection, so it reaches the same database as
            // the entity queries.
            DbCommand command = Database.Connection.CreateCommand();
            command.CommandText = name;
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // ADO.NET leaves out a parameter whose Value is null, and the procedure would then
                // use its default or fail for a missing argument. With DBNull, GetPayables(null)
                // sends @SupplierId as NULL.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            // Checking the state lets several calls on one context share the connection, because
            // Open on an already open connection throws.
            if (Database.Connection.State != ConnectionState.Open)
            {
                Database.Connection.Open();
            }
            // The caller runs the command: the Update methods with ExecuteNonQuery, the Get
            // methods with ExecuteReader for Translate.
            return command;
        }
    }
}
