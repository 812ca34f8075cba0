-- Stand-in for the client's remote SQL Server database: its schema, in MariaDB's dialect.
-- The client reaches it through MySqlConnector (DBProviderEnum.SqlClient) in the database named "MsSql"
-- (the name frmMain.InitDownloadHost and ServerParaHelper give DBManager.GetDBConnStr).
-- Column names follow what the remote helpers in src/Lib/TALVITOR/BLLClient read and write; the master
-- course tables have the same columns as the client's local tables (src/Data/localdb.sql) plus ChangeDate.
-- start.sh loads this script, then seed.sql.

SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;

DROP TABLE IF EXISTS Customer, SerialCode, LoginLog, ClientInfo, SysPara, OperationLog, BaseItemVersion,
    CourseClass, CourseSubjectType, Course, Message, Banner, Chapter, CourseOutline, Subject, CoursePackage,
    UserSubjectHistory, UserSubjectState, UserPaperHistory, UserPaperSubject, UserNote, SubjectErrorReport,
    SimulationLog;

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

CREATE TABLE BaseItemVersion (
    VerId    INT PRIMARY KEY,
    ItemType VARCHAR(50) NOT NULL,   -- BaseCourse: CourseClass + CourseSubjectType; Banner: Banner + Message; Course: Course
    CurVer   VARCHAR(50)             -- compared as text with the local version; NULL = not offered
);

CREATE TABLE CourseClass (
    ClassID       INT PRIMARY KEY,
    ParentClassID INT NOT NULL DEFAULT 0,
    ClassName     VARCHAR(100),
    ClassMiniPic  MEDIUMBLOB,
    SortNo        INT NOT NULL DEFAULT 0
);

CREATE TABLE CourseSubjectType (
    CourseId      INT,
    SubjectTypeId INT,
    TypeName      VARCHAR(50),
    TypeTitle     VARCHAR(100),
    DefaultScore  DECIMAL(10,2) NOT NULL DEFAULT 1,
    PRIMARY KEY (CourseId, SubjectTypeId)
);

CREATE TABLE Course (
    CourseId          INT PRIMARY KEY,
    ClassID           INT,
    SubClassID        INT,
    CourseName        VARCHAR(200),
    CourseCode        VARCHAR(50),
    CourseGUID        VARCHAR(50),
    SerialCode        VARCHAR(64) NOT NULL DEFAULT '',   -- '' = free course, no registration
    BookTypeId        INT NOT NULL DEFAULT 0,             -- 14 = book
    CourseImage       MEDIUMBLOB,
    RetailPrice       INT NOT NULL DEFAULT 0,
    FactPrice         INT NOT NULL DEFAULT 0,
    BuyCount          INT NOT NULL DEFAULT 0,
    AllowTest         TINYINT(1) NOT NULL DEFAULT 1,
    IsPaper           TINYINT(1) NOT NULL DEFAULT 0,
    HasDistrict       TINYINT(1) NOT NULL DEFAULT 0,      -- 1: content per district, downloaded as a package
    IsSelfSubject     TINYINT(1) NOT NULL DEFAULT 0,
    SortNo            INT NOT NULL DEFAULT 0
);

CREATE TABLE Message (
    MessageID      INT PRIMARY KEY,
    CourseId       INT NOT NULL DEFAULT 0,   -- 0: every course
    MessageSubject VARCHAR(200),
    Content        TEXT,
    SysDate        DATETIME
);

CREATE TABLE Banner (
    BannerId  INT PRIMARY KEY,
    ImageData MEDIUMBLOB,
    ADLink    VARCHAR(500) NOT NULL DEFAULT '',
    PhotoFile MEDIUMBLOB
);

-- ---------------------------------------------------------------- master course content (downloaded per course by change date)

