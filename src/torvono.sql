-- The local database (SQLite), made with: sqlite3 torvono.db < torvono.sql
-- Declared types decide what Mono.Data.Sqlite hands back: INT -> Int32, FLOAT -> Double,
-- DATETIME -> DateTime, NVARCHAR -> String. INTEGER PRIMARY KEY comes back as Int64; the typed
-- data set converts it to its int ID columns. Dates are "yyyy-MM-dd HH:mm:ss" text.
-- DBA stores the Bolus, BasalHour and TempBasal amounts and the Daily basal, bolus and total
-- times 100.

CREATE TABLE Configures (
    deviceNo NVARCHAR(20),
    unit INT,
    bgHigh FLOAT,
    bgLow FLOAT
);

CREATE TABLE Patients (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_name NVARCHAR(100),
    device_no NVARCHAR(20),
    onDate DATETIME
);

CREATE TABLE BloodGlucoses (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Bolus (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    type NVARCHAR(10),
    duration NVARCHAR(10),
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Carbohydrates (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Daily (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    basal FLOAT,
    bolus FLOAT,
    total FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE BasalHour (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Suspends (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    code NVARCHAR(20),
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE TempBasal (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    code NVARCHAR(20),
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Alarms (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    alarm NVARCHAR(50),
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Prime (
    onDate DATETIME,
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);

CREATE TABLE Refills (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    onDate DATETIME,
    amount FLOAT,
    onDown DATETIME,
    patientID INT,
    deviceNo NVARCHAR(20)
);
