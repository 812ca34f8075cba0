-- Stand-in for the client's remote SQL Server database: the seed, in MariaDB's dialect (loaded after schema.sql).
-- The master course content mirrors the client's shipped local data (src/Data/localdb.sql, change date 2024-03-01)
-- and adds newer content (change date 2024-06-01): one more question in course 1 and a new course 5, which the
-- base-item sync ("Course" version 2024060101) and the course download bring to the client.
-- Licence checks stay in force: the SerialCode table gets no rows, so no registration code is ever accepted.
-- The member "demo" (password demo1234, stored as its SHA-256) exists so that a taken name can be shown.

SET NAMES utf8mb4;

INSERT INTO SysPara (ParaKey, ParaValue) VALUES
    ('BuyMessage', '已连接服务器。购买课程请联系客服。');

INSERT INTO BaseItemVersion (VerId, ItemType, CurVer) VALUES
    (1, 'BaseCourse', '2024060101'),
    (2, 'Banner', '2024060101'),
    (3, 'Course', '2024060101');

INSERT INTO CourseClass (ClassID, ParentClassID, ClassName, ClassMiniPic, SortNo) VALUES
    (1, 0, '公务员考试', X'89504E470D0A1A0A0000000D4948445200000020000000200802000000FC18EDA3000000264944415478DAEDCD310D00000C03A0FA37DDAAD8B1040C901E8B402010080402814020F8120C8B55F4A6DB08713D0000000049454E44AE426082', 1),
    (2, 0, '会计职称', NULL, 2),
    (3, 0, '计算机等级', NULL, 3),
    (11, 1, '行政职业能力测验', NULL, 1),
    (12, 1, '申论', NULL, 2),
    (21, 2, '初级会计', NULL, 1),
    (22, 2, '中级会计', NULL, 2),
    (31, 3, '二级办公软件', NULL, 1);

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
    (4, 2, '判断题', '判断题', 1),
    (5, 0, '单选题', '单项选择题', 1),
    (5, 1, '多选题', '多项选择题', 2),
    (5, 2, '判断题', '判断题', 1);

-- Courses 1-4 as shipped; course 5 is new on the server. Course 2 needs registration (its serial code is the
-- course's share code shown by the registration dialog, not a registration code).
INSERT INTO Course (CourseId, ClassID, SubClassID, CourseName, CourseCode, CourseGUID, SerialCode, BookTypeId, RetailPrice, FactPrice, BuyCount, AllowTest, SortNo) VALUES
    (1, 1, 11, '行测基础练习', 'XC01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E01', '', 0, 0, 0, 128, 1, 1),
    (2, 1, 12, '申论真题精练', 'SL01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E02', 'SL01-COURSE', 0, 98, 68, 56, 0, 2),
    (3, 2, 21, '初级会计实务练习', 'KJ01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E03', '', 0, 0, 0, 77, 1, 1),
    (4, 2, 21, '经济法基础电子教材', 'KJ02', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E04', '', 14, 0, 0, 31, 1, 2),
    (5, 3, 31, '办公软件基础练习', 'JS01', '0F4C2A51-8D6E-4B1A-9E37-5A1C2B3D4E05', '', 0, 0, 0, 12, 1, 1);

INSERT INTO Message (MessageID, CourseId, MessageSubject, Content, SysDate) VALUES
    (1, 0, '题库更新', '题库已更新：新增“办公软件基础练习”课程。', '2024-06-01 08:00:00'),
    (2, 1, '练习提示', '行测基础练习新增一道综合测验题，联网打开课程即可下载。', '2024-06-01 08:00:00');

-- One banner: a blank 32x32 placeholder image.
INSERT INTO Banner (BannerId, ImageData, ADLink, PhotoFile) VALUES
    (1, X'89504E470D0A1A0A0000000D4948445200000020000000200802000000FC18EDA3000000264944415478DAEDCD310D00000C03A0FA37DDAAD8B1040C901E8B402010080402814020F8120C8B55F4A6DB08713D0000000049454E44AE426082', '', NULL);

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
    (401, 4, 400, '0101', '第一节 法律基础', 1, 0, 15, 2, '2024-03-01 00:00:00'),
    (500, 5, 0,   '01',   '第一章 文字处理', 1, 0, 30, 1, '2024-06-01 00:00:00'),
    (501, 5, 500, '0101', '第一节 文档排版', 1, 0, 15, 2, '2024-06-01 00:00:00'),
    (510, 5, 0,   '02',   '第二章 电子表格', 2, 0, 30, 1, '2024-06-01 00:00:00');

INSERT INTO CourseOutline (CourseOutlineId, CourseId, OutlineCode, OutlineTitle, IsPublic, ItemID, ItemUrl, ItemLong) VALUES
    (1, 4, '01',   '第一章 总论', 1, 1, '', '<h3>第一章 总论</h3><p>本章介绍法律的概念、法律关系与法律事实。</p>'),
    (2, 4, '0101', '第一节 法律基础', 1, 1, '', '<p>法律关系由主体、内容和客体三个要素构成。</p>'),
    (3, 4, '0102', '第二节 法律责任', 1, 2, '', '法律责任分为民事责任、行政责任和刑事责任。');

INSERT INTO Subject (SubjectId, CourseId, ChapterId, ChapterCaption, SubjectTypeId, TypeTitle, Title, Question, Answer, AnswerCount, Analysis, Score, IsFree, SortNo, SubjectCode) VALUES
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

-- Newer questions (change date 2024-06-01).
INSERT INTO Subject (SubjectId, CourseId, ChapterId, ChapterCaption, SubjectTypeId, TypeTitle, Title, Question, Answer, AnswerCount, Analysis, Score, IsFree, SortNo, SubjectCode, DifficultyLevel, ChangeDate) VALUES
    (1009, 1, 120, '第三章 综合测验', 2, '判断题',
        '“三人成虎”比喻说的人多了，就能使人们把谣言当作事实。',
        '正确 错误',
        '对', 2, '成语出自《战国策》，比喻谣言重复多次就能使人信以为真。', 1, 0, 3, 'S1009', 1, '2024-06-01 00:00:00'),
    (5001, 5, 501, '第一节 文档排版', 0, '单选题',
        '在文字处理软件中，设置段落首行缩进通常使用：',
        'A.字体对话框 B.段落对话框 C.页面设置 D.样式库',
        'B.', 4, '首行缩进属于段落格式，在段落对话框中设置。', 1, 1, 1, 'S5001', 1, '2024-06-01 00:00:00'),
    (5002, 5, 501, '第一节 文档排版', 2, '判断题',
        '分节符可以让同一文档的不同部分使用不同的页面方向。',
        '正确 错误',
        '对', 2, '插入分节符后，各节可单独设置纸张方向。', 1, 1, 2, 'S5002', 1, '2024-06-01 00:00:00'),
    (5003, 5, 510, '第二章 电子表格', 1, '多选题',
        '下列属于电子表格常用统计函数的有：',
        'A.SUM B.AVERAGE C.COUNT D.CONCAT',
        'A.B.C.', 4, 'CONCAT 为文本连接函数。', 2, 1, 1, 'S5003', 2, '2024-06-01 00:00:00');

-- Members. "demo" / demo1234.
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