CREATE TABLE Chapter (
    ChapterId    INT PRIMARY KEY,
    CourseId     INT NOT NULL,
    ParentId     INT NOT NULL DEFAULT 0,
    ChapterCode  VARCHAR(50),
    ChapterName  VARCHAR(200),
    SortNo       INT NOT NULL DEFAULT 0,
    ChapterType  INT NOT NULL DEFAULT 0,
    District     VARCHAR(100) NOT NULL DEFAULT '',
    DistrictCode VARCHAR(50) NOT NULL DEFAULT '',   -- '' = every district
    AllowTest    TINYINT(1) NOT NULL DEFAULT 1,
    ExamMinutes  INT NOT NULL DEFAULT 0,
    PaperId      INT NOT NULL DEFAULT 0,
    CanSelect    TINYINT(1) NOT NULL DEFAULT 1,
    IsKongJi     TINYINT(1) NOT NULL DEFAULT 0,
    CourseWareId INT NOT NULL DEFAULT 0,
    LevelNum     INT NOT NULL DEFAULT 1,
    ChangeDate   DATETIME NOT NULL DEFAULT '2024-03-01 00:00:00',
    KEY IX_Chapter_Course (CourseId, ChangeDate)
);

CREATE TABLE CourseOutline (
    CourseOutlineId INT PRIMARY KEY,
    CourseId        INT NOT NULL,
    OutlineCode     VARCHAR(50),
    OutlineTitle    VARCHAR(200),
    DistrictName    VARCHAR(100) NOT NULL DEFAULT '',
    DistrictID      VARCHAR(50) NOT NULL DEFAULT '',   -- '' = every district
    IsPublic        TINYINT(1) NOT NULL DEFAULT 1,
    ItemID          INT NOT NULL DEFAULT 2,
    ItemUrl         TEXT,
    ItemLong        MEDIUMTEXT,
    ChangeDate      DATETIME NOT NULL DEFAULT '2024-03-01 00:00:00',
    KEY IX_CourseOutline_Course (CourseId, ChangeDate)
);

CREATE TABLE Subject (
    SubjectId           INT PRIMARY KEY,
    CourseId            INT NOT NULL,
    ChapterId           INT,
    ChapterCaption      VARCHAR(200),
    SubjectTypeId       INT,
    TypeTitle           VARCHAR(100),
    Title               TEXT,
    Question            TEXT,
    Answer              TEXT,
    AnswerCount         INT NOT NULL DEFAULT 0,
    Analysis            TEXT,
    Score               DECIMAL(10,2) NOT NULL DEFAULT 0,
    State               INT NOT NULL DEFAULT 7,
    Kind                INT NOT NULL DEFAULT 0,
    CaseId              INT NOT NULL DEFAULT 0,
    AsType              INT NOT NULL DEFAULT 0,
    Rds                 INT NOT NULL DEFAULT 0,
    ItemType            INT,
    District            VARCHAR(100) NOT NULL DEFAULT '',
    AreaId              INT NOT NULL DEFAULT 0,           -- 0 = every district
    IsFree              TINYINT(1) NOT NULL DEFAULT 1,
    SortNo              INT NOT NULL DEFAULT 0,
    SubjectCode         VARCHAR(50),
    KindCode            VARCHAR(50),
    DifficultyLevel     INT NOT NULL DEFAULT 0,
    XingheId            INT NOT NULL DEFAULT 0,
    SubjectErrorTopicID INT NOT NULL DEFAULT 0,
    ErrorTopicId        INT NOT NULL DEFAULT 0,
    KindOrder           INT NOT NULL DEFAULT 0,
    ClassCode           VARCHAR(50),
    F3                  VARCHAR(200),
    UsedCount           INT NOT NULL DEFAULT 0,
    RightCount          INT NOT NULL DEFAULT 0,
    ErrorCount          INT NOT NULL DEFAULT 0,
    ContrastDanger      INT NOT NULL DEFAULT 0,
    TitleIndex          INT NOT NULL DEFAULT 0,
    TitleCount          INT NOT NULL DEFAULT 0,
    ExamTime            INT NOT NULL DEFAULT 0,
    D1 TEXT, D2 TEXT, D3 TEXT, D4 TEXT, D5 TEXT, D6 TEXT, D7 TEXT, D8 TEXT,
    D9 TEXT, D10 TEXT, D11 TEXT, D12 TEXT, D13 TEXT, D14 TEXT, D15 TEXT, D16 TEXT,
    DetailComment       TEXT,
    ChangeDate          DATETIME NOT NULL DEFAULT '2024-03-01 00:00:00',
    KEY IX_Subject_Course (CourseId, ChangeDate)
);

-- Course packages (zip files on the file server, see start.sh) for district courses.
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
