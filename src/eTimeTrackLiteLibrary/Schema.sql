-- The PT100 database. Ids have no auto-number: the library gives each new row the largest id plus one.
CREATE TABLE Devices (
    DeviceId INTEGER PRIMARY KEY,
    DeviceFName VARCHAR(100),
    DeviceSName VARCHAR(50),
    DeviceDirection VARCHAR(20),
    SerialNumber VARCHAR(50),
    ConnectionType VARCHAR(20),
    IpAddress VARCHAR(50),
    BaudRate VARCHAR(20),
    ComPort VARCHAR(20),
    CommKey VARCHAR(50),
    DeviceType VARCHAR(20),
    DeviceLocation VARCHAR(100)
);

CREATE TABLE Companies (
    CompanyId INTEGER PRIMARY KEY,
    CompanySName VARCHAR(50),
    IsInvisible INTEGER
);

CREATE TABLE Departments (
    DepartmentId INTEGER PRIMARY KEY,
    DepartmentSName VARCHAR(50)
);

CREATE TABLE Categories (
    CategoryId INTEGER PRIMARY KEY,
    CategorySName VARCHAR(50)
);

CREATE TABLE Employees (
    EmployeeId INTEGER PRIMARY KEY,
    EmployeeCode VARCHAR(50),
    EmployeeName VARCHAR(100),
    EmployeeCodeInDevice VARCHAR(50),
    EmployeeDeviceGroup INTEGER,
    EmployeeRFIDNumber VARCHAR(50),
    EmployeeDevicePassword VARCHAR(50),
    CompanyId INTEGER,
    DepartmentId INTEGER,
    CategoryId INTEGER,
    Status VARCHAR(20),
    Designation VARCHAR(50),
    EmployementType VARCHAR(50),
    CreatedBy INTEGER
);

-- BioType "Fingerprint" or "Face"; BioId is the finger number.
CREATE TABLE EmployeeBio (
    EmployeeId INTEGER,
    BioType VARCHAR(20),
    BioVersion VARCHAR(10),
    BioId INTEGER,
    Bio VARCHAR(4000)
);

CREATE TABLE DeviceLogs (
    DeviceId INTEGER,
    DeviceEmpCode VARCHAR(50),
    LogDate VARCHAR(20),
    DeviceDirection VARCHAR(20),
    PunchDirectionId INTEGER,
    WorkCode VARCHAR(20),
    VerifyMode INTEGER,
    DownloadDate VARCHAR(20)
);
