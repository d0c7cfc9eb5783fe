-- 用户权限数据库：用户组、用户、语言文本
CREATE DATABASE IF NOT EXISTS user_authority CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'user_authority'@'localhost' IDENTIFIED BY 'user_authority';
GRANT ALL PRIVILEGES ON user_authority.* TO 'user_authority'@'localhost';
USE user_authority;

CREATE TABLE IF NOT EXISTS sys_usergroup (
  GroupNo VARCHAR(50) NOT NULL PRIMARY KEY,
  GroupName VARCHAR(100),
  GroupNameText VARCHAR(100) NOT NULL,
  Notes VARCHAR(255),
  IsValid INT NOT NULL DEFAULT 1
) CHARACTER SET utf8mb4;

CREATE TABLE IF NOT EXISTS sys_user (
  UserNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserName VARCHAR(50) NOT NULL,
  UserNickName VARCHAR(100),
  Password CHAR(32) NOT NULL,
  Notes VARCHAR(255),
  CardNo VARCHAR(50),
  IsValid INT NOT NULL DEFAULT 1
) CHARACTER SET utf8mb4;

CREATE TABLE IF NOT EXISTS sys_language (
  ControlName VARCHAR(50) NOT NULL PRIMARY KEY,
  ControlText VARCHAR(255) NOT NULL
) CHARACTER SET utf8mb4;
