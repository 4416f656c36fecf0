-- The master data screens: the account types an account is given (VerifyDayCollectionForm lists the
-- accounts of type BANK) and the procedure that gives an employee its role.
USE dbo;

INSERT INTO AccountType (Name, StoreId, StatusId) VALUES
('BANK', 1, 1),
('CASH', 1, 1);

-- The employee's role: the one EmployeeRole row of the employee, added when it has none.
DELIMITER //
CREATE PROCEDURE UpdateEmployeeRole(IN pRoleId INT, IN pEmployeeId BIGINT)
BEGIN
    IF EXISTS (SELECT 1 FROM EmployeeRole WHERE EmployeeId = pEmployeeId) THEN
        UPDATE EmployeeRole SET RoleId = pRoleId WHERE EmployeeId = pEmployeeId;
    ELSE
        INSERT INTO EmployeeRole (EmployeeId, RoleId, StoreId, StatusId)
        SELECT EmployeeId, pRoleId, StoreId, StatusId FROM Employee WHERE EmployeeId = pEmployeeId;
    END IF;
END //
DELIMITER ;
