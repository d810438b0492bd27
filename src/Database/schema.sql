-- Database schema of the program for MySQL / MariaDB.
-- appClass.doDatabaseUpdates runs it at every start: each CREATE TABLE IF NOT EXISTS makes a
-- missing table, and each column line that an existing table lacks is added with ALTER TABLE,
-- so keep one column per line. A database that has everything is
-- left unchanged. It can also be run by hand: mariadb timesheets < schema.sql
-- Table names are case-sensitive on Linux and are written as the program's SQL writes them.
-- Integers are signed (colours are negative ARGB values). sng columns are FLOAT because the
-- readers use GetFloat. Booleans are TINYINT(1), read as bool. bytSecurityLevel is TINYINT
-- UNSIGNED (read as a byte, which TINYINT(1) would not be). Every column except the key may
-- be NULL, as the readers check for NULL and inserts leave unset columns NULL.

CREATE TABLE IF NOT EXISTS tblEmployees (
  lngID INT NOT NULL AUTO_INCREMENT,
  strFirstName VARCHAR(255) NULL,
  strLastName VARCHAR(255) NULL,
  strAbbreviation VARCHAR(255) NULL,
  bytSecurityLevel TINYINT UNSIGNED NULL DEFAULT 1,
  strPassword VARCHAR(255) NULL,
  sngTimeRequirement FLOAT NULL DEFAULT 40,
  blnDisabled TINYINT(1) NULL DEFAULT 0,
  blnDeleted TINYINT(1) NULL DEFAULT 0,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tblCustomers (
  lngID INT NOT NULL AUTO_INCREMENT,
  strName VARCHAR(255) NULL,
  strDescription VARCHAR(255) NULL,
  blnDeleted TINYINT(1) NULL DEFAULT 0,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tblProjects (
  lngID INT NOT NULL AUTO_INCREMENT,
  strProjectNumber VARCHAR(255) NULL,
  strProjectName VARCHAR(255) NULL,
  strProjectDescription TEXT NULL,
  lngCustomerID INT NULL DEFAULT 0,
  datCreated DATETIME NULL,
  blnNonBillable TINYINT(1) NULL DEFAULT 0,
  blnDeleted TINYINT(1) NULL DEFAULT 0,
  datClosed DATETIME NULL,
  lngCreatedByID INT NULL DEFAULT 0,
  lngManagerID INT NULL DEFAULT 0,
  sngBudgetLabour FLOAT NULL DEFAULT 0,
  sngBudgetMaterial FLOAT NULL DEFAULT 0,
  sngBudgetTravel FLOAT NULL DEFAULT 0,
  blnClosed TINYINT(1) NULL DEFAULT 0,
  strPONumber VARCHAR(255) NULL,
  strPOPercent VARCHAR(255) NULL DEFAULT '0',
  sngBudgetHours FLOAT NULL DEFAULT 0,
  sngBudgetHourlyRate FLOAT NULL DEFAULT 0,
  sngPercentComplete FLOAT NULL DEFAULT 0,
  sngPOValue FLOAT NULL DEFAULT 0,
  sngNettRevenue FLOAT NULL DEFAULT 0,
  blnInternal TINYINT(1) NULL DEFAULT 0,
  lngForeColour INT NULL DEFAULT -16777216,
  lngBackColour INT NULL DEFAULT -1,
  blnNoEmployeePosting TINYINT(1) NULL DEFAULT 0,
  strUserDefined1 VARCHAR(255) NULL,
  strUserDefined2 VARCHAR(255) NULL,
  strUserDefined3 VARCHAR(255) NULL,
  strUserDefined4 VARCHAR(255) NULL,
  strUserDefined5 VARCHAR(255) NULL,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tblCommonActivities (
  lngID INT NOT NULL AUTO_INCREMENT,
  strActivity VARCHAR(255) NULL,
  strDescription VARCHAR(255) NULL,
  blnDeleted TINYINT(1) NULL DEFAULT 0,
  lngForeColor INT NULL DEFAULT -16777216,
  lngBackColor INT NULL DEFAULT -1,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tblTimes (
  lngID INT NOT NULL AUTO_INCREMENT,
  lngEmployeeID INT NULL DEFAULT 0,
  lngProjectID INT NULL DEFAULT 0,
  lngCommonActivityID INT NULL DEFAULT 0,
  datDate DATETIME NULL,
  sngHours FLOAT NULL DEFAULT 0,
  strDescription VARCHAR(255) NULL,
  blnInvoiced TINYINT(1) NULL DEFAULT 0,
  lngInvoiceID INT NULL DEFAULT 0,
  blnNonBillable TINYINT(1) NULL DEFAULT 0,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tblConnections (
  lngID INT NOT NULL AUTO_INCREMENT,
  lngEmployeeID INT NULL DEFAULT 0,
  datLogin DATETIME NULL,
  datActivity DATETIME NULL,
  strComputerName VARCHAR(255) NULL,
  strCPUID VARCHAR(255) NULL,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;

-- The options kept in the database, one row per option (see Settings.cs).
CREATE TABLE IF NOT EXISTS tblSettings (
  lngID INT NOT NULL AUTO_INCREMENT,
  strSetting VARCHAR(255) NULL,
  strValue TEXT NULL,
  PRIMARY KEY (lngID)
) DEFAULT CHARSET=utf8mb4;
