-- Sales: the payment modes of a bill, and the procedures of the sales screens (Sales, Sales - Food and
-- Beverages, Sales Return, Goods Exchange, Sales Search). A return is recorded as a bill (SalesMain) whose
-- lines have negative quantities and amounts, BilNumber naming the bill returned from; its refund is a
-- negative SalesPaymentMode amount. UpdateStock('SALES', id) in 03-procedures.sql moves the stock of all of them.
USE dbo;

-- The payment modes offered at the counter (the reports rely on one named CASH).
INSERT INTO PaymentMode (Name, Description, Type, Sales, GRPayment, StoreId, StatusId) VALUES
('CASH', 'Cash', 'CASH', 1, 0, 1, 1),
('CARD', 'Debit or credit card', 'CARD', 1, 0, 1, 1);

-- The discount that applies to one product of a bill today, from the active offers of Discount and Offers:
-- the newest row whose bill-amount range (BillAmountFrom/To, 0 = open) holds the bill amount and whose
-- quantity condition holds. Kinds, in this order when a row has several: PRICEWHENQUANTITY (the unit price
-- is PriceWhenQuantity once BuyQuantity are billed), FREE (FreeQuantity free for every BuyQuantity billed),
-- PERCENT (DiscountPercent off the price), AMOUNT (DiscountAmount off each unit). No offer gives NONE.
DELIMITER //
CREATE PROCEDURE GetDiscountDetails(IN pProductId BIGINT, IN pBillAmount DECIMAL(18,2), IN pBilledQuantity DECIMAL(18,2))
BEGIN
    DECLARE vActive INT;
    SELECT StatusId INTO vActive FROM Status WHERE Name = 'Active' AND ModuleFlag = 'Status' LIMIT 1;

    SELECT DiscountType, DiscountPercent, DiscountAmount, BuyQuantity, FreeQuantity, EligibleFreeQuantity, PriceWhenQuantity
    FROM (
        SELECT CASE WHEN IFNULL(t.PriceWhenQuantity, 0) > 0 THEN 'PRICEWHENQUANTITY'
                    WHEN IFNULL(t.BuyQuantity, 0) > 0 AND IFNULL(t.FreeQuantity, 0) > 0 THEN 'FREE'
                    WHEN IFNULL(t.DiscountPercent, 0) > 0 THEN 'PERCENT'
                    ELSE 'AMOUNT' END AS DiscountType,
               IFNULL(t.DiscountPercent, 0) AS DiscountPercent,
               IFNULL(t.DiscountAmount, 0) AS DiscountAmount,
               IFNULL(t.BuyQuantity, 0) AS BuyQuantity,
               IFNULL(t.FreeQuantity, 0) AS FreeQuantity,
               CASE WHEN IFNULL(t.PriceWhenQuantity, 0) = 0 AND IFNULL(t.BuyQuantity, 0) > 0 AND IFNULL(t.FreeQuantity, 0) > 0
                    THEN FLOOR(pBilledQuantity / t.BuyQuantity) * t.FreeQuantity ELSE 0 END AS EligibleFreeQuantity,
               IFNULL(t.PriceWhenQuantity, 0) AS PriceWhenQuantity,
               0 AS Fallback,
               t.DiscountTransactionId
        FROM DiscountTransaction t
        INNER JOIN DiscountMain m ON m.DiscountMainId = t.DiscountMainId
        WHERE t.ProductId = pProductId AND t.StatusId = vActive AND m.StatusId = vActive
          AND (m.FromDate IS NULL OR DATE(m.FromDate) <= CURDATE())
          AND (m.ToDate IS NULL OR DATE(m.ToDate) >= CURDATE())
          AND (IFNULL(t.BillAmountFrom, 0) = 0 OR pBillAmount >= t.BillAmountFrom)
          AND (IFNULL(t.BillAmountTo, 0) = 0 OR pBillAmount <= t.BillAmountTo)
          AND (   (IFNULL(t.PriceWhenQuantity, 0) > 0 AND pBilledQuantity >= IFNULL(t.BuyQuantity, 0))
               OR (IFNULL(t.PriceWhenQuantity, 0) = 0 AND IFNULL(t.BuyQuantity, 0) > 0 AND IFNULL(t.FreeQuantity, 0) > 0
                   AND pBilledQuantity >= t.BuyQuantity)
               OR (IFNULL(t.PriceWhenQuantity, 0) = 0 AND (IFNULL(t.BuyQuantity, 0) = 0 OR IFNULL(t.FreeQuantity, 0) = 0)
                   AND (IFNULL(t.DiscountPercent, 0) > 0 OR IFNULL(t.DiscountAmount, 0) > 0)))
        UNION ALL
        SELECT 'NONE', 0, 0, 0, 0, 0, 0, 1, 0
    ) d
    ORDER BY Fallback, DiscountTransactionId DESC
    LIMIT 1;
END //
DELIMITER ;

-- Adds to the customer with this mobile number one point for every full 100 of the bill's amount (a
-- return's negative amount takes them back). Products marked not PointsEligible do not count.
CREATE PROCEDURE UpdatePoints(IN pDocId BIGINT, IN pMobileNo VARCHAR(255))
UPDATE Customer
SET Points = IFNULL(Points, 0) + (SELECT TRUNCATE(IFNULL(SUM(t.Amount), 0) / 100, 0)
                                  FROM SalesTransaction t
                                  INNER JOIN Product p ON p.ProductId = t.ProductId
                                  WHERE t.SalesMainId = pDocId AND IFNULL(p.PointsEligible, 1) = 1)
WHERE MobileNo = pMobileNo;

-- The newest 100 bills whose number is the keyword, or whose customer, cashier or a product on them
-- contains it (an empty keyword lists the newest 100).
CREATE PROCEDURE GetSalesData(IN pSearchKeyword VARCHAR(255))
SELECT m.SalesMainId AS BillNo, m.CreatedDate AS BillDate, c.Name AS Counter, m.CreatedBy AS SalesPerson,
       cu.Name AS Customer, cu.MobileNo,
       (SELECT SUM(t.Amount) FROM SalesTransaction t WHERE t.SalesMainId = m.SalesMainId) AS Amount
FROM SalesMain m
LEFT JOIN SalesCounter c ON c.CounterId = m.CounterId
LEFT JOIN Customer cu ON cu.CustomerId = m.CustomerId
WHERE IFNULL(pSearchKeyword, '') = ''
   OR CAST(m.SalesMainId AS CHAR) = pSearchKeyword
   OR cu.MobileNo LIKE CONCAT('%', pSearchKeyword, '%')
   OR cu.Name LIKE CONCAT('%', pSearchKeyword, '%')
   OR m.CreatedBy LIKE CONCAT('%', pSearchKeyword, '%')
   OR EXISTS (SELECT 1 FROM SalesTransaction t WHERE t.SalesMainId = m.SalesMainId
              AND (t.Code LIKE CONCAT('%', pSearchKeyword, '%') OR t.Name LIKE CONCAT('%', pSearchKeyword, '%')))
ORDER BY m.SalesMainId DESC
LIMIT 100;
