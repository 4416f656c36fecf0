-- Purchasing, payments and stock: the payment status of a paid goods receipt, the payment modes of
-- Supplier Payment, the reasons offered by Payment and Receipt, Stock Adjust and Re Pack, and the procedures
-- GetPayables and GetGoodsReturned (Supplier Payment). Stock Adjust and Re Pack move stock through
-- UpdateStock's 'STOCK ADJUSTMENT' branch (03-procedures.sql).
USE dbo;

INSERT INTO Status (Name, StoreId, Deleted, ModuleFlag) VALUES ('Paid', 1, 0, 'Status');

-- Supplier Payment offers the modes marked GRPayment: cash (07-sales.sql) and cheque.
UPDATE PaymentMode SET GRPayment = 1 WHERE Name = 'CASH';
INSERT INTO PaymentMode (Name, Description, Type, Sales, GRPayment, StoreId, StatusId) VALUES
('CHEQUE', 'Cheque', 'CHEQUE', 0, 1, 1, 1);

INSERT INTO PaymentReason (Name, StoreId, Deleted, ModuleFlag) VALUES
('EXPENSE', 1, 0, 'Payment'),
('SALARY', 1, 0, 'Payment'),
('BANK DEPOSIT', 1, 0, 'Payment'),
('CASH TRANSFER', 1, 0, 'Payment');

INSERT INTO StockAdjustmentReason (Name, StoreId, Deleted, ModuleFlag) VALUES
('DAMAGED', 1, 0, 'Stock Adjustment'),
('EXPIRED', 1, 0, 'Stock Adjustment'),
('STOCK COUNT', 1, 0, 'Stock Adjustment'),
('RE PACK', 1, 0, 'Re Pack');

-- The supplier's submitted goods receipts whose payment is still pending, with their bill totals.
CREATE PROCEDURE GetPayables(IN pSupplierId BIGINT)
SELECT g.GoodsReceiptMainId, g.SupplierBillNumber, g.SupplierBillDate, g.Total AS NetAmount
FROM GoodsReceiptMain g
INNER JOIN Status s ON s.StatusId = g.StatusId AND s.Name = 'Submitted'
INNER JOIN Status p ON p.StatusId = g.PaymentStatusId AND p.Name = 'Pending'
WHERE g.SuplierId = pSupplierId
ORDER BY g.GoodsReceiptMainId;

-- The supplier's submitted goods returns with the amount of their lines.
CREATE PROCEDURE GetGoodsReturned(IN pSupplierId BIGINT)
SELECT r.GoodsReturnMainId, SUM(IFNULL(t.Amount, 0)) AS Amount, r.CreatedDate
FROM GoodsReturnMain r
INNER JOIN Status s ON s.StatusId = r.StatusId AND s.Name = 'Submitted'
INNER JOIN GoodsReturnTransaction t ON t.GoodsReturnMainId = r.GoodsReturnMainId
WHERE r.SuplierId = pSupplierId
GROUP BY r.GoodsReturnMainId, r.CreatedDate
ORDER BY r.GoodsReturnMainId;
