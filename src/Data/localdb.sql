-- Local database of the client: schema and seed (SQLite dialect).
-- The build turns this script into the database file the client opens (FileHelper.GetFullFileName("<数据库文件>"),
-- i.e. the file "<数据库文件>" in the program folder). Column types follow the Access types the client
-- reads: INT -> Int32, BIT -> Boolean, DECIMAL -> Decimal, DATETIME -> DateTime, TEXT -> String, IMAGE -> Byte[].
-- Text fields that the client passes through DecryptToString are stored as plain text.
-- Subject type ids (SubjectTypeId, TALVITOR.Entity.SubjectType): 0 single choice, 1 multiple choice,
-- 2 judge, 3 indefinite choice, 4 fill-in, 5 short answer, 6 composite.

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-- ---------------------------------------------------------------- settings and hosts

CREATE TABLE Setting (
    SettingKey   TEXT PRIMARY KEY COLLATE NOCASE,
    SettingValue TEXT,
    ValueType    TEXT NOT NULL DEFAULT 'string'   -- string, int, decimal, bool
);

CREATE TABLE HostList (
    HostId      INTEGER PRIMARY KEY AUTOINCREMENT,
    host        TEXT,
    port        INT,          -- <= 0: default port
    db_user     TEXT,         -- empty: default user
    db_password TEXT,
    IsSelected  BIT NOT NULL DEFAULT 0   -- 1: host chosen by the user (GetHost)
);

CREATE TABLE BaseItemVersion (
    VerId    INT PRIMARY KEY,
    ItemType TEXT,            -- BaseCourse, Banner, Course
    CurVer   TEXT             -- '' = not downloaded yet
);

-- ---------------------------------------------------------------- courses

CREATE TABLE CourseClass (
    ClassID       INT PRIMARY KEY,
    ParentClassID INT NOT NULL DEFAULT 0,   -- 0: top-level class
    ClassName     TEXT,
    ClassMiniPic  IMAGE,
    SortNo        INT NOT NULL DEFAULT 0
);

CREATE TABLE Course (
    CourseId          INT PRIMARY KEY,
    ClassID           INT,
    SubClassID        INT,
    CourseName        TEXT,
    CourseCode        TEXT,
    CourseGUID        TEXT,
    SerialCode        TEXT NOT NULL DEFAULT '',   -- '' = free course, no registration
    BookTypeId        INT NOT NULL DEFAULT 0,     -- 14 = book
    CourseImage       IMAGE,
    RetailPrice       INT NOT NULL DEFAULT 0,
    FactPrice         INT NOT NULL DEFAULT 0,
    BuyCount          INT NOT NULL DEFAULT 0,
    AllowTest         BIT NOT NULL DEFAULT 1,
    IsMine            BIT NOT NULL DEFAULT 0,
    IsPaper           BIT NOT NULL DEFAULT 0,
    HasDistrict       BIT NOT NULL DEFAULT 0,
    IsSelfSubject     BIT NOT NULL DEFAULT 0,
    IsMyPractice      BIT NOT NULL DEFAULT 0,
    NeedCorrect       BIT NOT NULL DEFAULT 0,
    ChapterChangeDate DATETIME,
    OutlineChangeDate DATETIME,
    SubjectChangeDate DATETIME,
    SortNo            INT NOT NULL DEFAULT 0,
    PaperScore        DECIMAL NOT NULL DEFAULT 0,  -- built paper: reference total score (0 = setting 当前作业卷参考满分)
    PaperMinutes      INT NOT NULL DEFAULT 0       -- built paper: time limit in minutes (0 = setting 当前作业卷考试时间限制)
);

CREATE TABLE CourseImg (
    ImgName TEXT,
    ImgKey  TEXT,             -- 'logoFile', <name>_logo2
    ImgData IMAGE,
    PRIMARY KEY (ImgName, ImgKey)
);

CREATE TABLE CourseSubjectType (
    CourseId      INT,        -- 0: default scores of all courses
    SubjectTypeId INT,
    TypeName      TEXT,
    TypeTitle     TEXT,
    DefaultScore  DECIMAL NOT NULL DEFAULT 1,
    PaperItemNum  INT NOT NULL DEFAULT 0,     -- questions of this type in a built paper (0 = type not drawn)
    PRIMARY KEY (CourseId, SubjectTypeId)
);

