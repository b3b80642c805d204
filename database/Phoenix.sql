-- Phoenix user database (PhoenixUserManager, 009): registered users and the reports they send.
-- Load as root: mysql < database/Phoenix.sql  (re-running it starts from an empty database).
DROP DATABASE IF EXISTS Phoenix;
CREATE DATABASE Phoenix CHARACTER SET utf8mb4;
USE Phoenix;

CREATE TABLE User (
  ID          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name        VARCHAR(100) NOT NULL,
  Surname     VARCHAR(100) NOT NULL,
  Mail        VARCHAR(255) NOT NULL DEFAULT '',
  DateInstall DATE NOT NULL,
  Reasons     TEXT NOT NULL,
  DateOfBirth DATE NOT NULL
);

CREATE TABLE Log (
  ID      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Date    DATETIME NOT NULL,
  Type    VARCHAR(16) NOT NULL,
  Title   VARCHAR(255) NOT NULL,
  Message TEXT NOT NULL,
  IsRead  TINYINT(1) NOT NULL DEFAULT 0,
  IDUser  INT NOT NULL,
  FOREIGN KEY (IDUser) REFERENCES User(ID)
);

-- The account the program logs in with (empty password); it only reads and adds rows.
CREATE USER IF NOT EXISTS 'PhoenixUserManag'@'%' IDENTIFIED BY '';
GRANT SELECT, INSERT ON Phoenix.* TO 'PhoenixUserManag'@'%';
FLUSH PRIVILEGES;
