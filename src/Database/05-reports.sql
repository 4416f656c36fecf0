-- Reports and the day collection: the ReportParameter row, the ledger's account-name functions and UpdateLedger.
USE dbo;

-- The reports read only the columns of ReportParameter ("Select top 1 * from ReportParameter") and add the row of
-- their header values (ReportParameter1 = From date, ReportParameter2 = To date, ...) to what it returns: the table
-- stays empty, since a stored row would come first and be the one the report's header shows.

DELIMITER //

-- The party of a ledger entry: its account, else its supplier, else its employee.
CREATE FUNCTION GetCurrentAccountName(pDocId BIGINT, pLedgerId BIGINT) RETURNS VARCHAR(255)
READS SQL DATA
BEGIN
    RETURN (SELECT COALESCE(a.Name, s.Name, e.Name)
            FROM Ledger l
            LEFT JOIN Account a ON a.AccountId = l.AccountId
            LEFT JOIN Supplier s ON s.SuplierId = l.SuplierId
            LEFT JOIN Employee e ON e.EmployeeId = l.EmployeeId
            WHERE l.LedgerId = pLedgerId);
END //

-- The party on the other side of a ledger entry: that of the other entry of the same document (same DocId and
-- DocType); NULL when the document has no other entry.
CREATE FUNCTION GetCounterAccountName(pDocId BIGINT, pLedgerId BIGINT) RETURNS VARCHAR(255)
READS SQL DATA
BEGIN
    RETURN (SELECT COALESCE(a.Name, s.Name, e.Name)
            FROM Ledger l
            INNER JOIN Ledger c ON c.LedgerId = pLedgerId AND c.DocType <=> l.DocType
            LEFT JOIN Account a ON a.AccountId = l.AccountId
            LEFT JOIN Supplier s ON s.SuplierId = l.SuplierId
            LEFT JOIN Employee e ON e.EmployeeId = l.EmployeeId
            WHERE l.DocId = pDocId AND l.LedgerId <> pLedgerId
            ORDER BY l.LedgerId
            LIMIT 1);
END //

-- Posts a document's ledger entries afresh (its earlier entries are removed first); each module adds its own branch.
CREATE PROCEDURE UpdateLedger(IN pModuleName VARCHAR(100), IN pDocId BIGINT)
BEGIN
    IF pModuleName = 'DAY COLLECTION' THEN
        -- A bank-verified day collection row: the amount verified in the bank (else its net amount) is credited
        -- to the bank account chosen for it. A row with another status has no entry.
        DELETE FROM Ledger WHERE DocType = 'DAY COLLECTION' AND DocId = pDocId;
        INSERT INTO Ledger (Name, DocId, DocType, Amount, TracsactionType, AccountId, Note, StoreId, StatusId,
                            CreatedBy, CreatedDate)
        SELECT d.Name, d.DayCollectionId, 'DAY COLLECTION', IFNULL(d.DepositedAmount, d.NetAmount), 'Credit',
               d.AccountId, d.Note, d.StoreId, d.StatusId, IFNULL(d.ModifiedBy, d.CreatedBy), NOW()
        FROM DayCollection d
        INNER JOIN DayCollectionStatu st ON st.DayCollectionStatusId = d.DayCollectionStatusId
        WHERE d.DayCollectionId = pDocId AND st.Name = 'BANK VERIFIED' AND d.AccountId IS NOT NULL;
    -- (further modules: one ELSEIF branch each, above this line)
    END IF;
END //

DELIMITER ;