CREATE TABLE Chapter (
    ChapterId    INT PRIMARY KEY,
    CourseId     INT,
    ParentId     INT NOT NULL DEFAULT 0,   -- 0: root chapter
    ChapterCode  TEXT,                     -- hierarchical: a child's code starts with its parent's
    ChapterName  TEXT,
    SortNo       INT NOT NULL DEFAULT 0,
    ChapterType  INT NOT NULL DEFAULT 0,   -- 1: exam chapter
    District     TEXT NOT NULL DEFAULT '',
    DistrictCode TEXT NOT NULL DEFAULT '',
    AllowTest    BIT NOT NULL DEFAULT 1,
    ExamMinutes  INT NOT NULL DEFAULT 0,
    PaperId      INT NOT NULL DEFAULT 0,
    CanSelect    BIT NOT NULL DEFAULT 1,
    IsKongJi     BIT NOT NULL DEFAULT 0,
    CourseWareId INT NOT NULL DEFAULT 0,
    LevelNum     INT NOT NULL DEFAULT 1,
    ChangeDate   DATETIME
);

CREATE TABLE CourseOutline (
    CourseOutlineId INT PRIMARY KEY,
    CourseId        INT,
    OutlineCode     TEXT,
    OutlineTitle    TEXT,
    DistrictName    TEXT NOT NULL DEFAULT '',
    DistrictID      TEXT NOT NULL DEFAULT '',
    IsPublic        BIT NOT NULL DEFAULT 1,
    ItemID          INT NOT NULL DEFAULT 2,   -- 0 URL, 1 HTML, other: text
    ItemUrl         TEXT,
    ItemLong        TEXT
);

-- ---------------------------------------------------------------- questions

CREATE TABLE Subject (
    ID                  INT PRIMARY KEY,
    CourseId            INT,
    ChapterId           INT,
    ChapterCaption      TEXT,
    SubjectTypeId       INT,
    TypeTitle           TEXT,
    Title               TEXT,     -- stem
    Question            TEXT,     -- options, "A.xx B.xx ..."
    Answer              TEXT,     -- choices "A." / "A.C.", judge 对/错, fill-in keywords joined by ','
    AnswerCount         INT NOT NULL DEFAULT 0,
    Analysis            TEXT,
    Score               DECIMAL NOT NULL DEFAULT 0,   -- 0: default score of the type
    State               INT NOT NULL DEFAULT 7,
    Kind                INT NOT NULL DEFAULT 0,
    CaseId              INT NOT NULL DEFAULT 0,
    AsType              INT NOT NULL DEFAULT 0,
    Rds                 INT NOT NULL DEFAULT 0,
    ItemType            INT,
    District            TEXT NOT NULL DEFAULT '',
    AreaId              INT NOT NULL DEFAULT 0,
    IsFree              BIT NOT NULL DEFAULT 1,
    SortNo              INT NOT NULL DEFAULT 0,
    SubjectCode         TEXT,
    KindCode            TEXT,
    DifficultyLevel     INT NOT NULL DEFAULT 0,
    XingheId            INT NOT NULL DEFAULT 0,
    SubjectErrorTopicID INT NOT NULL DEFAULT 0,
    ErrorTopicId        INT NOT NULL DEFAULT 0,
    KindOrder           INT NOT NULL DEFAULT 0,
    ClassCode           TEXT,
    F3                  TEXT,
    UsedCount           INT NOT NULL DEFAULT 0,
    RightCount          INT NOT NULL DEFAULT 0,
    ErrorCount          INT NOT NULL DEFAULT 0,
    ContrastDanger      INT NOT NULL DEFAULT 0,
    TitleIndex          INT NOT NULL DEFAULT 0,
    TitleCount          INT NOT NULL DEFAULT 0,
    ExamTime            INT NOT NULL DEFAULT 0,
    D1 TEXT, D2 TEXT, D3 TEXT, D4 TEXT, D5 TEXT, D6 TEXT, D7 TEXT, D8 TEXT, D9 TEXT,
    D10 TEXT, D11 TEXT, D12 TEXT, D13 TEXT, D14 TEXT, D15 TEXT, D16 TEXT, D17 TEXT,
    FullInfoFLAG        INT NOT NULL DEFAULT 1,   -- 0 pending, 2 downloading, 1 done
    DetailComment       TEXT,
    -- the user's state
    MyAnswer            TEXT,
    IsCorrect           BIT,
    IsCollect           BIT NOT NULL DEFAULT 0,
    CollectDate         DATETIME,
    IsRemember          BIT NOT NULL DEFAULT 0,
    RememberDate        DATETIME,
    AnswerDate          DATETIME     -- when MyAnswer was last stored
);

-- ---------------------------------------------------------------- the user's records

CREATE TABLE UserLog (
    LogId     INTEGER PRIMARY KEY AUTOINCREMENT,
    CourseId  INT,
    ChapterId INT,
    SubjectId INT,
    kind      INT NOT NULL DEFAULT 0,   -- 0 practice, 1 test
    MyAnswer  TEXT,
    IsCorrect BIT,
    Score     DECIMAL NOT NULL DEFAULT 0,
    LogTime   DATETIME,
    Uploaded  BIT NOT NULL DEFAULT 0
);

