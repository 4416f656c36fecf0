-- Tables of the EF model (DataBaseEntities), for MariaDB with sql_mode=MSSQL and
-- lower_case_table_names=1. Keys taken from sequences are plain BIGINT keys; the others
-- are AUTO_INCREMENT.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;

CREATE TABLE Account (
    AccountId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    AccountTypeId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (AccountId)
);

CREATE TABLE AccountType (
    AccountTypeId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (AccountTypeId)
);

CREATE TABLE BillPrint (
    BillPrintId INT NOT NULL AUTO_INCREMENT,
    StatusId INT NOT NULL,
    PRIMARY KEY (BillPrintId)
);

CREATE TABLE Brand (
    BrandId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StatusId INT NOT NULL DEFAULT 1,
    PRIMARY KEY (BrandId)
);

CREATE TABLE Category (
    CategoryId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (CategoryId)
);

CREATE TABLE City (
    CityId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StateId INT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (CityId)
);

CREATE TABLE Country (
    CountryId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (CountryId)
);

CREATE TABLE Customer (
    CustomerId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    MobileNo VARCHAR(255) NULL,
    Points DECIMAL(18,2) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (CustomerId)
);

CREATE TABLE DayCollection (
    DayCollectionId BIGINT NOT NULL,
    CollectionDate DATETIME NULL,
    PaymentModeId INT NOT NULL,
    Name VARCHAR(255) NULL,
    SalesAmount DECIMAL(18,2) NULL,
    ExpenseAmount DECIMAL(18,2) NULL,
    NetAmount DECIMAL(18,2) NULL,
    DepositedAmount DECIMAL(18,2) NULL,
    Deviation DECIMAL(18,2) NULL,
    Note VARCHAR(1000) NULL,
    AccountId BIGINT NULL,
    DayCollectionStatusId INT NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (DayCollectionId)
);

CREATE TABLE DayCollectionStatu (
    DayCollectionStatusId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NULL,
    Deleted SMALLINT NULL,
    PRIMARY KEY (DayCollectionStatusId)
);

CREATE TABLE DiscountMain (
    DiscountMainId BIGINT NOT NULL,
    Name VARCHAR(255) NULL,
    Description VARCHAR(1000) NULL,
    FromDate DATETIME NULL,
    ToDate DATETIME NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (DiscountMainId)
);

CREATE TABLE DiscountTransaction (
    DiscountTransactionId BIGINT NOT NULL,
    DiscountMainId BIGINT NOT NULL,
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    DiscountPercent DECIMAL(18,2) NULL,
    BillAmountFrom DECIMAL(18,2) NULL,
    BillAmountTo DECIMAL(18,2) NULL,
    BuyQuantity DECIMAL(18,2) NULL,
    FreeQuantity DECIMAL(18,2) NULL,
    DiscountAmount DECIMAL(18,2) NULL,
    PriceWhenQuantity DECIMAL(18,2) NULL,
    DiscountDetails VARCHAR(1000) NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (DiscountTransactionId)
);

CREATE TABLE Employee (
    EmployeeId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    UserName VARCHAR(255) NULL,
    Password VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (EmployeeId)
);

CREATE TABLE EmployeeRole (
    EmployeeRoleId INT NOT NULL AUTO_INCREMENT,
    EmployeeId BIGINT NOT NULL,
    RoleId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (EmployeeRoleId)
);

CREATE TABLE EmployeeStore (
    EmployeeStoreId INT NOT NULL AUTO_INCREMENT,
    EmployeeId BIGINT NOT NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (EmployeeStoreId)
);

