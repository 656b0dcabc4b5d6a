-- The main database of MysqlDBHelper: each tenant's code and the database that holds its data.
CREATE DATABASE IF NOT EXISTS marking_basic CHARACTER SET utf8mb4;
USE marking_basic;
CREATE TABLE IF NOT EXISTS tenant (
    tenant_code BIGINT NOT NULL PRIMARY KEY,
    ip_addr VARCHAR(255) NOT NULL,
    port INT NOT NULL,
    `database` VARCHAR(64) NOT NULL,
    dbuser VARCHAR(80) NOT NULL,
    password VARCHAR(255) NOT NULL
) CHARACTER SET utf8mb4;
