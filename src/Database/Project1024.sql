-- Project1024 schema: the tables, views and stored procedures that the CDA classes call.
-- Written for MariaDB, which stands in for SQL Server here: the same table, view and procedure names, the
-- same parameter names without @, the same result columns. Loaded by src/Database/setup.sh after stubs/Base.sql.
--
-- Rules:
-- - Save: tables whose key parameter is input only (User_Detail, ModelScenario_Detail, ModelScenario_Screen)
--   insert the row when the key is new, else update it; Country and Currency (key INOUT) insert with a new
--   AUTO_INCREMENT key when it is 0 and return it; AccountStatus, Language and ModelScreen (key INOUT) do the same,
--   and insert a new key other than 0 as given.
-- - Transaction_ID is 1 on insert; an update or delete whose Transaction_ID differs from the stored one is
--   refused with an error (the row was changed meanwhile), else it is incremented. Date_Added, Date_Modified
--   and Updated_By (= Auth_User_ID) are kept.
-- - Foreign-key filters: 0 or NULL means any. Integer flag filters (IsDefault, IsDeleted, ...): -1 any, 0 false,
--   1 true.
-- - SortColumn is the enCol... value (the table's columns in their order, from 0), SortAscending the direction;
--   ties go by the key.
-- - PageSize or PageNum 0: all rows; else page PageNum counted from 1. NumItems: all matching rows before paging.
-- - TopNum 0: all rows.
-- - Keyword is the LIKE pattern of CUtils.ParseSQLSearchText, matched against the view's text columns:
--   the table's own and its lookup names (*_ID_Name).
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
    Currency_ID INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(100) NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (Currency_ID)
)//

CREATE VIEW vw_Currency1024 AS SELECT t.*
    FROM Currency1024 t//

CREATE PROCEDURE gsp_Currency1024_Save(Auth_User_ID INT, INOUT Currency_ID INT, Name VARCHAR(100), INOUT Transaction_ID INT)
BEGIN
    IF IFNULL(Currency_ID, 0) = 0 THEN
        INSERT INTO Currency1024 (Name, Transaction_ID, Date_Added, Updated_By) VALUES (Name, 1, NOW(), Auth_User_ID);
        SET Currency_ID = LAST_INSERT_ID(), Transaction_ID = 1;
    ELSE
        UPDATE Currency1024 t SET t.Name = Name, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.Currency_ID = Currency_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Currency1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_Currency1024_Delete(Auth_User_ID INT, Transaction_ID INT, Currency_ID INT)
BEGIN
    DELETE t FROM Currency1024 t WHERE t.Currency_ID = Currency_ID AND t.Transaction_ID = Transaction_ID;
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

-- Language1024

CREATE TABLE Language1024 (
    Language_ID INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(100) NOT NULL,
    Code VARCHAR(10) NOT NULL,
    Display_Order INT NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (Language_ID)
)//

CREATE VIEW vw_Language1024 AS SELECT t.*
    FROM Language1024 t//

CREATE PROCEDURE gsp_Language1024_Save(Auth_User_ID INT, INOUT Language_ID INT, Name VARCHAR(100), Code VARCHAR(10), Display_Order INT, INOUT Transaction_ID INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM Language1024 t WHERE t.Language_ID = Language_ID) THEN
        INSERT INTO Language1024 (Language_ID, Name, Code, Display_Order, Transaction_ID, Date_Added, Updated_By) VALUES (NULLIF(Language_ID, 0), Name, Code, Display_Order, 1, NOW(), Auth_User_ID);
        SET Language_ID = IFNULL(NULLIF(Language_ID, 0), LAST_INSERT_ID()), Transaction_ID = 1;
    ELSE
        UPDATE Language1024 t SET t.Name = Name, t.Code = Code, t.Display_Order = Display_Order, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.Language_ID = Language_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Language1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_Language1024_Delete(Auth_User_ID INT, Transaction_ID INT, Language_ID INT)
BEGIN
    DELETE t FROM Language1024 t WHERE t.Language_ID = Language_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Language1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_Language1024_GetByPrimaryKey(Auth_User_ID INT, Language_ID INT)
    SELECT v.* FROM vw_Language1024 v WHERE v.Language_ID = Language_ID//