CREATE TABLE tb_SubjectError (
    SubjectID INT,
    CourseID  INT,
    AddTime   DATETIME,
    ErrCount  INT NOT NULL DEFAULT 1,
    ErrStatus INT NOT NULL DEFAULT 0,
    PRIMARY KEY (SubjectID, CourseID)
);

CREATE TABLE UserNote (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    SubjectId   INT,
    cnotetext   TEXT,
    dchangedate DATETIME,
    Uploaded    BIT NOT NULL DEFAULT 0,
    AuditStatus INT NOT NULL DEFAULT 0
);

CREATE TABLE SubjectErrorReport (
    Id          INTEGER PRIMARY KEY AUTOINCREMENT,
    SubjectId   INT,
    ErrKind     INT NOT NULL DEFAULT 0,
    ErrText     TEXT,
    ReportTime  DATETIME,
    AuditStatus INT NOT NULL DEFAULT 0
);

CREATE TABLE Paper (
    PaperId     INTEGER PRIMARY KEY AUTOINCREMENT,
    CourseId    INT,
    ChapterId   INT NOT NULL DEFAULT 0,   -- 0: built by the user
    PaperName   TEXT,
    TotalScore  DECIMAL NOT NULL DEFAULT 0,
    ExamMinutes INT NOT NULL DEFAULT 0,
    UsedSeconds INT NOT NULL DEFAULT 0,
    UserScore   DECIMAL NOT NULL DEFAULT 0,
    IsDone      BIT NOT NULL DEFAULT 0,
    TypeFlag    INT NOT NULL DEFAULT 0,
    OriginalId  INT NOT NULL DEFAULT 0,
    RandomSort  BIT NOT NULL DEFAULT 0,
    CreateTime  DATETIME
);

CREATE TABLE PaperSubject (
    PaperId       INT,
    SubjectId     INT,
    SubjectTypeId INT,
    Score         DECIMAL NOT NULL DEFAULT 0,
    SortNo        INT NOT NULL DEFAULT 0,
    UserAnswer    TEXT,
    IsFinish      BIT NOT NULL DEFAULT 0,
    IsCorrect     BIT,
    GotScore      DECIMAL NOT NULL DEFAULT 0,
    PRIMARY KEY (PaperId, SubjectId)
);

CREATE TABLE CourseUserState (
    CourseId          INT PRIMARY KEY,
    LastChapterId     INT NOT NULL DEFAULT 0,
    LastSubjectId     INT NOT NULL DEFAULT 0,
    ShowMode          INT NOT NULL DEFAULT 0,
    TestMode          INT NOT NULL DEFAULT 0,
    TestSelectChapter INT NOT NULL DEFAULT 0,
    TestState         INT NOT NULL DEFAULT 0
);

-- ---------------------------------------------------------------- messages, banners, grants, downloads

CREATE TABLE Message (
    MessageID      INT PRIMARY KEY,
    CourseId       INT NOT NULL DEFAULT 0,
    MessageSubject TEXT,
    Content        TEXT,
    SysDate        DATETIME
);

CREATE TABLE MessageRead (
    MessageID INT PRIMARY KEY,
    ReadTime  DATETIME
);

CREATE TABLE Banner (
    BannerId  INT PRIMARY KEY,
    ImageData IMAGE,
    ADLink    TEXT,
    PhotoFile IMAGE,
    IsRead    BIT NOT NULL DEFAULT 0
);

CREATE TABLE CourseGrant (
    CourseId   INT,
    MachineId  TEXT,
    ObtainType INT,
    RegCode    TEXT,
    GrantTime  DATETIME
);

CREATE TABLE DownloadLog (
    CourseId     INT,
    FileID       INT,
    SubjectId    INT,
    DownloadSate TEXT,
    HostID       INT,
    StartTime    DATETIME,
    EndTime      DATETIME
);

-- ================================================================ seed

