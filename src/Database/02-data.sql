-- The rows the program relies on: statuses, roles, settings, the store and its sales counter, the
-- Admin role's menu (its Titles are the captions of JaltaTecMDI.ribbonPanel_Click), and an
-- administrator (admin/admin) and a sales person (sales/sales) to sign in with.
USE dbo;

INSERT INTO Store (StoreId, StoreName, CompanyName, StatusId) VALUES (1, 'JaltaTec Store', 'JaltaTec', 1);

INSERT INTO Status (StatusId, Name, StoreId, Deleted, ModuleFlag) VALUES
(1, 'Active', 1, 0, 'Status'),
(2, 'DeActivated', 1, 0, 'Status'),
(3, 'Draft', 1, 0, 'Status'),
(4, 'Submitted', 1, 0, 'Status'),
(5, 'Pending', 1, 0, 'Status'),
(6, 'Goods Returned', 1, 0, 'Goods Return');

INSERT INTO DayCollectionStatu (DayCollectionStatusId, Name, StoreId, Deleted) VALUES
(1, 'PENDING', 1, 0),
(2, 'COUNTER VERIFIED', 1, 0),
(3, 'BANK VERIFIED', 1, 0);

INSERT INTO Role (RoleId, Name, StatusId, StoreId) VALUES
(1, 'Sales Person', 1, 1),
(2, 'Admin', 1, 1),
(3, 'SALES PERSON RESTAURANT', 1, 1);

INSERT INTO Setting (Name, Value, StoreId, StatusId) VALUES
('BARCODEPRINTERNAME', 'BARCODE PRINTER', 1, 1),
('FOODANDBEVERAGES', 'FOOD AND BEVERAGES', 1, 1);

INSERT INTO SalesCounter (CounterId, Name, OpeningBalance, StoreId, StatusId) VALUES (1, 'COUNTER 1', 0, 1, 1);

INSERT INTO Employee (EmployeeId, Name, UserName, Password, StoreId, StatusId) VALUES
(1, 'Administrator', 'admin', 'admin', 1, 1),
(2, 'Sales Person', 'sales', 'sales', 1, 1);

INSERT INTO EmployeeRole (EmployeeId, RoleId, StoreId, StatusId) VALUES
(1, 2, 1, 1),
(2, 1, 1, 1);

INSERT INTO Menu (MenuId, ParentID, Title, RoleId, StatusId, StoreId, SortOrder) VALUES
(1, NULL, 'MASTERS', 2, 1, 1, 1),
(2, 1, 'PRODUCT', 2, 1, 1, 1),
(3, 1, 'COUNTRY', 2, 1, 1, 2),
(4, 1, 'STATE', 2, 1, 1, 3),
(5, 1, 'CITY', 2, 1, 1, 4),
(6, 1, 'UNIT OF MEASURE', 2, 1, 1, 5),
(7, 1, 'CATEGORY', 2, 1, 1, 6),
(8, 1, 'SUB CATEGORY', 2, 1, 1, 7),
(9, 1, 'BRAND', 2, 1, 1, 8),
(10, 1, 'SUPPLIER', 2, 1, 1, 9),
(11, 1, 'CUSTOMER', 2, 1, 1, 10),
(12, 1, 'ACCOUNT', 2, 1, 1, 11),
(13, 1, 'SALES COUNTER', 2, 1, 1, 12),
(14, NULL, 'PURCHASE', 2, 1, 1, 2),
(15, 14, 'PURCHASE ORDER', 2, 1, 1, 1),
(16, 14, 'GOODS RECEIPT', 2, 1, 1, 2),
(17, 14, 'GOODS RETURN', 2, 1, 1, 3),
(18, 14, 'SUPPLIER PAYMENT', 2, 1, 1, 4),
(19, NULL, 'SALES', 2, 1, 1, 3),
(20, 19, 'SALES', 2, 1, 1, 1),
(21, 19, 'SALES - FOOD AND BEVERAGES', 2, 1, 1, 2),
(22, 19, 'SALES RETURN', 2, 1, 1, 3),
(23, 19, 'GOODS EXCHANGE', 2, 1, 1, 4),
(24, 19, 'SALES SEARCH', 2, 1, 1, 5),
(25, 19, 'DISCOUNT AND OFFERS', 2, 1, 1, 6),
(26, NULL, 'STOCK', 2, 1, 1, 4),
(27, 26, 'RE PACK', 2, 1, 1, 1),
(28, 26, 'STOCK ADJUST', 2, 1, 1, 2),
(29, 26, 'BARCODE PRINT', 2, 1, 1, 3),
(30, NULL, 'ACCOUNTS', 2, 1, 1, 5),
(31, 30, 'PAYMENT AND RECEIPT', 2, 1, 1, 1),
(32, 30, 'VERIFY DAY COLLECTION', 2, 1, 1, 2),
(33, NULL, 'REPORTS', 2, 1, 1, 6),
(34, 33, 'TODAY SALES', 2, 1, 1, 1),
(35, 33, 'DAY CLOSING', 2, 1, 1, 2),
(36, 33, 'SALES REPORT', 2, 1, 1, 3),
(37, 33, 'SALES REPORT - FOOD AND BEVERAGES', 2, 1, 1, 4),
(38, 33, 'SALES REPORT COUNTERWISE', 2, 1, 1, 5),
(39, 33, 'LOW STOCK', 2, 1, 1, 6),
(40, 33, 'PAYMENTS AND RECEIPTS', 2, 1, 1, 7),
(41, 33, 'SUPPLIER PRODUCTS', 2, 1, 1, 8),
(42, 33, 'PRODUCT SUPPLIERS', 2, 1, 1, 9),
(43, 33, 'PRODUCT RECEIPTS', 2, 1, 1, 10),
(44, 33, 'PRODUCT SALES', 2, 1, 1, 11),
(45, 33, 'SUPPLIER RECEIPTS', 2, 1, 1, 12),
(46, 33, 'PURCHASE TAX', 2, 1, 1, 13),
(47, 33, 'SALES TAX', 2, 1, 1, 14),
(48, 33, 'SUPPLIER STOCK', 2, 1, 1, 15),
(49, 33, 'EMPLOYEE SALES', 2, 1, 1, 16),
(50, 33, 'CASHIER SALES', 2, 1, 1, 17),
(51, NULL, 'ADMIN', 2, 1, 1, 7),
(52, 51, 'ROLE', 2, 1, 1, 1),
(53, 51, 'ROLE RIGHTS', 2, 1, 1, 2),
(54, 51, 'EMPLOYEE', 2, 1, 1, 3),
(55, 51, 'EXIT', 2, 1, 1, 4);