CREATE TABLE GoodsReceiptMain (
    GoodsReceiptMainId BIGINT NOT NULL,
    PurchaseMainId BIGINT NULL,
    SuplierId BIGINT NULL,
    SuplierName VARCHAR(255) NULL,
    SuplierAddress1 VARCHAR(255) NULL,
    SuplierAddress2 VARCHAR(255) NULL,
    SuplierCityId INT NULL,
    SuplierPinCode VARCHAR(255) NULL,
    SuplierFaxNumber VARCHAR(255) NULL,
    SuplierPhoneNumber VARCHAR(255) NULL,
    SuplierMobileNumber VARCHAR(255) NULL,
    SupplierContactPerson VARCHAR(255) NULL,
    SupplierBillNumber VARCHAR(255) NULL,
    SupplierBillDate VARCHAR(255) NULL,
    ShipToCompanyName VARCHAR(255) NULL,
    ShipToAddress1 VARCHAR(255) NULL,
    ShipToAddress2 VARCHAR(255) NULL,
    ShipToCityId INT NULL,
    ShipToPinCode VARCHAR(255) NULL,
    ShipToPhoneNumber VARCHAR(255) NULL,
    ShipToFaxNumber VARCHAR(255) NULL,
    ShipToMobileNumber VARCHAR(255) NULL,
    ShipToContactPerson VARCHAR(255) NULL,
    DiscountPercent DECIMAL(18,2) NULL,
    DiscountAmont DECIMAL(18,2) NULL,
    Total DECIMAL(18,2) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PaymentStatusId INT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (GoodsReceiptMainId)
);

CREATE TABLE GoodsReceiptTransaction (
    GoodsReceiptTransactionId BIGINT NOT NULL,
    GoodsReceiptMainId BIGINT NOT NULL,
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    BatchNo VARCHAR(255) NULL,
    ExpiryDate VARCHAR(255) NULL,
    Quantity DECIMAL(18,2) NULL,
    FreeQuantity DECIMAL(18,2) NULL,
    UnitsPerQuantity DECIMAL(18,2) NULL,
    Rate DECIMAL(18,2) NULL,
    Amount DECIMAL(18,2) NULL,
    MRP DECIMAL(18,2) NULL,
    SellingPrice DECIMAL(18,2) NULL,
    TaxPercent DECIMAL(18,2) NULL,
    TaxAmount DECIMAL(18,2) NULL,
    TaxDetails VARCHAR(1000) NULL,
    DiscountPercent DECIMAL(18,2) NULL,
    DiscountAmount DECIMAL(18,2) NULL,
    DiscountAmont DECIMAL(18,2) NULL,
    DiscountDetails VARCHAR(1000) NULL,
    CGSTPercent DECIMAL(18,2) NULL,
    SGSTPercent DECIMAL(18,2) NULL,
    IGSTPercent DECIMAL(18,2) NULL,
    CGSTAmount DECIMAL(18,2) NULL,
    SGSTAmount DECIMAL(18,2) NULL,
    IGSTAmount DECIMAL(18,2) NULL,
    NetRate DECIMAL(18,2) NULL,
    NetAmount DECIMAL(18,2) NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (GoodsReceiptTransactionId)
);

CREATE TABLE GoodsReturnMain (
    GoodsReturnMainId BIGINT NOT NULL,
    PurchaseMainId BIGINT NULL,
    Description VARCHAR(1000) NULL,
    ReturnReasonId INT NULL,
    SuplierId BIGINT NULL,
    SuplierName VARCHAR(255) NULL,
    SuplierAddress1 VARCHAR(255) NULL,
    SuplierAddress2 VARCHAR(255) NULL,
    SuplierCityId INT NULL,
    SuplierPinCode VARCHAR(255) NULL,
    SuplierFaxNumber VARCHAR(255) NULL,
    SuplierPhoneNumber VARCHAR(255) NULL,
    SuplierMobileNumber VARCHAR(255) NULL,
    SupplierContactPerson VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    ReturnStatusId INT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (GoodsReturnMainId)
);

CREATE TABLE GoodsReturnTransaction (
    GoodsReturnTransactionId BIGINT NOT NULL,
    GoodsReturnMainId BIGINT NOT NULL,
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    Quantity DECIMAL(18,2) NULL,
    Rate DECIMAL(18,2) NULL,
    Amount DECIMAL(18,2) NULL,
    ExpiryDate VARCHAR(255) NULL,
    BatchNo VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (GoodsReturnTransactionId)
);

CREATE TABLE Ledger (
    LedgerId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    DocId BIGINT NULL,
    DocType VARCHAR(255) NULL,
    Amount DECIMAL(18,2) NULL,
    TracsactionType VARCHAR(255) NULL,
    SuplierId BIGINT NULL,
    AccountId BIGINT NULL,
    EmployeeId BIGINT NULL,
    Note VARCHAR(1000) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (LedgerId)
);

CREATE TABLE ListItem (
    ListItemId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NULL,
    Deleted SMALLINT NULL,
    ModuleFlag VARCHAR(255) NULL,
    PRIMARY KEY (ListItemId)
);