-- Settings read through CusSettingHelper (GetValue keeps the ValueType).
INSERT INTO Setting (SettingKey, SettingValue, ValueType) VALUES
    ('QueryFont', '', 'string'),
    ('QueryFontSize', '11', 'int'),
    ('QueryBackColor', '0', 'int'),
    ('QueryForeColor', '0', 'int'),
    ('SubjectFont', '', 'string'),
    ('SubjectFontSize', '11', 'int'),
    ('SubjectBackColor', '0', 'int'),
    ('SubjectForeColor', '0', 'int'),
    ('CloseSubjectInvoice', '0', 'bool'),
    ('ShowTitle', '1', 'bool'),
    ('MoveNextSubjectType', '0', 'int'),
    ('MultiGuessDeductPoints', '0.5', 'decimal'),
    ('downloadsubject', '1', 'string'),
    ('CustomCaption', '', 'string'),
    ('logoFile', '', 'string'),
    ('LogoWidth', '247', 'int'),
    -- links (home page, customer service, About's home page, the menu's account page): the file-server stand-in
    ('QQ_Last', 'http://127.0.0.1:8765/', 'string'),
    ('Service_QQ', 'http://127.0.0.1:8765/', 'string'),
    ('AboutUs', 'http://127.0.0.1:8765/', 'string'),
    ('ShowOperationMenu_Account', 'http://127.0.0.1:8765/', 'string'),
    ('PicADLocationX', '247', 'int'),
    ('PicADLocationY', '8', 'int'),
    ('PicADWidth', '396', 'int'),
    ('PicADHeight', '71', 'int'),
    ('PicADTopStyle', '0', 'int'),
    ('UserId', '0', 'string'),
    ('ShowName', '', 'string'),
    ('District', '', 'string'),
    ('EXAM_ORG_UNITS', '', 'string'),
    ('当前作业卷参考满分', '140', 'string'),
    ('当前作业卷考试时间限制', '150', 'string'),
    ('TestCountOneDay_1', '20', 'int'),
    -- CourseHelper.CheckDBState: the local database holds no DB_PUBLIC store, so its public chapter data needs no repair
    ('DBPublicOBJ.DB_PUBLIC_CHAPTER', '1', 'bool'),
    -- remote database: parameter group and encryption (0 = stored in plain text), default connection
    ('RemoteGroup', '', 'string'),
    ('RemoteEncryptSettings', '0', 'int'),
    ('ServerDBHost', '127.0.0.1', 'string'),
    ('ServerDBPort', '3306', 'int'),
    ('ServerDBUser', 'mellaza', 'string'),
    ('ServerDBPassword', 'mellaza', 'string');

INSERT INTO HostList (host, port, db_user, db_password, IsSelected) VALUES
    ('127.0.0.1', 3306, 'mellaza', 'mellaza', 0);

INSERT INTO BaseItemVersion (VerId, ItemType, CurVer) VALUES
    (1, 'BaseCourse', ''),
    (2, 'Banner', ''),
    (3, 'Course', '');

-- Classes: top-level classes have ParentClassID 0. One icon is a blank 32x32 placeholder, the others use the default icon.
INSERT INTO CourseClass (ClassID, ParentClassID, ClassName, ClassMiniPic, SortNo) VALUES
    (1, 0, '公务员考试', X'89504E470D0A1A0A0000000D4948445200000020000000200802000000FC18EDA3000000264944415478DAEDCD310D00000C03A0FA37DDAAD8B1040C901E8B402010080402814020F8120C8B55F4A6DB08713D0000000049454E44AE426082', 1),
    (2, 0, '会计职称', NULL, 2),
    (3, 0, '计算机等级', NULL, 3),
    (11, 1, '行政职业能力测验', NULL, 1),
    (12, 1, '申论', NULL, 2),
    (21, 2, '初级会计', NULL, 1),
    (22, 2, '中级会计', NULL, 2),
    (31, 3, '二级办公软件', NULL, 1);

