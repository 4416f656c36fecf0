-- The entry screens (Product, Goods Receipt, Goods Return, Discount and Offers, Role Rights): the rows they
-- choose from and the function and procedure they call.
USE dbo;

-- Product types named by ProductForm ("Each", "RePacked" and the FOODANDBEVERAGES setting's value).
INSERT INTO ProductType (Name, StoreId, StatusId) VALUES
('Each', 1, 1),
('RePacked', 1, 1),
('FOOD AND BEVERAGES', 1, 1);

-- Units, categories and brands for ProductForm's lists.
INSERT INTO Unit (Name, StoreId, StatusId) VALUES
('NOS', 1, 1),
('KG', 1, 1),
('LITRE', 1, 1);

INSERT INTO Category (Name, StoreId, StatusId) VALUES
('GROCERY', 1, 1),
('STATIONERY', 1, 1);

INSERT INTO Brand (Name) VALUES
('LOCAL');

-- Return reasons for GoodsReturnForm's reason list.
INSERT INTO ListItem (Name, StoreId, Deleted, ModuleFlag) VALUES
('DAMAGED', 1, 0, 'Return Reason'),
('EXPIRED', 1, 0, 'Return Reason'),
('WRONG ITEM', 1, 0, 'Return Reason');

DELIMITER //

-- A product's GST percent of one kind: its TaxPercent split evenly into CGST and SGST (within the state);
-- IGST is 0.
CREATE FUNCTION GetGST(pProductId BIGINT, pGSTType VARCHAR(10)) RETURNS DECIMAL(18,2)
BEGIN
    DECLARE vTax DECIMAL(18,2);
    SELECT IFNULL(MAX(TaxPercent), 0) INTO vTax FROM Product WHERE ProductId = pProductId;
    IF UPPER(pGSTType) IN ('CGST', 'SGST') THEN
        RETURN vTax / 2;
    END IF;
    RETURN 0;
END //

-- Role Rights: gives a role the menu entry with this Title (the Admin role's entries are the list to choose
-- from) on the role's own copy of the entry's tab, or deactivates it (and the role's tab once it has no entry).
CREATE PROCEDURE UpdateRoleRights(IN pRoleId INT, IN pTitle VARCHAR(255), IN pSelected TINYINT)
BEGIN
    DECLARE vActive INT;
    DECLARE vDeActivated INT;
    DECLARE vAdminMenuId INT;
    DECLARE vTab VARCHAR(255);
    DECLARE vTabSort INT;
    DECLARE vSort INT;
    DECLARE vStoreId BIGINT;
    DECLARE vRoleTabId INT;
    DECLARE vRoleMenuId INT;
    DECLARE vTabId INT;

    SELECT MAX(StatusId) INTO vActive FROM Status WHERE Name = 'Active' AND ModuleFlag = 'Status';
    SELECT MAX(StatusId) INTO vDeActivated FROM Status WHERE Name = 'DeActivated' AND ModuleFlag = 'Status';

    SELECT MIN(m.MenuId) INTO vAdminMenuId
    FROM Menu m
    INNER JOIN Menu t ON t.MenuId = m.ParentID
    INNER JOIN Role r ON r.RoleId = m.RoleId
    WHERE r.Name = 'Admin' AND m.Title = pTitle;

    IF vAdminMenuId IS NOT NULL THEN
        -- the entry's tab is its top-level entry, however deep the entry lies
        SELECT ParentID, SortOrder, StoreId INTO vTabId, vSort, vStoreId FROM Menu WHERE MenuId = vAdminMenuId;
        WHILE (SELECT ParentID FROM Menu WHERE MenuId = vTabId) IS NOT NULL DO
            SELECT ParentID INTO vTabId FROM Menu WHERE MenuId = vTabId;
        END WHILE;
        SELECT Title, SortOrder INTO vTab, vTabSort FROM Menu WHERE MenuId = vTabId;

        SELECT MIN(MenuId) INTO vRoleTabId FROM Menu
        WHERE RoleId = pRoleId AND ParentID IS NULL AND Title = vTab;

        IF pSelected = 1 THEN
            IF vRoleTabId IS NULL THEN
                INSERT INTO Menu (ParentID, Title, RoleId, StatusId, StoreId, SortOrder)
                VALUES (NULL, vTab, pRoleId, vActive, vStoreId, vTabSort);
                SET vRoleTabId = LAST_INSERT_ID();
            ELSE
                UPDATE Menu SET StatusId = vActive WHERE MenuId = vRoleTabId;
            END IF;

            SELECT MIN(MenuId) INTO vRoleMenuId FROM Menu
            WHERE RoleId = pRoleId AND ParentID = vRoleTabId AND Title = pTitle;

            IF vRoleMenuId IS NULL THEN
                INSERT INTO Menu (ParentID, Title, RoleId, StatusId, StoreId, SortOrder)
                VALUES (vRoleTabId, pTitle, pRoleId, vActive, vStoreId, vSort);
            ELSE
                UPDATE Menu SET StatusId = vActive WHERE MenuId = vRoleMenuId;
            END IF;
        ELSEIF vRoleTabId IS NOT NULL THEN
            UPDATE Menu SET StatusId = vDeActivated
            WHERE RoleId = pRoleId AND ParentID = vRoleTabId AND Title = pTitle;
            -- a tab left with no entry goes too (not the Admin role's: its tabs are the list to choose from)
            UPDATE Menu SET StatusId = vDeActivated
            WHERE MenuId = vRoleTabId AND pRoleId NOT IN (SELECT RoleId FROM Role WHERE Name = 'Admin')
              AND NOT EXISTS (SELECT 1 FROM Menu c WHERE c.ParentID = vRoleTabId AND c.StatusId = vActive);
        END IF;
    END IF;
END //

DELIMITER ;
