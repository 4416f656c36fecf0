-- Stored procedures and functions that the program calls. Parameters arrive in the order the caller
-- sends them (the SQL Server stand-in turns a procedure call into CALL name(...)).
USE dbo;

-- The Active menu entries of the employee's roles.
CREATE PROCEDURE GetMenus(IN pEmployeeId BIGINT)
SELECT DISTINCT m.MenuId, m.ParentID, m.Title, m.SortOrder
FROM Menu m
INNER JOIN EmployeeRole er ON er.RoleId = m.RoleId
INNER JOIN Status s ON s.StatusId = m.StatusId
WHERE er.EmployeeId = pEmployeeId AND s.Name = 'Active';

-- Moves the stock of a document's products: each module adds its own branch.
DELIMITER //
CREATE PROCEDURE UpdateStock(IN pModuleName VARCHAR(100), IN pDocId BIGINT)
BEGIN
    IF pModuleName = 'GOODS RECEIPT' THEN
        UPDATE Product p
        INNER JOIN (SELECT ProductId, SUM(IFNULL(Quantity, 0) + IFNULL(FreeQuantity, 0)) AS Quantity FROM GoodsReceiptTransaction
                    WHERE GoodsReceiptMainId = pDocId GROUP BY ProductId) t ON t.ProductId = p.ProductId
        SET p.CurrentStock = IFNULL(p.CurrentStock, 0) + t.Quantity;
    ELSEIF pModuleName = 'GOODS RETURN' THEN
        UPDATE Product p
        INNER JOIN (SELECT ProductId, SUM(IFNULL(Quantity, 0)) AS Quantity FROM GoodsReturnTransaction
                    WHERE GoodsReturnMainId = pDocId GROUP BY ProductId) t ON t.ProductId = p.ProductId
        SET p.CurrentStock = IFNULL(p.CurrentStock, 0) - t.Quantity;
    ELSEIF pModuleName = 'STOCK ADJUSTMENT' THEN
        UPDATE Product p
        INNER JOIN StockAdjustment a ON a.ProductId = p.ProductId
        SET p.CurrentStock = IFNULL(p.CurrentStock, 0)
            + CASE WHEN a.StockAdjustmentType = 'REDUCE' THEN -IFNULL(a.Quantity, 0) ELSE IFNULL(a.Quantity, 0) END
        WHERE a.StockAdjustmentId = pDocId;
    ELSEIF pModuleName = 'SALES' THEN
        -- A bill's sold and free quantities go out; a return's negative lines come back in.
        UPDATE Product p
        INNER JOIN (SELECT ProductId, SUM(IFNULL(Quantity, 0) + IFNULL(FreeQuantity, 0)) AS Quantity FROM SalesTransaction
                    WHERE SalesMainId = pDocId GROUP BY ProductId) t ON t.ProductId = p.ProductId
        SET p.CurrentStock = IFNULL(p.CurrentStock, 0) - t.Quantity;
    -- (further modules: one ELSEIF branch each, above this line)
    END IF;
END //
DELIMITER ;
