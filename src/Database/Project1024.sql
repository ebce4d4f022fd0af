-- Project1024 schema: the tables, views and stored procedures that the CDA classes call.
-- Written for MariaDB, which stands in for SQL Server here: the same table, view and procedure names, the
-- same parameter names without @, the same result columns. Loaded by src/Database/setup.sh after stubs/Base.sql.
--
-- Rules:
-- - Save: tables whose key parameter is input only (AccountStatus, Language, ModelScreen, User_Detail,
--   ModelScenario_Detail, ModelScenario_Screen) insert the row when the key is new, else update it; Country and
--   Currency (key INOUT) insert with a new AUTO_INCREMENT key when it is 0 and return it.
-- - Transaction_ID is 1 on insert; an update or delete whose Transaction_ID differs from the stored one is
--   refused with an error (the row was changed meanwhile), else it is incremented. Date_Added, Date_Modified
--   and Updated_By (= Auth_User_ID) are kept.
-- - Foreign-key filters: 0 or NULL means any. Integer flag filters (IsDefault, IsDeleted, ...): -1 any, 0 false,
--   1 true.
-- - SortColumn is the enCol... value (the table's columns in their order, from 0), SortAscending the direction;
--   ties go by the key.
-- - PageSize or PageNum 0: all rows; else page PageNum counted from 1. NumItems: all matching rows before paging.
-- - TopNum 0: all rows.
-- - Keyword is the LIKE pattern of CUtils.ParseSQLSearchText, matched against the table's text columns.
-- - Each table's query is its gsp_..._GetSearchByForeignKey; GetByForeignKey (no keyword), GetSearch,
--   GetSearchTop and GetAll (no filter, by the key) call it.
-- - Inside a MariaDB procedure a parameter hides the column of the same name: columns go with a table alias.

DELIMITER //

CREATE FUNCTION fn_PageSkip(PageSize INT, PageNum INT) RETURNS INT DETERMINISTIC
    RETURN IF(PageSize > 0 AND PageNum > 0, (PageNum - 1) * PageSize, 0)//

CREATE FUNCTION fn_PageTake(PageSize INT, PageNum INT) RETURNS INT DETERMINISTIC
    RETURN IF(PageSize > 0 AND PageNum > 0, PageSize, 2147483647)//

-- Currency1024

CREATE TABLE Currency1024 (
    Currency_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL
)//

CREATE VIEW vw_Currency1024 AS SELECT c.* FROM Currency1024 c//

CREATE PROCEDURE gsp_Currency1024_Save(Auth_User_ID INT, INOUT Currency_ID INT, Name VARCHAR(100), INOUT Transaction_ID INT)
BEGIN
    IF IFNULL(Currency_ID, 0) = 0 THEN
        INSERT INTO Currency1024 (Name, Transaction_ID, Date_Added, Updated_By) VALUES (Name, 1, NOW(), Auth_User_ID);
        SET Currency_ID = LAST_INSERT_ID(), Transaction_ID = 1;
    ELSE
        UPDATE Currency1024 c SET c.Name = Name, c.Transaction_ID = c.Transaction_ID + 1, c.Date_Modified = NOW(), c.Updated_By = Auth_User_ID
            WHERE c.Currency_ID = Currency_ID AND c.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Currency1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_Currency1024_Delete(Auth_User_ID INT, Transaction_ID INT, Currency_ID INT)
BEGIN
    DELETE c FROM Currency1024 c WHERE c.Currency_ID = Currency_ID AND c.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Currency1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_Currency1024_GetByPrimaryKey(Auth_User_ID INT, Currency_ID INT)
    SELECT v.* FROM vw_Currency1024 v WHERE v.Currency_ID = Currency_ID//

CREATE PROCEDURE gsp_Currency1024_GetSearchByForeignKey(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_Currency1024 v
        WHERE (Keyword IS NULL OR v.Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.Currency_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.Currency_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Name, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Name, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.Currency_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_Currency1024_GetByForeignKey(Auth_User_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_Currency1024_GetSearchByForeignKey(Auth_User_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_Currency1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_Currency1024_GetSearchByForeignKey(Auth_User_ID, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_Currency1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_Currency1024_GetSearchByForeignKey(Auth_User_ID, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_Currency1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_Currency1024_GetSearchByForeignKey(Auth_User_ID, NULL, 0, 0, 0, TRUE, NumItems);
END//

DELIMITER ;