-- Courses: 1, 3 and 4 are free (no serial code); 2 needs registration and allows no trial; 4 is a book (BookTypeId 14).
INSERT INTO Course (CourseId, ClassID, SubClassID, CourseName, CourseCode, CourseGUID, SerialCode, BookTypeId, RetailPrice, FactPrice, BuyCount, AllowTest, IsMine, ChapterChangeDate, OutlineChangeDate, SubjectChangeDate, SortNo) VALUES
    (1, 1, 11, '行测基础练习', 'XC01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E01', '', 0, 0, 0, 128, 1, 0, '2024-03-01 00:00:00', '2024-03-01 00:00:00', '2024-03-01 00:00:00', 1),
    (2, 1, 12, '申论真题精练', 'SL01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E02', 'SL01-COURSE', 0, 98, 68, 56, 0, 0, '2024-03-01 00:00:00', '2024-03-01 00:00:00', '2024-03-01 00:00:00', 2),
    (3, 2, 21, '初级会计实务练习', 'KJ01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E03', '', 0, 0, 0, 77, 1, 0, '2024-03-01 00:00:00', '2024-03-01 00:00:00', '2024-03-01 00:00:00', 1),
    (4, 2, 21, '经济法基础电子教材', 'KJ02', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E04', '', 14, 0, 0, 31, 1, 0, '2024-03-01 00:00:00', '2024-03-01 00:00:00', '2024-03-01 00:00:00', 2);

-- Question types: CourseId 0 holds the default score of each type.
INSERT INTO CourseSubjectType (CourseId, SubjectTypeId, TypeName, TypeTitle, DefaultScore) VALUES
    (0, 0, '单选题', '单项选择题', 1),
    (0, 1, '多选题', '多项选择题', 2),
    (0, 2, '判断题', '判断题', 1),
    (0, 3, '不定项', '不定项选择题', 2),
    (0, 4, '填空题', '填空题', 2),
    (0, 5, '简答题', '简答题', 5),
    (0, 6, '综合题', '综合题', 10),
    (1, 0, '单选题', '单项选择题', 1),
    (1, 1, '多选题', '多项选择题', 2),
    (1, 2, '判断题', '判断题', 1),
    (1, 3, '不定项', '不定项选择题', 2),
    (1, 4, '填空题', '填空题', 2),
    (1, 5, '简答题', '简答题', 5),
    (1, 6, '综合题', '综合题', 10),
    (2, 5, '简答题', '归纳概括题', 10),
    (2, 6, '综合题', '大作文', 40),
    (3, 0, '单选题', '单项选择题', 1),
    (3, 1, '多选题', '多项选择题', 2),
    (3, 2, '判断题', '判断题', 1),
    (4, 0, '单选题', '单项选择题', 1),
    (4, 2, '判断题', '判断题', 1);

-- Chapter trees (codes: a child's code starts with its parent's code).
INSERT INTO Chapter (ChapterId, CourseId, ParentId, ChapterCode, ChapterName, SortNo, ChapterType, ExamMinutes, LevelNum, ChangeDate) VALUES
    (100, 1, 0,   '01',   '第一章 言语理解与表达', 1, 0, 30, 1, '2024-03-01 00:00:00'),
    (101, 1, 100, '0101', '第一节 片段阅读', 1, 0, 15, 2, '2024-03-01 00:00:00'),
    (102, 1, 100, '0102', '第二节 逻辑填空', 2, 0, 15, 2, '2024-03-01 00:00:00'),
    (110, 1, 0,   '02',   '第二章 判断推理', 2, 0, 30, 1, '2024-03-01 00:00:00'),
    (111, 1, 110, '0201', '第一节 定义判断', 1, 0, 15, 2, '2024-03-01 00:00:00'),
    (120, 1, 0,   '03',   '第三章 综合测验', 3, 1, 60, 1, '2024-03-01 00:00:00'),
    (200, 2, 0,   '01',   '第一章 归纳概括', 1, 0, 40, 1, '2024-03-01 00:00:00'),
    (201, 2, 200, '0101', '第一节 单一题', 1, 0, 20, 2, '2024-03-01 00:00:00'),
    (210, 2, 0,   '02',   '第二章 文章写作', 2, 0, 60, 1, '2024-03-01 00:00:00'),
    (300, 3, 0,   '01',   '第一章 会计概述', 1, 0, 30, 1, '2024-03-01 00:00:00'),
    (301, 3, 300, '0101', '第一节 会计要素', 1, 0, 15, 2, '2024-03-01 00:00:00'),
    (302, 3, 300, '0102', '第二节 会计等式', 2, 0, 15, 2, '2024-03-01 00:00:00'),
    (400, 4, 0,   '01',   '第一章 总论', 1, 0, 30, 1, '2024-03-01 00:00:00'),
    (401, 4, 400, '0101', '第一节 法律基础', 1, 0, 15, 2, '2024-03-01 00:00:00');

-- Outline of the book course (ItemID 1 = HTML, 2 = text).
INSERT INTO CourseOutline (CourseOutlineId, CourseId, OutlineCode, OutlineTitle, IsPublic, ItemID, ItemUrl, ItemLong) VALUES
    (1, 4, '01',   '第一章 总论', 1, 1, '', '<h3>第一章 总论</h3><p>本章介绍法律的概念、法律关系与法律事实。</p>'),
    (2, 4, '0101', '第一节 法律基础', 1, 1, '', '<p>法律关系由主体、内容和客体三个要素构成。</p>'),
    (3, 4, '0102', '第二节 法律责任', 1, 2, '', '法律责任分为民事责任、行政责任和刑事责任。');

-- Questions. Course 1 has one question of every type.
INSERT INTO Subject (ID, CourseId, ChapterId, ChapterCaption, SubjectTypeId, TypeTitle, Title, Question, Answer, AnswerCount, Analysis, Score, IsFree, SortNo, SubjectCode) VALUES
    (1001, 1, 101, '第一节 片段阅读', 0, '单选题',
        '“守株待兔”这一成语最能说明的道理是：',
        'A.勤劳致富 B.不劳而获的侥幸心理不可取 C.机会总是留给有准备的人 D.坚持就是胜利',
        'B.', 4, '成语讽刺把偶然当作必然、心存侥幸的做法，选项二符合题意。', 1, 1, 1, 'S1001'),
    (1002, 1, 101, '第一节 片段阅读', 1, '多选题',
        '下列属于我国四大名著的有：',
        'A.《红楼梦》 B.《儒林外史》 C.《西游记》 D.《聊斋志异》',
        'A.C.', 4, '四大名著为《红楼梦》《西游记》《水浒传》《三国演义》。', 2, 1, 2, 'S1002'),
    (1003, 1, 102, '第二节 逻辑填空', 2, '判断题',
        '“差强人意”的意思是很不让人满意。',
        '正确 错误',
        '错', 2, '“差强人意”指大体上还能使人满意。', 1, 1, 1, 'S1003'),
    (1004, 1, 102, '第二节 逻辑填空', 3, '不定项',
        '下列词语中，书写正确的是：',
        'A.一筹莫展 B.迫不急待 C.再接再厉 D.默守成规',
        'A.C.', 4, '“迫不及待”“墨守成规”书写有误。', 2, 1, 2, 'S1004'),
    (1005, 1, 111, '第一节 定义判断', 4, '填空题',
        '我国的根本政治制度是______制度。',
        '',
        '人民代表大会', 0, '人民代表大会制度是我国的根本政治制度。', 2, 1, 1, 'S1005'),
    (1006, 1, 111, '第一节 定义判断', 5, '简答题',
        '简述定义判断题的一般解题步骤。',
        '',
        '读题干,找关键词,逐项比对', 0, '先读定义，抓住主体、条件等关键信息，再逐项与选项比对。', 5, 1, 2, 'S1006'),
    (1007, 1, 120, '第三章 综合测验', 6, '综合题',
        '阅读材料，概括社区治理中“网格化管理”的主要做法，并谈谈你的看法。',
        '',
        '划分网格,专人负责,信息共享,及时处置', 0, '要点：划分网格、配备专人、信息共享、问题及时处置；看法言之成理即可。', 10, 0, 1, 'S1007'),
    (1008, 1, 120, '第三章 综合测验', 0, '单选题',
        '“一带一路”倡议提出的年份是：',
        'A.二〇一一年 B.二〇一二年 C.二〇一三年 D.二〇一四年',
        'C.', 4, '该倡议于二〇一三年提出。', 1, 0, 2, 'S1008'),
    (2001, 2, 201, '第一节 单一题', 5, '简答题',
        '根据给定材料，概括当前农村养老面临的主要问题。',
        '',
        '养老资金不足,服务设施缺乏,专业人员短缺', 0, '从资金、设施、人员三方面概括。', 10, 1, 1, 'S2001'),
    (2002, 2, 210, '第二章 文章写作', 6, '综合题',
        '以“基层治理现代化”为话题，自拟题目写一篇议论文。',
        '',
        '观点明确,论证充分,结构完整', 0, '按观点、论证、结构三方面评分。', 40, 0, 1, 'S2002'),
    (3001, 3, 301, '第一节 会计要素', 0, '单选题',
        '下列各项中，属于资产要素的是：',
        'A.短期借款 B.应收账款 C.实收资本 D.主营业务收入',
        'B.', 4, '应收账款是企业拥有的债权，属于资产。', 1, 1, 1, 'S3001'),
    (3002, 3, 301, '第一节 会计要素', 1, '多选题',
        '下列各项中，属于负债要素的有：',
        'A.应付账款 B.预收账款 C.预付账款 D.短期借款',
        'A.B.D.', 4, '预付账款属于资产。', 2, 1, 2, 'S3002'),
    (3003, 3, 302, '第二节 会计等式', 2, '判断题',
        '资产＝负债＋所有者权益是最基本的会计等式。',
        '正确 错误',
        '对', 2, '这是会计恒等式。', 1, 1, 1, 'S3003'),
    (4001, 4, 401, '第一节 法律基础', 0, '单选题',
        '法律关系的三个要素不包括：',
        'A.主体 B.内容 C.客体 D.程序',
        'D.', 4, '法律关系由主体、内容、客体构成。', 1, 1, 1, 'S4001'),
    (4002, 4, 401, '第一节 法律基础', 2, '判断题',
        '法律事实分为法律事件和法律行为。',
        '正确 错误',
        '对', 2, '法律事实按是否以人的意志为转移分为事件和行为。', 1, 1, 2, 'S4002');

-- Paper templates (CourseHelper.GetSubjectTypesOfPaper / CalcSubjectCountForBeforeBuildPaper / BuildNewPaper):
-- questions drawn per type and the paper's reference total and time limit.
UPDATE CourseSubjectType SET PaperItemNum = 1 WHERE CourseId = 1 AND SubjectTypeId IN (0, 1, 2, 3, 4, 5);
UPDATE CourseSubjectType SET PaperItemNum = 3 WHERE CourseId = 3 AND SubjectTypeId = 0;
UPDATE CourseSubjectType SET PaperItemNum = 2 WHERE CourseId = 3 AND SubjectTypeId IN (1, 2);
UPDATE Course SET PaperScore = 13, PaperMinutes = 30 WHERE CourseId = 1;
UPDATE Course SET PaperScore = 9, PaperMinutes = 20 WHERE CourseId = 3;

-- Course 2 needs registration: its first chapter is open for trial, the second is not (LoadMyDoneResult.bAllowTest).
UPDATE Chapter SET AllowTest = 0 WHERE ChapterId = 210;

-- More questions for course 3, so that papers can be drawn per type (3 single, 2 multiple, 2 judge) from
-- chapter 300 and its sections, while section 302 alone is too small for a chapter paper.
INSERT INTO Subject (ID, CourseId, ChapterId, ChapterCaption, SubjectTypeId, TypeTitle, Title, Question, Answer, AnswerCount, Analysis, Score, IsFree, SortNo, SubjectCode) VALUES
    (3004, 3, 301, '第一节 会计要素', 0, '单选题',
        '下列各项中，属于所有者权益要素的是：',
        'A.应付职工薪酬 B.原材料 C.盈余公积 D.预付账款',
        'C.', 4, '盈余公积属于所有者权益。', 1, 1, 3, 'S3004'),
    (3005, 3, 301, '第一节 会计要素', 0, '单选题',
        '企业销售商品取得的收入属于：',
        'A.收入 B.利得 C.资产 D.负债',
        'A.', 4, '日常活动形成的经济利益流入是收入。', 1, 1, 4, 'S3005'),
    (3006, 3, 302, '第二节 会计等式', 0, '单选题',
        '以银行存款偿还短期借款，会计等式两边：',
        'A.同增 B.同减 C.一增一减 D.不变',
        'B.', 4, '资产与负债同时减少。', 1, 1, 2, 'S3006'),
    (3007, 3, 301, '第一节 会计要素', 1, '多选题',
        '下列各项中，属于流动资产的有：',
        'A.库存现金 B.应收账款 C.固定资产 D.存货',
        'A.B.D.', 4, '固定资产属于非流动资产。', 2, 1, 5, 'S3007'),
    (3008, 3, 302, '第二节 会计等式', 1, '多选题',
        '下列经济业务中，会引起资产和负债同时增加的有：',
        'A.赊购原材料 B.向银行借款存入银行 C.以存款购买设备 D.收回应收账款',
        'A.B.', 4, '以存款购买设备、收回应收账款为资产内部一增一减。', 2, 1, 3, 'S3008'),
    (3009, 3, 301, '第一节 会计要素', 2, '判断题',
        '利润是企业在一定会计期间的经营成果。',
        '正确 错误',
        '对', 2, '利润反映经营成果。', 1, 1, 6, 'S3009'),
    (3010, 3, 302, '第二节 会计等式', 2, '判断题',
        '所有经济业务都会引起会计等式两边同时变动。',
        '正确 错误',
        '错', 2, '资产内部一增一减的业务不影响等式两边的总额。', 1, 1, 4, 'S3010');

-- Course 6 needs registration but allows trial (AllowTest 1): unregistered, it opens as a trial course (type 0)
-- with the trial's limits. Section 602 has no question in the trial's scope (only ItemType-marked ones); chapter
-- 610 is empty and not open for trial; outline item 3 is not public; questions 6002 and 6003 are not free.
INSERT INTO Course (CourseId, ClassID, SubClassID, CourseName, CourseCode, CourseGUID, SerialCode, BookTypeId, RetailPrice, FactPrice, BuyCount, AllowTest, IsMine, ChapterChangeDate, OutlineChangeDate, SubjectChangeDate, SortNo) VALUES
    (6, 2, 22, '中级会计实务精讲', 'KJ03', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E06', 'KJ03-COURSE', 0, 128, 88, 45, 1, 0, '2024-03-01 00:00:00', '2024-03-01 00:00:00', '2024-03-01 00:00:00', 1);

INSERT INTO CourseSubjectType (CourseId, SubjectTypeId, TypeName, TypeTitle, DefaultScore, PaperItemNum) VALUES
    (6, 0, '单选题', '单项选择题', 1, 1),
    (6, 2, '判断题', '判断题', 1, 1);

INSERT INTO Chapter (ChapterId, CourseId, ParentId, ChapterCode, ChapterName, SortNo, ChapterType, AllowTest, ExamMinutes, LevelNum, ChangeDate) VALUES
    (600, 6, 0,   '01',   '第一章 存货', 1, 0, 1, 30, 1, '2024-03-01 00:00:00'),
    (601, 6, 600, '0101', '第一节 存货的确认', 1, 0, 1, 15, 2, '2024-03-01 00:00:00'),
    (602, 6, 600, '0102', '第二节 存货的期末计量', 2, 0, 1, 15, 2, '2024-03-01 00:00:00'),
    (610, 6, 0,   '02',   '第二章 长期股权投资', 2, 0, 0, 30, 1, '2024-03-01 00:00:00');

INSERT INTO CourseOutline (CourseOutlineId, CourseId, OutlineCode, OutlineTitle, IsPublic, ItemID, ItemUrl, ItemLong) VALUES
    (4, 6, '01',   '第一章 存货', 1, 2, '', '存货包括原材料、在产品和库存商品等。'),
    (5, 6, '0101', '存货的确认条件', 1, 2, '', '与存货有关的经济利益很可能流入企业，且成本能够可靠计量。'),
    (6, 6, '0102', '可变现净值的确定', 0, 2, '', '可变现净值＝估计售价－至完工估计成本－估计销售费用和税费。');

INSERT INTO Subject (ID, CourseId, ChapterId, ChapterCaption, SubjectTypeId, TypeTitle, Title, Question, Answer, AnswerCount, Analysis, Score, IsFree, ItemType, SortNo, SubjectCode) VALUES
    (6001, 6, 601, '第一节 存货的确认', 0, '单选题',
        '下列各项中，不属于企业存货的是：',
        'A.原材料 B.在产品 C.工程物资 D.库存商品',
        'C.', 4, '工程物资用于在建工程，不属于存货。', 1, 1, NULL, 1, 'S6001'),
    (6002, 6, 601, '第一节 存货的确认', 2, '判断题',
        '受托代销商品属于受托方的存货。',
        '正确 错误',
        '错', 2, '受托代销商品的所有权属于委托方。', 1, 0, NULL, 2, 'S6002'),
    (6003, 6, 601, '第一节 存货的确认', 0, '单选题',
        '企业外购存货的采购成本不包括：',
        'A.购买价款 B.运输费 C.入库前的挑选整理费 D.入库后的仓储费',
        'D.', 4, '入库后的仓储费计入当期损益。', 1, 0, 1, 3, 'S6003'),
    (6004, 6, 602, '第二节 存货的期末计量', 2, '判断题',
        '资产负债表日，存货按成本与可变现净值孰低计量。',
        '正确 错误',
        '对', 2, '这是存货期末计量的原则。', 1, 1, 1, 1, 'S6004');
-- Practice lists questions in the order "kind,caseid,astype,rds" (TestPanel) and its number grid numbers them type by
-- type, so a question's Kind keeps the order of its type.
UPDATE Subject SET Kind = SubjectTypeId;

COMMIT;

-- Remote-server helpers: message and banner intervals (MessageHelper), the course package file server
-- (ServiceBuilder.GetWebURL) and the mail server (MailSender); all point at this machine (stubs/server/start.sh).
INSERT INTO Setting (SettingKey, SettingValue, ValueType) VALUES
    ('MessageCheckInterval', '30', 'int'),
    ('PhotoADShowInter', '10', 'int'),
    ('CourseFileUrl', 'http://127.0.0.1:8765/', 'string'),
    ('MailSmtpHost', '127.0.0.1', 'string'),
    ('MailSmtpPort', '2525', 'int'),
    ('MailFrom', 'noreply@localhost', 'string');

-- Error reports go to the server with the answers and notes (ClientDataExchange.UploadMyData).
ALTER TABLE SubjectErrorReport ADD COLUMN Uploaded BIT NOT NULL DEFAULT 0;

-- Districts offered by Subject.frmSelectDistrict. The choice is kept in the settings District (name), DistrictCode
-- and DownArea (the code; a district course's package on the server is CoursePackage.District = this code).
CREATE TABLE District (
    DistrictCode TEXT PRIMARY KEY,
    DistrictName TEXT,
    SortNo       INT NOT NULL DEFAULT 0
);

INSERT INTO District (DistrictCode, DistrictName, SortNo) VALUES
    ('110000', '北京市', 1),
    ('310000', '上海市', 2),
    ('320000', '江苏省', 3),
    ('440000', '广东省', 4);

-- Course 7 is offered per district (HasDistrict 1; IsPaper 1 shows the personal centre's district bar): its content
-- comes only from the district's course package (server CoursePackage, files built by stubs/server/start.sh from
-- stubs/server/packages), installed when the course is first opened or its district is changed.
INSERT INTO Course (CourseId, ClassID, SubClassID, CourseName, CourseCode, CourseGUID, SerialCode, BookTypeId, RetailPrice, FactPrice, BuyCount, AllowTest, IsMine, IsPaper, HasDistrict, SortNo) VALUES
    (7, 1, 11, '行测地区真题', 'XC02', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E07', '', 0, 0, 0, 64, 1, 0, 1, 1, 3);

INSERT INTO CourseSubjectType (CourseId, SubjectTypeId, TypeName, TypeTitle, DefaultScore) VALUES
    (7, 0, '单选题', '单项选择题', 1),
    (7, 2, '判断题', '判断题', 1);

-- The wrong, collected and remembered question lists (Forms.SelectSubjectPanel) page their questions by this size.
INSERT INTO Setting (SettingKey, SettingValue, ValueType) VALUES
    ('pagesize', '10', 'int');
