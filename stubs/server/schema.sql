-- Stand-in for the client's remote SQL Server database: its schema, in MariaDB's dialect.
-- The client reaches it through MySqlConnector (DBProviderEnum.SqlClient) in the database named "MsSql"
-- (the name frmMain.InitDownloadHost and ServerParaHelper give DBManager.GetDBConnStr).
-- Column names follow what the remote helpers in src/Lib/TALVITOR/BLLClient read and write. The master copies
-- of the course content (CourseClass, CourseSubjectType, Course, Chapter, CourseOutline, Subject, Message,
-- Banner) are not here: mirror.py makes them from the client's local schema and seed (src/Data/localdb.sql).
-- start.sh loads this script, then mirror.py's output, then seed.sql.

SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;

DROP TABLE IF EXISTS Customer, SerialCode, LoginLog, ClientInfo, SysPara, OperationLog, BaseItemVersion,
    CoursePackage, UserSubjectHistory, UserSubjectState, UserPaperHistory, UserPaperSubject, UserNote,
    SubjectErrorReport, SimulationLog;

-- ---------------------------------------------------------------- members and licences

CREATE TABLE Customer (
    CustomerId INT AUTO_INCREMENT PRIMARY KEY,
    CusName    VARCHAR(50)  NOT NULL,
    Password   CHAR(64)     NOT NULL,              -- SHA-256 of the UTF-8 password, lower-case hex
    EMail      VARCHAR(100) NOT NULL DEFAULT '',
    Telphone   VARCHAR(20)  NOT NULL DEFAULT '',
    District   VARCHAR(100) NOT NULL DEFAULT '',
    MachineId  VARCHAR(100) NOT NULL DEFAULT '',
    RegTime    DATETIME     NOT NULL,
    UNIQUE KEY UX_Customer_CusName (CusName)
);

-- Registration codes granted to machines. Left empty: the client accepts no serial code.
CREATE TABLE SerialCode (
    SerialCode VARCHAR(64) PRIMARY KEY,
    CourseId   INT NOT NULL,
    MachineId  VARCHAR(100) NOT NULL DEFAULT '',
    CustomerId INT NOT NULL DEFAULT 0,
    ObtainType INT NOT NULL DEFAULT 0,
    RegTime    DATETIME,
    ExpireDate DATETIME
);

CREATE TABLE LoginLog (
    Id         INT AUTO_INCREMENT PRIMARY KEY,
    ClientName VARCHAR(100) NOT NULL DEFAULT '',
    MachineId  VARCHAR(100) NOT NULL DEFAULT '',
    CustomerId INT NOT NULL DEFAULT 0,
    LoginTime  DATETIME NOT NULL
);

