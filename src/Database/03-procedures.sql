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