CREATE TABLE Menu (
    MenuId INT NOT NULL AUTO_INCREMENT,
    ParentID INT NULL,
    Title VARCHAR(255) NULL,
    Description VARCHAR(1000) NULL,
    MenuType VARCHAR(255) NULL,
    MenuURL VARCHAR(255) NULL,
    RoleId INT NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    SortOrder INT NULL,
    PRIMARY KEY (MenuId)
);

CREATE TABLE Payment (
    PaymentId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    Note VARCHAR(1000) NULL,
    Amount DECIMAL(18,2) NULL,
    ToAccountId BIGINT NULL,
    FromAccountId BIGINT NULL,
    FromAccountType VARCHAR(255) NULL,
    ToAccountType VARCHAR(255) NULL,
    PaymentModeId INT NULL,
    PaymentReasonId INT NULL,
    FromAccountName VARCHAR(255) NULL,
    ToAccountName VARCHAR(255) NULL,
    TransactionDate VARCHAR(255) NULL,
    RefDocNumber VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (PaymentId)
);

CREATE TABLE PaymentMode (
    PaymentModeId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    Description VARCHAR(1000) NULL,
    Type VARCHAR(255) NULL,
    ChequeNo VARCHAR(255) NULL,
    ChequeDate DATETIME NULL,
    Sales BIT NULL,
    GRPayment BIT NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (PaymentModeId)
);

CREATE TABLE PaymentReason (
    PaymentReasonId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NULL,
    Deleted SMALLINT NULL,
    ModuleFlag VARCHAR(255) NULL,
    PRIMARY KEY (PaymentReasonId)
);

CREATE TABLE Product (
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    LongName VARCHAR(255) NULL,
    Description VARCHAR(1000) NULL,
    CategoryId INT NULL,
    SubCategoryId INT NULL,
    CurrentStock DECIMAL(18,2) NULL,
    CurrentUnitStock DECIMAL(18,2) NULL,
    CurrentUnitStockInLoose DECIMAL(18,2) NULL,
    CostPrice DECIMAL(18,2) NULL,
    SellingPrice DECIMAL(18,2) NULL,
    TaxPercent DECIMAL(18,2) NULL,
    DescountPercent DECIMAL(18,2) NULL,
    UnitsPerQuantity DECIMAL(18,2) NULL,
    UnitId INT NULL,
    TaxDetails VARCHAR(1000) NULL,
    DiscountDetails VARCHAR(1000) NULL,
    Rack VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PackOfProductId BIGINT NULL,
    PackProductCode VARCHAR(255) NULL,
    PackSize DECIMAL(18,2) NULL,
    ReOrderQuantity DECIMAL(18,2) NULL,
    MRP DECIMAL(18,2) NULL,
    BrandId BIGINT NULL,
    Model VARCHAR(255) NULL,
    Color VARCHAR(255) NULL,
    Size VARCHAR(255) NULL,
    ProductTypeId INT NULL,
    ProductTypeName VARCHAR(255) NULL,
    AllowRePack BIT NULL,
    PointsEligible BIT NULL,
    Favourite BIT NULL,
    MealType VARCHAR(255) NULL,
    ProfitPercent DECIMAL(18,2) NULL,
    AutoSellingPrice BIT NULL,
    SellOnMRP BIT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (ProductId)
);

CREATE TABLE ProductType (
    ProductTypeId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (ProductTypeId)
);

CREATE TABLE PurchaseMain (
    PurchaseMainId BIGINT NOT NULL AUTO_INCREMENT,
    Description VARCHAR(1000) NULL,
    SuplierId BIGINT NULL,
    SuplierName VARCHAR(255) NULL,
    SuplierAddress1 VARCHAR(255) NULL,
    SuplierAddress2 VARCHAR(255) NULL,
    SuplierCityId INT NULL,
    SuplierPinCode VARCHAR(255) NULL,
    SuplierFaxNumber VARCHAR(255) NULL,
    SuplierPhoneNumber VARCHAR(255) NULL,
    SuplierMobileNumber VARCHAR(255) NULL,
    SupplierContactPerson VARCHAR(255) NULL,
    ShipToCompanyName VARCHAR(255) NULL,
    ShipToAddress1 VARCHAR(255) NULL,
    ShipToAddress2 VARCHAR(255) NULL,
    ShipToCityId INT NULL,
    ShipToPhoneNumber VARCHAR(255) NULL,
    ShipToFaxNumber VARCHAR(255) NULL,
    ShipToMobileNumber VARCHAR(255) NULL,
    ShipToContactPerson VARCHAR(255) NULL,
    ShipToPinCode VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    PurchaseMode INT NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (PurchaseMainId)
);