-- One row per client computer: when it last downloaded base data, and the versions it holds.
CREATE TABLE ClientInfo (
    ClientName       VARCHAR(100) PRIMARY KEY,
    MachineId        VARCHAR(100) NOT NULL DEFAULT '',
    LastDownloadDate DATETIME,
    BaseVer          VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE SysPara (
    ParaKey   VARCHAR(50) PRIMARY KEY,
    ParaValue VARCHAR(500) NOT NULL DEFAULT ''
);

CREATE TABLE OperationLog (
    Id         INT AUTO_INCREMENT PRIMARY KEY,
    OptName    VARCHAR(50) NOT NULL,
    OptValue   INT NOT NULL DEFAULT 0,
    ClientName VARCHAR(100) NOT NULL DEFAULT '',
    CustomerId INT NOT NULL DEFAULT 0,
    OptTime    DATETIME NOT NULL
);

-- ---------------------------------------------------------------- base items (copied whole into the local tables)
-- BaseCourse: CourseClass + CourseSubjectType; Banner: Banner + Message; Course: Course (tables from mirror.py).

CREATE TABLE BaseItemVersion (
    VerId    INT PRIMARY KEY,
    ItemType VARCHAR(50) NOT NULL,
    CurVer   VARCHAR(50)             -- compared as text with the local version; NULL = not offered
);

-- Course packages (<FileName>.zip on the file server, stubs/server/files) for courses offered per district.
CREATE TABLE CoursePackage (
    CourseId   INT,
    CourseType INT,
    District   VARCHAR(100),
    FileName   VARCHAR(200) NOT NULL,   -- without ".zip"
    PRIMARY KEY (CourseId, CourseType, District)
);

-- ---------------------------------------------------------------- the users' data

CREATE TABLE UserSubjectHistory (
    Id         INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId INT NOT NULL DEFAULT 0,
    MachineId  VARCHAR(100) NOT NULL DEFAULT '',
    CourseId   INT,
    ChapterId  INT,
    SubjectId  INT,
    Kind       INT NOT NULL DEFAULT 0,
    MyAnswer   TEXT,
    IsCorrect  TINYINT(1),
    Score      DECIMAL(10,2) NOT NULL DEFAULT 0,
    LogTime    DATETIME,
    UploadTime DATETIME,
    KEY IX_UserSubjectHistory_Customer (CustomerId, CourseId)
);

CREATE TABLE UserSubjectState (
    CustomerId   INT,
    CourseId     INT,
    SubjectId    INT,
    MyAnswer     TEXT,
    IsCorrect    TINYINT(1),
    IsCollect    TINYINT(1) NOT NULL DEFAULT 0,
    CollectDate  DATETIME,
    IsRemember   TINYINT(1) NOT NULL DEFAULT 0,
    RememberDate DATETIME,
    ErrAddTime   DATETIME,     -- NULL: not in the wrong-question list
    ErrCount     INT,
    ErrStatus    INT,
    UploadTime   DATETIME,
    PRIMARY KEY (CustomerId, SubjectId)
);

CREATE TABLE UserPaperHistory (
    Id           INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId   INT NOT NULL DEFAULT 0,
    MachineId    VARCHAR(100) NOT NULL DEFAULT '',
    LocalPaperId INT NOT NULL,
    CourseId     INT,
    ChapterId    INT NOT NULL DEFAULT 0,
    PaperName    VARCHAR(200),
    TotalScore   DECIMAL(10,2) NOT NULL DEFAULT 0,
    ExamMinutes  INT NOT NULL DEFAULT 0,
    UsedSeconds  INT NOT NULL DEFAULT 0,
    UserScore    DECIMAL(10,2) NOT NULL DEFAULT 0,
    IsDone       TINYINT(1) NOT NULL DEFAULT 0,
    TypeFlag     INT NOT NULL DEFAULT 0,
    OriginalId   INT NOT NULL DEFAULT 0,
    RandomSort   TINYINT(1) NOT NULL DEFAULT 0,
    CreateTime   DATETIME,
    UploadTime   DATETIME,
    KEY IX_UserPaperHistory_Customer (CustomerId, CourseId)
);

CREATE TABLE UserPaperSubject (
    PaperHistoryId INT,
    SubjectId      INT,
    SubjectTypeId  INT,
    Score          DECIMAL(10,2) NOT NULL DEFAULT 0,
    SortNo         INT NOT NULL DEFAULT 0,
    UserAnswer     TEXT,
    IsFinish       TINYINT(1) NOT NULL DEFAULT 0,
    IsCorrect      TINYINT(1),
    GotScore       DECIMAL(10,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (PaperHistoryId, SubjectId)
);

-- Shared notes: only reviewed ones (AuditStatus 1) are shown to other users.
CREATE TABLE UserNote (
    id          INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId  INT NOT NULL DEFAULT 0,
    MachineId   VARCHAR(100) NOT NULL DEFAULT '',
    LocalId     INT NOT NULL DEFAULT 0,     -- the note's id in the uploading client's local database
    SubjectId   INT,
    cnotetext   TEXT,
    dchangedate DATETIME,
    AuditStatus INT NOT NULL DEFAULT 0,     -- 0 waiting for review, 1 shown, 2 refused
    UNIQUE KEY UX_UserNote_Local (MachineId, LocalId),
    KEY IX_UserNote_Subject (SubjectId, AuditStatus)
);

CREATE TABLE SubjectErrorReport (
    Id          INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId  INT NOT NULL DEFAULT 0,
    MachineId   VARCHAR(100) NOT NULL DEFAULT '',
    SubjectId   INT,
    ErrKind     INT NOT NULL DEFAULT 0,
    ErrText     TEXT,
    ReportTime  DATETIME,
    AuditStatus INT NOT NULL DEFAULT 0
);

CREATE TABLE SimulationLog (
    Id            INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId    INT NOT NULL,
    SubClassID    INT NOT NULL,
    questionId    BIGINT NOT NULL,
    content       TEXT,
    Score         DECIMAL(10,2) NOT NULL DEFAULT 0,
    FullMark      DECIMAL(10,2) NOT NULL DEFAULT 0,
    Pingyu        VARCHAR(200) NOT NULL DEFAULT '',
    CreateTime    DATETIME NOT NULL,
    ResultMark    INT NOT NULL DEFAULT 0,
    ResultContent TEXT,
    ResultRemark  VARCHAR(200) NOT NULL DEFAULT '',
    KEY IX_SimulationLog_Customer (CustomerId, SubClassID)
);

SET FOREIGN_KEY_CHECKS = 1;