CREATE PROCEDURE gsp_Language1024_GetSearchByForeignKey(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_Language1024 v
        WHERE (Keyword IS NULL OR v.Name LIKE Keyword OR v.Code LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.Language_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.Language_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Name, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Name, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Code, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Code, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Display_Order, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Display_Order, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 7 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 7 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.Language_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_Language1024_GetByForeignKey(Auth_User_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_Language1024_GetSearchByForeignKey(Auth_User_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_Language1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_Language1024_GetSearchByForeignKey(Auth_User_ID, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_Language1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_Language1024_GetSearchByForeignKey(Auth_User_ID, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_Language1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_Language1024_GetSearchByForeignKey(Auth_User_ID, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- AccountStatus1024

CREATE TABLE AccountStatus1024 (
    AccountStatus_ID INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(100) NOT NULL,
    Display_Order INT NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (AccountStatus_ID)
)//

CREATE VIEW vw_AccountStatus1024 AS SELECT t.*
    FROM AccountStatus1024 t//

CREATE PROCEDURE gsp_AccountStatus1024_Save(Auth_User_ID INT, INOUT AccountStatus_ID INT, Name VARCHAR(100), Display_Order INT, INOUT Transaction_ID INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM AccountStatus1024 t WHERE t.AccountStatus_ID = AccountStatus_ID) THEN
        INSERT INTO AccountStatus1024 (AccountStatus_ID, Name, Display_Order, Transaction_ID, Date_Added, Updated_By) VALUES (NULLIF(AccountStatus_ID, 0), Name, Display_Order, 1, NOW(), Auth_User_ID);
        SET AccountStatus_ID = IFNULL(NULLIF(AccountStatus_ID, 0), LAST_INSERT_ID()), Transaction_ID = 1;
    ELSE
        UPDATE AccountStatus1024 t SET t.Name = Name, t.Display_Order = Display_Order, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.AccountStatus_ID = AccountStatus_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'AccountStatus1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_AccountStatus1024_Delete(Auth_User_ID INT, Transaction_ID INT, AccountStatus_ID INT)
BEGIN
    DELETE t FROM AccountStatus1024 t WHERE t.AccountStatus_ID = AccountStatus_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'AccountStatus1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_AccountStatus1024_GetByPrimaryKey(Auth_User_ID INT, AccountStatus_ID INT)
    SELECT v.* FROM vw_AccountStatus1024 v WHERE v.AccountStatus_ID = AccountStatus_ID//

CREATE PROCEDURE gsp_AccountStatus1024_GetSearchByForeignKey(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_AccountStatus1024 v
        WHERE (Keyword IS NULL OR v.Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.AccountStatus_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.AccountStatus_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Name, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Name, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Display_Order, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Display_Order, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.AccountStatus_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_AccountStatus1024_GetByForeignKey(Auth_User_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_AccountStatus1024_GetSearchByForeignKey(Auth_User_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_AccountStatus1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_AccountStatus1024_GetSearchByForeignKey(Auth_User_ID, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_AccountStatus1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_AccountStatus1024_GetSearchByForeignKey(Auth_User_ID, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_AccountStatus1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_AccountStatus1024_GetSearchByForeignKey(Auth_User_ID, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- Country1024

CREATE TABLE Country1024 (
    Country_ID INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(100) NOT NULL,
    Currency_ID INT NOT NULL,
    Language_ID INT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (Country_ID),
    FOREIGN KEY (Currency_ID) REFERENCES `Currency1024` (Currency_ID),
    FOREIGN KEY (Language_ID) REFERENCES `Language1024` (Language_ID)
)//

CREATE VIEW vw_Country1024 AS SELECT t.*, j1.Name AS Currency_ID_Name, j2.Name AS Language_ID_Name
    FROM Country1024 t
    LEFT JOIN `Currency1024` j1 ON j1.Currency_ID = t.Currency_ID
    LEFT JOIN `Language1024` j2 ON j2.Language_ID = t.Language_ID//

CREATE PROCEDURE gsp_Country1024_Save(Auth_User_ID INT, INOUT Country_ID INT, Name VARCHAR(100), Currency_ID INT, Language_ID INT, INOUT Transaction_ID INT)
BEGIN
    IF IFNULL(Country_ID, 0) = 0 THEN
        INSERT INTO Country1024 (Name, Currency_ID, Language_ID, Transaction_ID, Date_Added, Updated_By) VALUES (Name, Currency_ID, Language_ID, 1, NOW(), Auth_User_ID);
        SET Country_ID = LAST_INSERT_ID(), Transaction_ID = 1;
    ELSE
        UPDATE Country1024 t SET t.Name = Name, t.Currency_ID = Currency_ID, t.Language_ID = Language_ID, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.Country_ID = Country_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Country1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_Country1024_Delete(Auth_User_ID INT, Transaction_ID INT, Country_ID INT)
BEGIN
    DELETE t FROM Country1024 t WHERE t.Country_ID = Country_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Country1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_Country1024_GetByPrimaryKey(Auth_User_ID INT, Country_ID INT)
    SELECT v.* FROM vw_Country1024 v WHERE v.Country_ID = Country_ID//

CREATE PROCEDURE gsp_Country1024_GetSearchByForeignKey(Auth_User_ID INT, Currency_ID INT, Language_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_Country1024 v
        WHERE (IFNULL(Currency_ID, 0) = 0 OR v.Currency_ID = Currency_ID)
            AND (IFNULL(Language_ID, 0) = 0 OR v.Language_ID = Language_ID)
            AND (Keyword IS NULL OR v.Name LIKE Keyword OR v.Currency_ID_Name LIKE Keyword OR v.Language_ID_Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.Country_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.Country_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Name, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Name, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Currency_ID, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Currency_ID, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Language_ID, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Language_ID, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 7 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 7 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.Country_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_Country1024_GetByForeignKey(Auth_User_ID INT, Currency_ID INT, Language_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_Country1024_GetSearchByForeignKey(Auth_User_ID, Currency_ID, Language_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_Country1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_Country1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_Country1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_Country1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_Country1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_Country1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- ModelScreen1024

CREATE TABLE ModelScreen1024 (
    Screen_ID INT NOT NULL AUTO_INCREMENT,
    Name VARCHAR(100) NOT NULL,
    Language_Key VARCHAR(100) NOT NULL,
    Has_Burden_Point BOOLEAN NOT NULL,
    Has_Impact_Point BOOLEAN NOT NULL,
    Display_Order INT NOT NULL,
    Display_Level INT NULL,
    Parent_Screen_ID INT NULL,
    Is_Top_Level_Required BOOLEAN NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (Screen_ID),
    FOREIGN KEY (Parent_Screen_ID) REFERENCES `ModelScreen1024` (Screen_ID)
)//

CREATE VIEW vw_ModelScreen1024 AS SELECT t.*, j1.Name AS Parent_Screen_ID_Name
    FROM ModelScreen1024 t
    LEFT JOIN `ModelScreen1024` j1 ON j1.Screen_ID = t.Parent_Screen_ID//

CREATE PROCEDURE gsp_ModelScreen1024_Save(Auth_User_ID INT, INOUT Screen_ID INT, Name VARCHAR(100), Language_Key VARCHAR(100), Has_Burden_Point BOOLEAN, Has_Impact_Point BOOLEAN, Display_Order INT, Display_Level INT, Parent_Screen_ID INT, Is_Top_Level_Required BOOLEAN, INOUT Transaction_ID INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ModelScreen1024 t WHERE t.Screen_ID = Screen_ID) THEN
        INSERT INTO ModelScreen1024 (Screen_ID, Name, Language_Key, Has_Burden_Point, Has_Impact_Point, Display_Order, Display_Level, Parent_Screen_ID, Is_Top_Level_Required, Transaction_ID, Date_Added, Updated_By) VALUES (NULLIF(Screen_ID, 0), Name, Language_Key, Has_Burden_Point, Has_Impact_Point, Display_Order, Display_Level, Parent_Screen_ID, Is_Top_Level_Required, 1, NOW(), Auth_User_ID);
        SET Screen_ID = IFNULL(NULLIF(Screen_ID, 0), LAST_INSERT_ID()), Transaction_ID = 1;
    ELSE
        UPDATE ModelScreen1024 t SET t.Name = Name, t.Language_Key = Language_Key, t.Has_Burden_Point = Has_Burden_Point, t.Has_Impact_Point = Has_Impact_Point, t.Display_Order = Display_Order, t.Display_Level = Display_Level, t.Parent_Screen_ID = Parent_Screen_ID, t.Is_Top_Level_Required = Is_Top_Level_Required, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.Screen_ID = Screen_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ModelScreen1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_ModelScreen1024_Delete(Auth_User_ID INT, Transaction_ID INT, Screen_ID INT)
BEGIN
    DELETE t FROM ModelScreen1024 t WHERE t.Screen_ID = Screen_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ModelScreen1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_ModelScreen1024_GetByPrimaryKey(Auth_User_ID INT, Screen_ID INT)
    SELECT v.* FROM vw_ModelScreen1024 v WHERE v.Screen_ID = Screen_ID//

CREATE PROCEDURE gsp_ModelScreen1024_GetSearchByForeignKey(Auth_User_ID INT, Parent_Screen_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_ModelScreen1024 v
        WHERE (IFNULL(Parent_Screen_ID, 0) = 0 OR v.Parent_Screen_ID = Parent_Screen_ID)
            AND (Keyword IS NULL OR v.Name LIKE Keyword OR v.Language_Key LIKE Keyword OR v.Parent_Screen_ID_Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.Screen_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.Screen_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Name, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Name, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Language_Key, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Language_Key, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Has_Burden_Point, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Has_Burden_Point, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Has_Impact_Point, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Has_Impact_Point, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Display_Order, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Display_Order, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Display_Level, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Display_Level, NULL) DESC,
            IF(SortColumn = 7 AND SortAscending, v.Parent_Screen_ID, NULL), IF(SortColumn = 7 AND NOT SortAscending, v.Parent_Screen_ID, NULL) DESC,
            IF(SortColumn = 8 AND SortAscending, v.Is_Top_Level_Required, NULL), IF(SortColumn = 8 AND NOT SortAscending, v.Is_Top_Level_Required, NULL) DESC,
            IF(SortColumn = 9 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 9 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 10 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 10 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 11 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 11 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 12 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 12 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.Screen_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_ModelScreen1024_GetByForeignKey(Auth_User_ID INT, Parent_Screen_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_ModelScreen1024_GetSearchByForeignKey(Auth_User_ID, Parent_Screen_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_ModelScreen1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_ModelScreen1024_GetSearchByForeignKey(Auth_User_ID, 0, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_ModelScreen1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_ModelScreen1024_GetSearchByForeignKey(Auth_User_ID, 0, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_ModelScreen1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_ModelScreen1024_GetSearchByForeignKey(Auth_User_ID, 0, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- ModelScenario_Detail1024

CREATE TABLE ModelScenario_Detail1024 (
    Scenario_ID INT NOT NULL,
    Country_ID INT NOT NULL,
    Is_Default BOOLEAN NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (Scenario_ID),
    FOREIGN KEY (Scenario_ID) REFERENCES `ModelScenario` (Scenario_ID),
    FOREIGN KEY (Country_ID) REFERENCES `Country1024` (Country_ID)
)//

CREATE VIEW vw_ModelScenario_Detail1024 AS SELECT t.*, j1.Name AS Scenario_ID_Name, j2.Name AS Country_ID_Name
    FROM ModelScenario_Detail1024 t
    LEFT JOIN `ModelScenario` j1 ON j1.Scenario_ID = t.Scenario_ID
    LEFT JOIN `Country1024` j2 ON j2.Country_ID = t.Country_ID//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_Save(Auth_User_ID INT, Scenario_ID INT, Country_ID INT, Is_Default BOOLEAN, INOUT Transaction_ID INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ModelScenario_Detail1024 t WHERE t.Scenario_ID = Scenario_ID) THEN
        INSERT INTO ModelScenario_Detail1024 (Scenario_ID, Country_ID, Is_Default, Transaction_ID, Date_Added, Updated_By) VALUES (Scenario_ID, Country_ID, Is_Default, 1, NOW(), Auth_User_ID);
        SET Transaction_ID = 1;
    ELSE
        UPDATE ModelScenario_Detail1024 t SET t.Country_ID = Country_ID, t.Is_Default = Is_Default, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.Scenario_ID = Scenario_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ModelScenario_Detail1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_Delete(Auth_User_ID INT, Transaction_ID INT, Scenario_ID INT)
BEGIN
    DELETE t FROM ModelScenario_Detail1024 t WHERE t.Scenario_ID = Scenario_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ModelScenario_Detail1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_GetByPrimaryKey(Auth_User_ID INT, Scenario_ID INT)
    SELECT v.* FROM vw_ModelScenario_Detail1024 v WHERE v.Scenario_ID = Scenario_ID//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_GetSearchByForeignKey(Auth_User_ID INT, Scenario_ID INT, Country_ID INT, IsDefault INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_ModelScenario_Detail1024 v
        WHERE (IFNULL(Scenario_ID, 0) = 0 OR v.Scenario_ID = Scenario_ID)
            AND (IFNULL(Country_ID, 0) = 0 OR v.Country_ID = Country_ID)
            AND (IsDefault = -1 OR v.Is_Default = IsDefault)
            AND (Keyword IS NULL OR v.Scenario_ID_Name LIKE Keyword OR v.Country_ID_Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.Scenario_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.Scenario_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Country_ID, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Country_ID, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Is_Default, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Is_Default, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.Scenario_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_GetByForeignKey(Auth_User_ID INT, Scenario_ID INT, Country_ID INT, IsDefault INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_ModelScenario_Detail1024_GetSearchByForeignKey(Auth_User_ID, Scenario_ID, Country_ID, IsDefault, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_ModelScenario_Detail1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, -1, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_ModelScenario_Detail1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, -1, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_ModelScenario_Detail1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_ModelScenario_Detail1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, -1, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- ModelScenario_Screen1024

CREATE TABLE ModelScenario_Screen1024 (
    Scenario_ID INT NOT NULL,
    Screen_ID INT NOT NULL,
    Is_Burden_Point BOOLEAN NOT NULL,
    Is_Impact_Point BOOLEAN NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (Scenario_ID, Screen_ID),
    FOREIGN KEY (Scenario_ID) REFERENCES `ModelScenario` (Scenario_ID),
    FOREIGN KEY (Screen_ID) REFERENCES `ModelScreen1024` (Screen_ID)
)//

CREATE VIEW vw_ModelScenario_Screen1024 AS SELECT t.*, j1.Name AS Scenario_ID_Name, j2.Name AS Screen_ID_Name
    FROM ModelScenario_Screen1024 t
    LEFT JOIN `ModelScenario` j1 ON j1.Scenario_ID = t.Scenario_ID
    LEFT JOIN `ModelScreen1024` j2 ON j2.Screen_ID = t.Screen_ID//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_Save(Auth_User_ID INT, Scenario_ID INT, Screen_ID INT, Is_Burden_Point BOOLEAN, Is_Impact_Point BOOLEAN, INOUT Transaction_ID INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ModelScenario_Screen1024 t WHERE t.Scenario_ID = Scenario_ID AND t.Screen_ID = Screen_ID) THEN
        INSERT INTO ModelScenario_Screen1024 (Scenario_ID, Screen_ID, Is_Burden_Point, Is_Impact_Point, Transaction_ID, Date_Added, Updated_By) VALUES (Scenario_ID, Screen_ID, Is_Burden_Point, Is_Impact_Point, 1, NOW(), Auth_User_ID);
        SET Transaction_ID = 1;
    ELSE
        UPDATE ModelScenario_Screen1024 t SET t.Is_Burden_Point = Is_Burden_Point, t.Is_Impact_Point = Is_Impact_Point, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.Scenario_ID = Scenario_ID AND t.Screen_ID = Screen_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ModelScenario_Screen1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_Delete(Auth_User_ID INT, Transaction_ID INT, Scenario_ID INT, Screen_ID INT)
BEGIN
    DELETE t FROM ModelScenario_Screen1024 t WHERE t.Scenario_ID = Scenario_ID AND t.Screen_ID = Screen_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ModelScenario_Screen1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_GetByPrimaryKey(Auth_User_ID INT, Scenario_ID INT, Screen_ID INT)
    SELECT v.* FROM vw_ModelScenario_Screen1024 v WHERE v.Scenario_ID = Scenario_ID AND v.Screen_ID = Screen_ID//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_GetSearchByForeignKey(Auth_User_ID INT, Scenario_ID INT, Screen_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_ModelScenario_Screen1024 v
        WHERE (IFNULL(Scenario_ID, 0) = 0 OR v.Scenario_ID = Scenario_ID)
            AND (IFNULL(Screen_ID, 0) = 0 OR v.Screen_ID = Screen_ID)
            AND (Keyword IS NULL OR v.Scenario_ID_Name LIKE Keyword OR v.Screen_ID_Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.Scenario_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.Scenario_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.Screen_ID, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.Screen_ID, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Is_Burden_Point, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Is_Burden_Point, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Is_Impact_Point, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Is_Impact_Point, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 7 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 7 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.Scenario_ID, v.Screen_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_GetByForeignKey(Auth_User_ID INT, Scenario_ID INT, Screen_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_ModelScenario_Screen1024_GetSearchByForeignKey(Auth_User_ID, Scenario_ID, Screen_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_ModelScenario_Screen1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_ModelScenario_Screen1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_ModelScenario_Screen1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_ModelScenario_Screen1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- User_Detail1024

CREATE TABLE User_Detail1024 (
    User_ID INT NOT NULL,
    AccountStatus_ID INT NULL,
    Country_ID INT NULL,
    Language_ID INT NULL,
    Verification_Code VARCHAR(100) NULL,
    Last_Activated DATETIME NULL,
    Organization_Name VARCHAR(200) NULL,
    Is_Receive_Email_Request BOOLEAN NOT NULL,
    Transaction_ID INT NOT NULL,
    Date_Added DATETIME NOT NULL,
    Date_Modified DATETIME NULL,
    Updated_By INT NULL,
    PRIMARY KEY (User_ID),
    FOREIGN KEY (User_ID) REFERENCES `User` (User_ID),
    FOREIGN KEY (AccountStatus_ID) REFERENCES `AccountStatus1024` (AccountStatus_ID),
    FOREIGN KEY (Country_ID) REFERENCES `Country1024` (Country_ID),
    FOREIGN KEY (Language_ID) REFERENCES `Language1024` (Language_ID)
)//

CREATE VIEW vw_User_Detail1024 AS SELECT t.*, j1.Name AS AccountStatus_ID_Name, j2.Name AS Country_ID_Name, j3.Name AS Language_ID_Name
    FROM User_Detail1024 t
    LEFT JOIN `AccountStatus1024` j1 ON j1.AccountStatus_ID = t.AccountStatus_ID
    LEFT JOIN `Country1024` j2 ON j2.Country_ID = t.Country_ID
    LEFT JOIN `Language1024` j3 ON j3.Language_ID = t.Language_ID//

CREATE PROCEDURE gsp_User_Detail1024_Save(Auth_User_ID INT, User_ID INT, AccountStatus_ID INT, Country_ID INT, Language_ID INT, Verification_Code VARCHAR(100), Last_Activated DATETIME, Organization_Name VARCHAR(200), Is_Receive_Email_Request BOOLEAN, INOUT Transaction_ID INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM User_Detail1024 t WHERE t.User_ID = User_ID) THEN
        INSERT INTO User_Detail1024 (User_ID, AccountStatus_ID, Country_ID, Language_ID, Verification_Code, Last_Activated, Organization_Name, Is_Receive_Email_Request, Transaction_ID, Date_Added, Updated_By) VALUES (User_ID, AccountStatus_ID, Country_ID, Language_ID, Verification_Code, Last_Activated, Organization_Name, Is_Receive_Email_Request, 1, NOW(), Auth_User_ID);
        SET Transaction_ID = 1;
    ELSE
        UPDATE User_Detail1024 t SET t.AccountStatus_ID = AccountStatus_ID, t.Country_ID = Country_ID, t.Language_ID = Language_ID, t.Verification_Code = Verification_Code, t.Last_Activated = Last_Activated, t.Organization_Name = Organization_Name, t.Is_Receive_Email_Request = Is_Receive_Email_Request, t.Transaction_ID = t.Transaction_ID + 1, t.Date_Modified = NOW(), t.Updated_By = Auth_User_ID
            WHERE t.User_ID = User_ID AND t.Transaction_ID = Transaction_ID;
        IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'User_Detail1024 was changed meanwhile'; END IF;
        SET Transaction_ID = Transaction_ID + 1;
    END IF;
END//

CREATE PROCEDURE gsp_User_Detail1024_Delete(Auth_User_ID INT, Transaction_ID INT, User_ID INT)
BEGIN
    DELETE t FROM User_Detail1024 t WHERE t.User_ID = User_ID AND t.Transaction_ID = Transaction_ID;
    IF ROW_COUNT() = 0 THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'User_Detail1024 was changed meanwhile'; END IF;
END//

CREATE PROCEDURE gsp_User_Detail1024_GetByPrimaryKey(Auth_User_ID INT, User_ID INT)
    SELECT v.* FROM vw_User_Detail1024 v WHERE v.User_ID = User_ID//

CREATE PROCEDURE gsp_User_Detail1024_GetSearchByForeignKey(Auth_User_ID INT, User_ID INT, AccountStatus_ID INT, Country_ID INT, Language_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, SortColumn INT, SortAscending BOOLEAN, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS v.* FROM vw_User_Detail1024 v
        WHERE (IFNULL(User_ID, 0) = 0 OR v.User_ID = User_ID)
            AND (IFNULL(AccountStatus_ID, 0) = 0 OR v.AccountStatus_ID = AccountStatus_ID)
            AND (IFNULL(Country_ID, 0) = 0 OR v.Country_ID = Country_ID)
            AND (IFNULL(Language_ID, 0) = 0 OR v.Language_ID = Language_ID)
            AND (Keyword IS NULL OR v.Verification_Code LIKE Keyword OR v.Organization_Name LIKE Keyword OR v.AccountStatus_ID_Name LIKE Keyword OR v.Country_ID_Name LIKE Keyword OR v.Language_ID_Name LIKE Keyword)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, v.User_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, v.User_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, v.AccountStatus_ID, NULL), IF(SortColumn = 1 AND NOT SortAscending, v.AccountStatus_ID, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, v.Country_ID, NULL), IF(SortColumn = 2 AND NOT SortAscending, v.Country_ID, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, v.Language_ID, NULL), IF(SortColumn = 3 AND NOT SortAscending, v.Language_ID, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, v.Verification_Code, NULL), IF(SortColumn = 4 AND NOT SortAscending, v.Verification_Code, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, v.Last_Activated, NULL), IF(SortColumn = 5 AND NOT SortAscending, v.Last_Activated, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, v.Organization_Name, NULL), IF(SortColumn = 6 AND NOT SortAscending, v.Organization_Name, NULL) DESC,
            IF(SortColumn = 7 AND SortAscending, v.Is_Receive_Email_Request, NULL), IF(SortColumn = 7 AND NOT SortAscending, v.Is_Receive_Email_Request, NULL) DESC,
            IF(SortColumn = 8 AND SortAscending, v.Transaction_ID, NULL), IF(SortColumn = 8 AND NOT SortAscending, v.Transaction_ID, NULL) DESC,
            IF(SortColumn = 9 AND SortAscending, v.Date_Added, NULL), IF(SortColumn = 9 AND NOT SortAscending, v.Date_Added, NULL) DESC,
            IF(SortColumn = 10 AND SortAscending, v.Date_Modified, NULL), IF(SortColumn = 10 AND NOT SortAscending, v.Date_Modified, NULL) DESC,
            IF(SortColumn = 11 AND SortAscending, v.Updated_By, NULL), IF(SortColumn = 11 AND NOT SortAscending, v.Updated_By, NULL) DESC,
            v.User_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

CREATE PROCEDURE gsp_User_Detail1024_GetByForeignKey(Auth_User_ID INT, User_ID INT, AccountStatus_ID INT, Country_ID INT, Language_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_User_Detail1024_GetSearchByForeignKey(Auth_User_ID, User_ID, AccountStatus_ID, Country_ID, Language_ID, NULL, PageSize, PageNum, SortColumn, SortAscending, NumItems)//

CREATE PROCEDURE gsp_User_Detail1024_GetSearch(Auth_User_ID INT, Keyword VARCHAR(255), PageSize INT, PageNum INT, INOUT NumItems INT)
    CALL gsp_User_Detail1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, 0, 0, Keyword, PageSize, PageNum, 0, TRUE, NumItems)//

CREATE PROCEDURE gsp_User_Detail1024_GetSearchTop(Auth_User_ID INT, Keyword VARCHAR(255), TopNum INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_User_Detail1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, 0, 0, Keyword, TopNum, 1, 0, TRUE, NumItems);
END//

CREATE PROCEDURE gsp_User_Detail1024_GetAll(Auth_User_ID INT)
BEGIN
    DECLARE NumItems INT;
    CALL gsp_User_Detail1024_GetSearchByForeignKey(Auth_User_ID, 0, 0, 0, 0, NULL, 0, 0, 0, TRUE, NumItems);
END//

-- The user administration list (CDAProject1024.UserGetByForeignKeyFilter): the users of the Base User table with
-- their role, their User_Detail1024 row (none: NULLs), its account status and country.
-- IsDeleted, IsRequestAccessEmail: -1 any, 0 false, 1 true. Username, Email: empty or NULL any, else that value.
-- FilterCountryID, AccountStatusID: 0 or NULL any. Search: empty or NULL any, else the text found in the user
-- name, the email or the organisation. SortColumn: enColCUserItem1024. Paging and NumItems as above.
CREATE PROCEDURE csp_User_GetByForeignKey1024(Auth_User_ID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, IsDeleted INT, Username VARCHAR(100), Email VARCHAR(200), IsRequestAccessEmail INT, FilterCountryID INT, AccountStatusID INT, Search VARCHAR(255), INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    DECLARE SearchPattern VARCHAR(257) DEFAULT CONCAT('%', Search, '%');
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS u.User_ID, u.Username, u.Email, u.Is_Deleted, u.Is_Request_Access_Email,
            r.UserRole_ID, r.Name AS UserRole_Name, d.AccountStatus_ID AS UserAccountStatusID, s.Name AS UserAccountStatus_Name,
            d.Organization_Name AS Organization, c.Name AS Country
        FROM `User` u
        JOIN UserRole r ON r.UserRole_ID = u.UserRole_ID
        LEFT JOIN User_Detail1024 d ON d.User_ID = u.User_ID
        LEFT JOIN AccountStatus1024 s ON s.AccountStatus_ID = d.AccountStatus_ID
        LEFT JOIN Country1024 c ON c.Country_ID = d.Country_ID
        WHERE (IsDeleted = -1 OR u.Is_Deleted = IsDeleted)
            AND (IsRequestAccessEmail = -1 OR u.Is_Request_Access_Email = IsRequestAccessEmail)
            AND (IFNULL(Username, '') = '' OR u.Username = Username)
            AND (IFNULL(Email, '') = '' OR u.Email = Email)
            AND (IFNULL(FilterCountryID, 0) = 0 OR d.Country_ID = FilterCountryID)
            AND (IFNULL(AccountStatusID, 0) = 0 OR d.AccountStatus_ID = AccountStatusID)
            AND (IFNULL(Search, '') = '' OR u.Username LIKE SearchPattern OR u.Email LIKE SearchPattern OR d.Organization_Name LIKE SearchPattern)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, u.User_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, u.User_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, u.Username, NULL), IF(SortColumn = 1 AND NOT SortAscending, u.Username, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, u.Email, NULL), IF(SortColumn = 2 AND NOT SortAscending, u.Email, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, r.Name, NULL), IF(SortColumn = 3 AND NOT SortAscending, r.Name, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, s.Name, NULL), IF(SortColumn = 4 AND NOT SortAscending, s.Name, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, d.Organization_Name, NULL), IF(SortColumn = 5 AND NOT SortAscending, d.Organization_Name, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, c.Name, NULL), IF(SortColumn = 6 AND NOT SortAscending, c.Name, NULL) DESC,
            u.User_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

-- The model scenario list (CDAProject1024.ModelScenarioGetByForeignKey): the scenarios of the Base ModelScenario
-- table that have a ModelScenario_Detail1024 row, with its country and default flag.
-- Share_Type_ID, UserID, CountryID: 0 or NULL any. ModelID: empty or NULL any. IsDefault (the detail's): -1 any.
-- IsUserViewSharedScenarios 1: the shared scenarios (Share_Type_ID other than 1, private) of other users come
-- with the scenarios of UserID. SortColumn: enColModelScenario1024. Paging and NumItems as above.
CREATE PROCEDURE csp_ModelScenario_GetByForeignKey1024(Auth_User_ID INT, Share_Type_ID INT, UserID INT, IsDefault INT, ModelID VARCHAR(50), IsUserViewSharedScenarios INT, CountryID INT, SortColumn INT, SortAscending BOOLEAN, PageSize INT, PageNum INT, INOUT NumItems INT)
BEGIN
    DECLARE PageSkip, PageTake INT DEFAULT 0;
    SET PageSkip = fn_PageSkip(PageSize, PageNum), PageTake = fn_PageTake(PageSize, PageNum);
    SELECT SQL_CALC_FOUND_ROWS m.Scenario_ID, m.Name, m.User_ID, m.Model_ID, m.Share_Type_ID,
            d.Country_ID AS ScenarioCountry_ID, c.Name AS ScenarioCountry, d.Is_Default AS Detail_IsDefault
        FROM ModelScenario m
        JOIN ModelScenario_Detail1024 d ON d.Scenario_ID = m.Scenario_ID
        JOIN Country1024 c ON c.Country_ID = d.Country_ID
        WHERE (IFNULL(Share_Type_ID, 0) = 0 OR m.Share_Type_ID = Share_Type_ID)
            AND (IFNULL(UserID, 0) = 0 OR m.User_ID = UserID OR (IsUserViewSharedScenarios = 1 AND m.Share_Type_ID <> 1))
            AND (IFNULL(CountryID, 0) = 0 OR d.Country_ID = CountryID)
            AND (IFNULL(ModelID, '') = '' OR m.Model_ID = ModelID)
            AND (IsDefault = -1 OR d.Is_Default = IsDefault)
        ORDER BY
            IF(SortColumn = 0 AND SortAscending, m.Scenario_ID, NULL), IF(SortColumn = 0 AND NOT SortAscending, m.Scenario_ID, NULL) DESC,
            IF(SortColumn = 1 AND SortAscending, m.Name, NULL), IF(SortColumn = 1 AND NOT SortAscending, m.Name, NULL) DESC,
            IF(SortColumn = 2 AND SortAscending, m.User_ID, NULL), IF(SortColumn = 2 AND NOT SortAscending, m.User_ID, NULL) DESC,
            IF(SortColumn = 3 AND SortAscending, m.Model_ID, NULL), IF(SortColumn = 3 AND NOT SortAscending, m.Model_ID, NULL) DESC,
            IF(SortColumn = 4 AND SortAscending, m.Share_Type_ID, NULL), IF(SortColumn = 4 AND NOT SortAscending, m.Share_Type_ID, NULL) DESC,
            IF(SortColumn = 5 AND SortAscending, c.Name, NULL), IF(SortColumn = 5 AND NOT SortAscending, c.Name, NULL) DESC,
            IF(SortColumn = 6 AND SortAscending, d.Is_Default, NULL), IF(SortColumn = 6 AND NOT SortAscending, d.Is_Default, NULL) DESC,
            m.Scenario_ID
        LIMIT PageSkip, PageTake;
    SET NumItems = FOUND_ROWS();
END//

DELIMITER ;
