-- Stand-in for the client's remote SQL Server database: the seed, in MariaDB's dialect (loaded after schema.sql
-- and mirror.py's output, which already holds the client's shipped course content with change date 2024-03-01).
-- Newer content here (change date 2024-06-01): one more question in course 1 and a new course 5, which the
-- base-item sync (version 2024060101 of every base item) and the course download bring to the client.
-- Licence checks stay in force: the SerialCode table gets no rows, so no registration code is ever accepted.
-- The member "demo" (password demo1234, stored as its SHA-256) exists so that a taken name can be shown.

SET NAMES utf8mb4;

INSERT INTO SysPara (ParaKey, ParaValue) VALUES
    ('BuyMessage', '已连接服务器。购买课程请联系客服。');

INSERT INTO BaseItemVersion (VerId, ItemType, CurVer) VALUES
    (1, 'BaseCourse', '2024060101'),
    (2, 'Banner', '2024060101'),
    (3, 'Course', '2024060101');

-- ---------------------------------------------------------------- base items

INSERT INTO CourseSubjectType (CourseId, SubjectTypeId, TypeName, TypeTitle, DefaultScore) VALUES
    (5, 0, '单选题', '单项选择题', 1),
    (5, 1, '多选题', '多项选择题', 2),
    (5, 2, '判断题', '判断题', 1);

INSERT INTO Course (CourseId, ClassID, SubClassID, CourseName, CourseCode, CourseGUID, SerialCode, BookTypeId, RetailPrice, FactPrice, BuyCount, AllowTest, SortNo) VALUES
    (5, 3, 31, '办公软件基础练习', 'JS01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E05', '', 0, 0, 0, 12, 1, 2);

INSERT INTO Message (MessageID, CourseId, MessageSubject, Content, SysDate) VALUES
    (1, 0, '题库更新', '题库已更新：新增“办公软件基础练习”课程。', '2024-06-01 08:00:00'),
    (2, 1, '练习提示', '行测基础练习新增一道综合测验题，联网打开课程即可下载。', '2024-06-01 08:00:00');

-- One banner: a blank 32x32 placeholder image.
INSERT INTO Banner (BannerId, ImageData, ADLink) VALUES
    (1, X'89504E470D0A1A0A0000000D4948445200000020000000200802000000FC18EDA3000000264944415478DAEDCD310D00000C03A0FA37DDAAD8B1040C901E8B402010080402814020F8120C8B55F4A6DB08713D0000000049454E44AE426082', '');

-- ---------------------------------------------------------------- newer course content (change date 2024-06-01)

INSERT INTO Chapter (ChapterId, CourseId, ParentId, ChapterCode, ChapterName, SortNo, ChapterType, ExamMinutes, LevelNum, ChangeDate) VALUES
    (500, 5, 0,   '01',   '第一章 文字处理', 1, 0, 30, 1, '2024-06-01 00:00:00'),
    (501, 5, 500, '0101', '第一节 文档排版', 1, 0, 15, 2, '2024-06-01 00:00:00'),
    (510, 5, 0,   '02',   '第二章 电子表格', 2, 0, 30, 1, '2024-06-01 00:00:00');

