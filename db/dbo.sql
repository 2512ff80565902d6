-- Schema and seed rows of the database dbo (MariaDB standing in for the SQL Server database of the
-- SoftBase back office). Run as root, as often as needed: mariadb < db/dbo.sql
-- The database is dropped and created again; the user softbase is created once.

DROP DATABASE IF EXISTS dbo;
CREATE DATABASE dbo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE dbo;

-- ---------------------------------------------------------------- countries (FrmCountry)
-- A UNIQUE NOT NULL key and no PRIMARY KEY: a duplicate code is refused with a message naming
-- PK_T_BASECIQ_COUNTRY, and InnoDB takes the key as the primary key.
CREATE TABLE T_baseCIQ_Country (
    Country_Code VARCHAR(50) NOT NULL,
    Country_Name VARCHAR(100) NULL,
    CONSTRAINT PK_T_BASECIQ_COUNTRY UNIQUE KEY (Country_Code)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- companies (FrmSysUse_Company)
CREATE TABLE T_sysUse_Company (
    Company_Code VARCHAR(50) NOT NULL,
    Company_Name_CH VARCHAR(100) NULL,
    Company_Name_Eng VARCHAR(100) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_sysUse_Company PRIMARY KEY (Company_Code)
) ENGINE=InnoDB;

CREATE TABLE T_sysUseCompany_Child (
    Child_Company_Code VARCHAR(50) NOT NULL,
    Parent_Company_Code VARCHAR(50) NULL,
    Register_Code VARCHAR(50) NULL,
    Company_Name_CH VARCHAR(100) NULL,
    Company_Name_Eng VARCHAR(100) NULL,
    Comany_Address_CH VARCHAR(100) NULL,
    Comany_Address_Eng VARCHAR(100) NULL,
    Company_Phone VARCHAR(50) NULL,
    Company_Fax VARCHAR(50) NULL,
    Company_Internet VARCHAR(50) NULL,
    Bank_Account VARCHAR(50) NULL,
    Bank_Of_Deposit_CH VARCHAR(100) NULL,
    Bank_Of_Deposit_Eng VARCHAR(100) NULL,
    Bank_Address_CH VARCHAR(100) NULL,
    Bank_Address_Eng VARCHAR(100) NULL,
    CIQ_Code VARCHAR(50) NULL,
    Legal_Person VARCHAR(20) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    FavourFreeNo VARCHAR(50) NULL,
    CONSTRAINT PK_T_sysUseCompany_Child PRIMARY KEY (Child_Company_Code),
    CONSTRAINT FK_T_sysUseCompany_Child_T_sysUse_Company FOREIGN KEY (Parent_Company_Code)
        REFERENCES T_sysUse_Company (Company_Code)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- users (FrmSysUserManage)
CREATE TABLE T_sysUserDept (
    RowID INT NOT NULL AUTO_INCREMENT,
    DeptCode VARCHAR(50) NOT NULL,
    DeptName VARCHAR(100) NULL,
    Operation_Company_Code VARCHAR(50) NULL,
    Remark VARCHAR(200) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_sysUserDept PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_sysUserDept_DeptCode UNIQUE KEY (DeptCode)
) ENGINE=InnoDB;

CREATE TABLE TB_BaseWareHouseInfo (
    STK_CODE VARCHAR(20) NOT NULL,
    STK_DESC VARCHAR(100) NULL,
    CONSTRAINT PK_TB_BaseWareHouseInfo PRIMARY KEY (STK_CODE)
) ENGINE=InnoDB;

-- Business areas: a tree (Parent_ID 0 for the roots), picked as a sales man's OperationArea.
CREATE TABLE T_baseAttem_Area (
    RowID INT NOT NULL AUTO_INCREMENT,
    Parent_ID INT NULL,
    Area_Code VARCHAR(50) NOT NULL,
    Area_Name VARCHAR(100) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_baseAttem_Area PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_baseAttem_Area_Area_Code UNIQUE KEY (Area_Code)
) ENGINE=InnoDB;

-- Flags are 'Y'/'N' strings, as the forms write and compare them.
CREATE TABLE T_sysUserManage (
    RowID INT NOT NULL AUTO_INCREMENT,
    User_Name VARCHAR(50) NOT NULL,
    User_Pwd VARCHAR(200) NULL,
    Change_Pwd_Date DATETIME NULL,
    Change_Date INT NULL,
    User_State VARCHAR(10) NULL,
    Employee_Code VARCHAR(50) NULL,
    Employee_Name VARCHAR(50) NULL,
    Employee_Phone VARCHAR(50) NULL,
    Employee_Headshiop VARCHAR(50) NULL,
    Employee_ByDept VARCHAR(100) NULL,
    Operation_Company_Code VARCHAR(50) NULL,
    Sys_Company_Code VARCHAR(50) NULL,
    LoginDate DATETIME NULL,
    IsSalesMan VARCHAR(10) NULL,
    IsSuperUser VARCHAR(10) NULL,
    IsPartnerMan VARCHAR(10) NULL,
    MacAddress VARCHAR(100) NULL,
    MacBing VARCHAR(10) NULL,
    UserDelState VARCHAR(10) NULL,
    OperationArea VARCHAR(100) NULL,
    StkCodeList VARCHAR(1000) NULL,
    StkCodeName VARCHAR(200) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_sysUserManage PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_sysUserManage_User_Name UNIQUE KEY (User_Name)
) ENGINE=InnoDB;

CREATE VIEW V_sysUserManage AS
SELECT u.*, c.Company_Name_CH AS Operation_Company_Name
FROM T_sysUserManage u
LEFT JOIN T_sysUseCompany_Child c ON c.Child_Company_Code = u.Operation_Company_Code;

-- ---------------------------------------------------------------- permissions (FrmSystemPower)
-- Root forms have Parent_Form_Code '0'.
CREATE TABLE T_sysFormPower (
    RowID INT NOT NULL AUTO_INCREMENT,
    Form_Code VARCHAR(50) NOT NULL,
    Form_Name VARCHAR(100) NULL,
    Parent_Form_Code VARCHAR(50) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_sysFormPower PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_sysFormPower_Form_Code UNIQUE KEY (Form_Code)
) ENGINE=InnoDB;

CREATE TABLE T_sysButtonPower (
    RowID INT NOT NULL AUTO_INCREMENT,
    Button_Code VARCHAR(50) NOT NULL,
    Button_Name VARCHAR(100) NULL,
    Button_EngName VARCHAR(100) NULL,
    Form_Code VARCHAR(50) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_sysButtonPower PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_sysButtonPower_Button_Code UNIQUE KEY (Button_Code)
) ENGINE=InnoDB;

-- One row per permission of a user: a form (Form_Code of T_sysFormPower) or a button (Button_Code).
CREATE TABLE T_sysUserFormPower (
    RowID INT NOT NULL AUTO_INCREMENT,
    User_Name VARCHAR(50) NOT NULL,
    Form_Code VARCHAR(50) NULL,
    Form_Name VARCHAR(100) NULL,
    Button_EngName VARCHAR(100) NULL,
    Operation_Company_Code VARCHAR(50) NULL,
    Sys_Company_Code VARCHAR(50) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    CONSTRAINT PK_T_sysUserFormPower PRIMARY KEY (RowID),
    KEY IX_T_sysUserFormPower_User_Name (User_Name)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- data with no screen (WebClient classes)
CREATE TABLE T_sysUserRelation (
    RowID INT NOT NULL AUTO_INCREMENT,
    User_Name VARCHAR(50) NOT NULL,
    Relation_User_Name VARCHAR(50) NOT NULL,
    Relation_Type VARCHAR(20) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    CONSTRAINT PK_T_sysUserRelation PRIMARY KEY (RowID)
) ENGINE=InnoDB;

CREATE TABLE T_baseCustBillType (
    RowID INT NOT NULL AUTO_INCREMENT,
    Bill_Type_Code VARCHAR(50) NOT NULL,
    Bill_Type_Name VARCHAR(100) NULL,
    Cust_Bill_Type_Code VARCHAR(50) NULL,
    Cust_Bill_Type_Name VARCHAR(100) NULL,
    Remark VARCHAR(200) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_baseCustBillType PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_baseCustBillType_Bill_Type_Code UNIQUE KEY (Bill_Type_Code)
) ENGINE=InnoDB;

CREATE TABLE T_baseInvoiceBalanceSubject_Info (
    RowID INT NOT NULL AUTO_INCREMENT,
    Subject_Code VARCHAR(50) NOT NULL,
    Subject_Name VARCHAR(100) NULL,
    Subject_Type VARCHAR(50) NULL,
    Remark VARCHAR(200) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_baseInvoiceBalanceSubject_Info PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_baseInvoiceBalanceSubject_Info_Subject_Code UNIQUE KEY (Subject_Code)
) ENGINE=InnoDB;

CREATE TABLE T_baseCurrencyType (
    RowID INT NOT NULL AUTO_INCREMENT,
    Currency_Code VARCHAR(20) NOT NULL,
    Currency_Name VARCHAR(100) NULL,
    Currency_Symbol VARCHAR(10) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_baseCurrencyType PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_baseCurrencyType_Currency_Code UNIQUE KEY (Currency_Code)
) ENGINE=InnoDB;

CREATE TABLE T_baseBalanceExchangeRate (
    RowID INT NOT NULL AUTO_INCREMENT,
    Currency_Code VARCHAR(20) NOT NULL,
    Base_Currency_Code VARCHAR(20) NOT NULL,
    Exchange_Rate DECIMAL(18,6) NULL,
    Effective_Date DATETIME NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_baseBalanceExchangeRate PRIMARY KEY (RowID)
) ENGINE=InnoDB;

CREATE TABLE T_baseTransVehicleKind (
    RowID INT NOT NULL AUTO_INCREMENT,
    Vehicle_Kind_Code VARCHAR(50) NOT NULL,
    Vehicle_Kind_Name VARCHAR(100) NULL,
    Load_Weight DECIMAL(18,2) NULL,
    Remark VARCHAR(200) NULL,
    Recorder VARCHAR(50) NULL,
    RecordDate DATETIME NULL,
    Modifier VARCHAR(50) NULL,
    ModifyDate DATETIME NULL,
    CONSTRAINT PK_T_baseTransVehicleKind PRIMARY KEY (RowID),
    CONSTRAINT UQ_T_baseTransVehicleKind_Vehicle_Kind_Code UNIQUE KEY (Vehicle_Kind_Code)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- seed rows
INSERT INTO T_baseCIQ_Country (Country_Code, Country_Name) VALUES
    ('CHN', '中国'), ('USA', '美国'), ('JPN', '日本'), ('DEU', '德国');

INSERT INTO T_sysUse_Company (Company_Code, Company_Name_CH, Company_Name_Eng, Recorder, RecordDate) VALUES
    ('SZX', '深圳总公司', 'Shenzhen Head Office', 'admin', NOW()),
    ('HKG', '香港总公司', 'Hong Kong Head Office', 'admin', NOW());

INSERT INTO T_sysUseCompany_Child (Child_Company_Code, Parent_Company_Code, Register_Code, Company_Name_CH,
    Company_Name_Eng, Comany_Address_CH, Company_Phone, Legal_Person, Recorder, RecordDate, FavourFreeNo) VALUES
    ('SZA', 'SZX', '440300000001', '深圳物流公司', 'Shenzhen Logistics', '深圳市福田区', '0755-10000001', '张三', 'admin', NOW(), 'P001'),
    ('SZB', 'SZX', '440300000002', '深圳贸易公司', 'Shenzhen Trading', '深圳市南山区', '0755-10000002', '李四', 'admin', NOW(), NULL),
    ('HKA', 'HKG', 'HK0000000001', '香港物流公司', 'Hong Kong Logistics', '香港九龙', '852-20000001', '王五', 'admin', NOW(), NULL);

INSERT INTO T_sysUserDept (DeptCode, DeptName, Operation_Company_Code, Recorder, RecordDate) VALUES
    ('D01', '财务部', 'SZA', 'admin', NOW()),
    ('D02', '销售部', 'SZA', 'admin', NOW()),
    ('D03', '仓储部', 'SZB', 'admin', NOW());

INSERT INTO TB_BaseWareHouseInfo (STK_CODE, STK_DESC) VALUES
    ('WH01', '深圳仓'), ('WH02', '香港仓'), ('WH03', '广州仓');

INSERT INTO T_baseAttem_Area (RowID, Parent_ID, Area_Code, Area_Name, Recorder, RecordDate) VALUES
    (1, 0, 'HN', '华南', 'admin', NOW()),
    (2, 1, 'HN-SZ', '深圳', 'admin', NOW()),
    (3, 1, 'HN-GZ', '广州', 'admin', NOW()),
    (4, 0, 'HB', '华北', 'admin', NOW()),
    (5, 4, 'HB-BJ', '北京', 'admin', NOW());

-- Passwords as PublicMethod.Encrypt stores them (MD5, upper-case hex): admin/admin, zhangsan/123, lisi/123.
INSERT INTO T_sysUserManage (User_Name, User_Pwd, Change_Pwd_Date, Change_Date, User_State, Employee_Code,
    Employee_Name, Employee_Phone, Employee_Headshiop, Employee_ByDept, Operation_Company_Code, Sys_Company_Code,
    IsSalesMan, IsSuperUser, IsPartnerMan, MacBing, UserDelState, OperationArea, StkCodeList, StkCodeName,
    Recorder, RecordDate) VALUES
    ('admin', UPPER(MD5('admin')), NOW(), 90, 'Y', 'admin', '系统管理员', '0755-10000000', '经理', '财务部', 'SZA', 'SZX',
     'N', 'Y', 'N', 'N', 'Y', NULL, 'WH01-深圳仓;WH02-香港仓', 'WH01-深圳仓', 'admin', NOW()),
    ('zhangsan', UPPER(MD5('123')), NOW(), 90, 'Y', 'zhangsan', '张三', '13800000001', '销售员', '销售部', 'SZA', 'SZX',
     'Y', 'N', 'N', 'N', 'Y', '深圳', 'WH01-深圳仓', 'WH01-深圳仓', 'admin', NOW()),
    ('lisi', UPPER(MD5('123')), NOW(), 90, 'Y', 'lisi', '李四', '13800000002', '仓管员', '仓储部', 'SZB', 'SZX',
     'N', 'N', 'N', 'N', 'Y', NULL, 'WH03-广州仓', 'WH03-广州仓', 'admin', NOW());

INSERT INTO T_sysFormPower (Form_Code, Form_Name, Parent_Form_Code, Recorder, RecordDate) VALUES
    ('F01', '系统管理', '0', 'admin', NOW()),
    ('F0101', '用户管理', 'F01', 'admin', NOW()),
    ('F0102', '权限设置', 'F01', 'admin', NOW()),
    ('F0103', '操作公司', 'F01', 'admin', NOW()),
    ('F02', '基础资料', '0', 'admin', NOW()),
    ('F0201', '国家维护', 'F02', 'admin', NOW());

INSERT INTO T_sysButtonPower (Button_Code, Button_Name, Button_EngName, Form_Code, Recorder, RecordDate) VALUES
    ('B010101', '用户管理-新增', 'btnAdd', 'F0101', 'admin', NOW()),
    ('B010102', '用户管理-删除', 'btnDelete', 'F0101', 'admin', NOW()),
    ('B010201', '权限设置-保存', 'btnSave', 'F0102', 'admin', NOW()),
    ('B010301', '操作公司-保存', 'btnSave', 'F0103', 'admin', NOW()),
    ('B020101', '国家维护-新增', 'btnAdd', 'F0201', 'admin', NOW()),
    ('B020102', '国家维护-保存', 'btnSave', 'F0201', 'admin', NOW());

INSERT INTO T_sysUserFormPower (User_Name, Form_Code, Form_Name, Button_EngName, Operation_Company_Code,
    Sys_Company_Code, Recorder, RecordDate)
SELECT 'admin', Form_Code, Form_Name, NULL, '', '', 'admin', NOW() FROM T_sysFormPower
UNION ALL
SELECT 'admin', Button_Code, Button_Name, '', '', '', 'admin', NOW() FROM T_sysButtonPower;

INSERT INTO T_sysUserFormPower (User_Name, Form_Code, Form_Name, Button_EngName, Operation_Company_Code,
    Sys_Company_Code, Recorder, RecordDate) VALUES
    ('zhangsan', 'F02', '基础资料', NULL, '', '', 'admin', NOW()),
    ('zhangsan', 'F0201', '国家维护', NULL, '', '', 'admin', NOW()),
    ('zhangsan', 'B020101', '国家维护-新增', '', '', '', 'admin', NOW());

INSERT INTO T_sysUserRelation (User_Name, Relation_User_Name, Relation_Type, Recorder, RecordDate) VALUES
    ('admin', 'zhangsan', '下属', 'admin', NOW()),
    ('admin', 'lisi', '下属', 'admin', NOW());

INSERT INTO T_baseCustBillType (Bill_Type_Code, Bill_Type_Name, Cust_Bill_Type_Code, Cust_Bill_Type_Name, Recorder, RecordDate) VALUES
    ('IN', '入库单', 'RK', '客户入库单', 'admin', NOW()),
    ('OUT', '出库单', 'CK', '客户出库单', 'admin', NOW());

INSERT INTO T_baseInvoiceBalanceSubject_Info (Subject_Code, Subject_Name, Subject_Type, Recorder, RecordDate) VALUES
    ('6001', '主营业务收入', '收入', 'admin', NOW()),
    ('6401', '主营业务成本', '成本', 'admin', NOW()),
    ('6601', '销售费用', '费用', 'admin', NOW());

INSERT INTO T_baseCurrencyType (Currency_Code, Currency_Name, Currency_Symbol, Recorder, RecordDate) VALUES
    ('CNY', '人民币', '¥', 'admin', NOW()),
    ('USD', '美元', '$', 'admin', NOW()),
    ('HKD', '港币', 'HK$', 'admin', NOW());

INSERT INTO T_baseBalanceExchangeRate (Currency_Code, Base_Currency_Code, Exchange_Rate, Effective_Date, Recorder, RecordDate) VALUES
    ('USD', 'CNY', 7.100000, '2024-01-01', 'admin', NOW()),
    ('HKD', 'CNY', 0.910000, '2024-01-01', 'admin', NOW());

INSERT INTO T_baseTransVehicleKind (Vehicle_Kind_Code, Vehicle_Kind_Name, Load_Weight, Recorder, RecordDate) VALUES
    ('V20', '20尺柜车', 20.00, 'admin', NOW()),
    ('V40', '40尺柜车', 30.00, 'admin', NOW()),
    ('VAN', '厢式货车', 5.00, 'admin', NOW());

-- ---------------------------------------------------------------- the application's user
CREATE USER IF NOT EXISTS 'softbase'@'127.0.0.1' IDENTIFIED BY 'softbase';
CREATE USER IF NOT EXISTS 'softbase'@'localhost' IDENTIFIED BY 'softbase';
GRANT ALL PRIVILEGES ON dbo.* TO 'softbase'@'127.0.0.1';
GRANT ALL PRIVILEGES ON dbo.* TO 'softbase'@'localhost';
FLUSH PRIVILEGES;