CREATE TABLE PurchaseTransaction (
    PurchaseTransactionId BIGINT NOT NULL AUTO_INCREMENT,
    PurchaseMainId BIGINT NOT NULL,
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    Quantity DECIMAL(18,2) NULL,
    Rate DECIMAL(18,2) NULL,
    Amount DECIMAL(18,2) NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (PurchaseTransactionId)
);

CREATE TABLE Role (
    RoleId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    PRIMARY KEY (RoleId)
);

CREATE TABLE SalesCounter (
    CounterId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    OpeningBalance DECIMAL(18,2) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (CounterId)
);

CREATE TABLE SalesMain (
    SalesMainId BIGINT NOT NULL AUTO_INCREMENT,
    CounterId INT NULL,
    PaymentModeId INT NULL,
    CustomerId BIGINT NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (SalesMainId)
);

CREATE TABLE SalesPaymentMode (
    SalesPaymentModeId BIGINT NOT NULL AUTO_INCREMENT,
    SalesMainId BIGINT NOT NULL,
    PaymentModeId INT NOT NULL,
    Name VARCHAR(255) NULL,
    Amount DECIMAL(18,2) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (SalesPaymentModeId)
);

CREATE TABLE SalesTransaction (
    SalesTransactionId BIGINT NOT NULL AUTO_INCREMENT,
    SalesMainId BIGINT NOT NULL,
    BilNumber BIGINT NULL,
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    Quantity DECIMAL(18,2) NULL,
    FreeQuantity DECIMAL(18,2) NULL,
    ReturnedQuantity DECIMAL(18,2) NULL,
    CostPrice DECIMAL(18,2) NULL,
    SellingPrice DECIMAL(18,2) NULL,
    TaxPercent DECIMAL(18,2) NULL,
    DiscountPercent DECIMAL(18,2) NULL,
    TaxAmount DECIMAL(18,2) NULL,
    DiscountAmount DECIMAL(18,2) NULL,
    TaxDetails VARCHAR(1000) NULL,
    DiscountDetails VARCHAR(1000) NULL,
    Amount DECIMAL(18,2) NULL,
    MRP DECIMAL(18,2) NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (SalesTransactionId)
);

CREATE TABLE SellingPricePolicy (
    SellingPricePolicyId BIGINT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    Description VARCHAR(1000) NULL,
    ProfitPercentFrom DECIMAL(18,2) NULL,
    ProfitPercentTo DECIMAL(18,2) NULL,
    DiscountPercent DECIMAL(18,2) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (SellingPricePolicyId)
);

CREATE TABLE Setting (
    SettingsId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    Description VARCHAR(1000) NULL,
    Value VARCHAR(255) NULL,
    NumericValue DECIMAL(18,2) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (SettingsId)
);

CREATE TABLE State (
    StateId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    CountryId INT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (StateId)
);

CREATE TABLE Status (
    StatusId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NULL,
    Deleted SMALLINT NULL,
    ModuleFlag VARCHAR(255) NULL,
    PRIMARY KEY (StatusId)
);

CREATE TABLE StockAdjustment (
    StockAdjustmentId BIGINT NOT NULL AUTO_INCREMENT,
    ProductId BIGINT NOT NULL,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    Quantity DECIMAL(18,2) NULL,
    Note VARCHAR(1000) NULL,
    StockAdjustmentType VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NULL,
    StockAdjustmentReasonId INT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (StockAdjustmentId)
);

CREATE TABLE StockAdjustmentReason (
    StockAdjustmentReasonId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NULL,
    Deleted SMALLINT NULL,
    ModuleFlag VARCHAR(255) NULL,
    PRIMARY KEY (StockAdjustmentReasonId)
);

