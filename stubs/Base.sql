-- Stand-in for the Base platform's tables (not in this repository), loaded before src/Database/Project1024.sql:
-- only the columns that the Base stubs (stubs/Base.cs) and the project's procedures read. Base's own screens
-- write these rows; here the tests and callers put them in with plain SQL.
-- UserRole: GetAdminUserID takes the first user of the role named 'Administrator'.
-- ModelScenario.Share_Type_ID: 1 private, any other value shared with other users.

CREATE TABLE UserRole (
    UserRole_ID INT NOT NULL PRIMARY KEY,
    Name VARCHAR(100) NOT NULL
);

CREATE TABLE `User` (
    User_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserRole_ID INT NOT NULL,
    Username VARCHAR(100) NOT NULL,
    Email VARCHAR(200) NOT NULL,
    Is_Deleted BOOLEAN NOT NULL DEFAULT 0,
    Is_Request_Access_Email BOOLEAN NOT NULL DEFAULT 0,
    FOREIGN KEY (UserRole_ID) REFERENCES UserRole (UserRole_ID)
);

CREATE TABLE ModelScenario (
    Scenario_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    User_ID INT NOT NULL,
    Model_ID VARCHAR(50) NOT NULL,
    Share_Type_ID INT NOT NULL DEFAULT 1,
    FOREIGN KEY (User_ID) REFERENCES `User` (User_ID)
);