INSERT INTO Subject (ID, CourseId, ChapterId, ChapterCaption, SubjectTypeId, TypeTitle, Title, Question, Answer, AnswerCount, Analysis, Score, IsFree, SortNo, SubjectCode, DifficultyLevel, DetailComment, ChangeDate) VALUES
    (1009, 1, 120, '第三章 综合测验', 2, '判断题',
        '“三人成虎”比喻说的人多了，就能使人们把谣言当作事实。',
        '正确 错误',
        '对', 2, '成语出自《战国策》，比喻谣言重复多次就能使人信以为真。', 1, 0, 3, 'S1009', 1,
        '重复的传言容易被当作事实，判断时要看证据。', '2024-06-01 00:00:00'),
    (5001, 5, 501, '第一节 文档排版', 0, '单选题',
        '在文字处理软件中，设置段落首行缩进通常使用：',
        'A.字体对话框 B.段落对话框 C.页面设置 D.样式库',
        'B.', 4, '首行缩进属于段落格式，在段落对话框中设置。', 1, 1, 1, 'S5001', 1, '', '2024-06-01 00:00:00'),
    (5002, 5, 501, '第一节 文档排版', 2, '判断题',
        '分节符可以让同一文档的不同部分使用不同的页面方向。',
        '正确 错误',
        '对', 2, '插入分节符后，各节可单独设置纸张方向。', 1, 1, 2, 'S5002', 1, '', '2024-06-01 00:00:00'),
    (5003, 5, 510, '第二章 电子表格', 1, '多选题',
        '下列属于电子表格常用统计函数的有：',
        'A.SUM B.AVERAGE C.COUNT D.CONCAT',
        'A.B.C.', 4, 'CONCAT 为文本连接函数。', 2, 1, 1, 'S5003', 2, '', '2024-06-01 00:00:00');

-- A question's Kind keeps the order of its type, as in the client's seed (src/Data/localdb.sql).
UPDATE Subject SET Kind = SubjectTypeId;

-- ---------------------------------------------------------------- members and their records

-- "demo" / demo1234.
INSERT INTO Customer (CustomerId, CusName, Password, EMail, Telphone, District, MachineId, RegTime) VALUES
    (1, 'demo', SHA2('demo1234', 256), 'demo@example.com', '13800000000', '', '', '2024-03-01 09:00:00');

-- Simulated-exam results of "demo" in sub-class 11 (shown as study reminders on the home page).
INSERT INTO SimulationLog (CustomerId, SubClassID, questionId, content, Score, FullMark, Pingyu, CreateTime, ResultMark, ResultContent, ResultRemark) VALUES
    (1, 11, 1001, '“守株待兔”这一成语最能说明的道理', 0, 1, '错误', '2024-06-01 10:00:00', 2, '答错', 'SIM-0001'),
    (1, 11, 1002, '下列属于我国四大名著的有', 1, 2, '部分正确', '2024-06-01 10:05:00', 1, '部分正确', 'SIM-0001');

-- Notes shared by other users on question 1001, reviewed (AuditStatus 1); one more waits for review.
INSERT INTO UserNote (CustomerId, MachineId, LocalId, SubjectId, cnotetext, dchangedate, AuditStatus) VALUES
    (0, 'SHARED-CLIENT-A', 1, 1001, '抓住“侥幸”二字，把偶然当必然是题眼。', '2024-05-01 08:00:00', 1),
    (0, 'SHARED-CLIENT-A', 2, 1001, '先看成语出处：宋人守株，讽刺不劳而获。', '2024-05-02 08:00:00', 1),
    (0, 'SHARED-CLIENT-B', 1, 1001, '排除法：勤劳致富与成语意思正好相反。', '2024-05-03 08:00:00', 1),
    (0, 'SHARED-CLIENT-B', 2, 1001, '坚持就是胜利与题意无关，可先排除。', '2024-05-04 08:00:00', 1),
    (0, 'SHARED-CLIENT-C', 1, 1001, '“机会留给有准备的人”是干扰项，注意区分。', '2024-05-05 08:00:00', 1),
    (0, 'SHARED-CLIENT-C', 2, 1001, '类似成语：刻舟求剑、缘木求鱼，都讽刺方法不当。', '2024-05-06 08:00:00', 1),
    (0, 'SHARED-CLIENT-C', 3, 1001, '这条解析还在等待审核。', '2024-05-07 08:00:00', 0);

-- ---------------------------------------------------------------- course packages of the district course 7

-- One package per district (CoursePackage.District = the local District code); start.sh zips stubs/server/packages/<FileName>
-- into the file server's folder. Course 7 is free, so it opens with course type 1.
INSERT INTO CoursePackage (CourseId, CourseType, District, FileName) VALUES
    (7, 1, '110000', 'course7-110000'),
    (7, 1, '310000', 'course7-310000');