CREATE TABLE Store (
    StoreId BIGINT NOT NULL AUTO_INCREMENT,
    StoreName VARCHAR(255) NULL,
    CompanyName VARCHAR(255) NULL,
    Address1 VARCHAR(255) NULL,
    Address2 VARCHAR(255) NULL,
    CityId INT NULL,
    PinCode VARCHAR(255) NULL,
    PhoneNumber VARCHAR(255) NULL,
    MobileNumber VARCHAR(255) NULL,
    FaxNo VARCHAR(255) NULL,
    Website VARCHAR(255) NULL,
    ReginstrationNumber VARCHAR(255) NULL,
    TINNumber VARCHAR(255) NULL,
    PANNumber VARCHAR(255) NULL,
    ContactPerson VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (StoreId)
);

CREATE TABLE SubCategory (
    SubCategoryId INT NOT NULL AUTO_INCREMENT,
    CategoryId INT NOT NULL,
    Name VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    PRIMARY KEY (SubCategoryId)
);

CREATE TABLE Supplier (
    SuplierId BIGINT NOT NULL AUTO_INCREMENT,
    Code VARCHAR(255) NULL,
    Name VARCHAR(255) NULL,
    Address1 VARCHAR(255) NULL,
    Address2 VARCHAR(255) NULL,
    CityId INT NULL,
    Pincode VARCHAR(255) NULL,
    StatusId INT NOT NULL,
    MobileNo VARCHAR(255) NULL,
    PhoneNo VARCHAR(255) NULL,
    FaxNo VARCHAR(255) NULL,
    ContactPerson VARCHAR(255) NULL,
    EmailId VARCHAR(255) NULL,
    WebSite VARCHAR(255) NULL,
    Note VARCHAR(1000) NULL,
    TINNumber VARCHAR(255) NULL,
    CSTNumber VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (SuplierId)
);

CREATE TABLE SupplierPaymentMode (
    SupplierPaymentModeId BIGINT NOT NULL AUTO_INCREMENT,
    PaymentModeId INT NOT NULL,
    Name VARCHAR(255) NULL,
    Amount DECIMAL(18,2) NULL,
    Description VARCHAR(1000) NULL,
    ChequeNo VARCHAR(255) NULL,
    ChequeDate DATETIME NULL,
    AccountId BIGINT NULL,
    GoodsReceiptMainId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    StoreId BIGINT NOT NULL,
    CreatedBy VARCHAR(255) NULL,
    CreatedDate DATETIME NULL,
    ModifiedBy VARCHAR(255) NULL,
    ModifiedDate DATETIME NULL,
    PRIMARY KEY (SupplierPaymentModeId)
);

CREATE TABLE Unit (
    UnitId INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(255) NULL,
    StoreId BIGINT NOT NULL,
    StatusId INT NOT NULL,
    PRIMARY KEY (UnitId)
);

CREATE TABLE ErrorLog (
    ErrorLogId BIGINT NOT NULL AUTO_INCREMENT,
    ErrorDescription TEXT NULL,
    CreatedDateTime DATETIME NULL,
    LoginUser VARCHAR(255) NULL,
    PRIMARY KEY (ErrorLogId)
);

CREATE TABLE ReportParameter (
    ReportParameterId BIGINT NOT NULL AUTO_INCREMENT,
    ReportParameter1 VARCHAR(255) NULL,
    ReportParameter2 VARCHAR(255) NULL,
    ReportParameter3 VARCHAR(255) NULL,
    ReportParameter4 VARCHAR(255) NULL,
    ReportParameter5 VARCHAR(255) NULL,
    ReportParameter6 VARCHAR(255) NULL,
    ReportParameter7 VARCHAR(255) NULL,
    ReportParameter8 VARCHAR(255) NULL,
    PRIMARY KEY (ReportParameterId)
);

-- Sequences read with NEXT VALUE FOR before a row is added.
CREATE SEQUENCE ProductId START WITH 1;
CREATE SEQUENCE GoodsReceiptMainId START WITH 1;
CREATE SEQUENCE GoodsReceiptTransactionId START WITH 1;
CREATE SEQUENCE GoodsReturnMainId START WITH 1;
CREATE SEQUENCE GoodsReturnTransactionId START WITH 1;
CREATE SEQUENCE DiscountMainId START WITH 1;
CREATE SEQUENCE DiscountTransactionId START WITH 1;
CREATE SEQUENCE DayCollectionId START WITH 1;
