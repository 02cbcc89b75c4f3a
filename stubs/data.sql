-- Stand-in for the admin client (管理端): the data it keeps in the centre's database. Names, items
-- and figures are made up. Dates are relative to the day the database is loaded; LessonTable rows
-- with WeekDay = WEEKDAY(CURDATE()) + 1 are today's lessons. No school is given an AI quota.
SET NAMES utf8mb4;

-- 账号 ziyuan 为资源教师：能看到所有菜单，有临时点名权限（GoalType 32）
INSERT INTO TeacherInfo (TeacherID, LoginName, LoginPwd, TeacherName, SchoolId, ClassId, ClassName, PostType, PostTypeText, GoalType, ScPermission,
    BeginDate, EducationText, DiplomaText, PositionTypeText, ProfessionallevelText, Birthday, ResourceAllocation, IDNumber, Telephone, HomeAddress, BankCardNo, BankName, BankCardNo2, BankName2) VALUES
(1, 'ziyuan', '123456', '周资源', 1, 1, '阳光校区', 5, '资源教师', 32, 63, '2019-03-01', '本科', '特殊教育', '主管', '高级', '1988-05-12', 12.5, '110101198805120021', '13800000001', '阳光路1号', '6222000000000001', '工商银行', '', ''),
(2, 'yuyan', '123456', '吴语言', 1, 1, '阳光校区', 1, '语言认知教师', 0, 6, '2021-09-01', '本科', '语言康复', '教师', '中级', '1995-08-20', 8, '110101199508200042', '13800000002', '阳光路2号', '6222000000000002', '建设银行', '', ''),
(3, 'gantong', '123456', '郑感统', 1, 1, '阳光校区', 2, '感知运动教师', 0, 1, '2022-02-15', '大专', '康复治疗', '教师', '初级', '1997-11-03', 6, '110101199711030063', '13800000003', '阳光路3号', '6222000000000003', '农业银行', '', ''),
(4, 'jiti', '123456', '王集体', 1, 1, '阳光校区', 3, '集体教育教师', 1, 0, '2020-07-01', '本科', '学前教育', '教师', '中级', '1993-01-30', 7, '110101199301300084', '13800000004', '阳光路4号', '6222000000000004', '中国银行', '', ''),
(5, 'fuzhu', '123456', '冯辅助', 1, 1, '阳光校区', 4, '辅助教师', 1, 63, '2023-03-01', '大专', '特殊教育', '助教', '初级', '1999-06-06', 4, '110101199906060105', '13800000005', '阳光路5号', '6222000000000005', '工商银行', '', '');

INSERT INTO StudentInfo (StudentId, StudentName, ClassId, Gender, Birthday, BeginDate, ParentName, PhoneNumber1, PhoneNumber2, StuAddress, IsLeave, StudentStatus) VALUES
(1, '李小明', 1, '男', '2019-04-02', '2023-09-01', '李大海', '13900000001', '', '东风路8号', '否', '正常'),
(2, '陈小红', 1, '女', '2020-01-15', '2024-02-20', '陈明', '13900000002', '13900000012', '东风路9号', '否', '正常'),
(3, '张小刚', 1, '男', '2018-10-09', '2022-09-01', '张伟', '13900000003', '', '和平街3号', '否', '正常'),
(4, '刘小丽', 1, '女', '2019-07-21', '2023-03-01', '刘芳', '13900000004', '', '和平街5号', '是', '停课'),
(5, '赵小强', 1, '男', '2020-05-30', '2024-09-01', '赵军', '13900000005', '', '光明路6号', '否', '正常');

-- 代码表：课程类型、目标类别、日志类别、教案领域、强化物类别与来源、感统诊断与方案
INSERT INTO CboListInfo (CboListID, ModuleName, FieldName, SelectText) VALUES
(20101, '课程管理', '课程类型', '包月'),
(20103, '课程管理', '课程类型', '课时'),
(20501, '目标管理', '目标类别', '个训'),
(20502, '目标管理', '目标类别', '感统'),
(90101, '日志管理', '日志类别', '个训日志'),
(90102, '日志管理', '日志类别', '感统日志'),
(30101, '集体课教案', '领域', '语言'),
(30102, '集体课教案', '领域', '认知'),
(30103, '集体课教案', '领域', '社会'),
(30104, '集体课教案', '领域', '艺术'),
(40101, '强化物管理', '类别', '食物'),
(40102, '强化物管理', '类别', '玩具'),
(40103, '强化物管理', '类别', '活动'),
(40201, '强化物管理', '来源', '家庭'),
(40202, '强化物管理', '来源', '机构'),
(50101, '感统训练', '诊断', '前庭觉失调'),
(50102, '感统训练', '诊断', '本体觉失调'),
(50103, '感统训练', '诊断', '触觉防御'),
(50104, '感统训练', '诊断', '视觉统合不足'),
(50201, '感统训练', '方案', '蹦床跳跃'),
(50202, '感统训练', '方案', '平衡木'),
(50203, '感统训练', '方案', '滑板俯卧'),
(50204, '感统训练', '方案', '球池'),
(50205, '感统训练', '方案', '秋千');

INSERT INTO LessonesInfo (LessonId, LessonName, LessonType, ClassId) VALUES
(1, '语言认知个训', 20103, 1),
(2, '感统训练', 20103, 1),
(3, '集体课', 20101, 1);

INSERT INTO TimeTable (TimeTableId, TimeTableName, BeginDate, EndDate, ClassId, PostType) VALUES
(1, '个训一', '08:30:00', '09:10:00', 1, 1),
(2, '个训二', '09:20:00', '10:00:00', 1, 1),
(3, '感统一', '09:00:00', '09:40:00', 1, 2),
(4, '感统二', '10:00:00', '10:40:00', 1, 2),
(5, '集体课', '14:00:00', '14:40:00', 1, 3),
(6, '资源课', '15:00:00', '15:40:00', 1, 5);

INSERT INTO LessonTable (LessonTableId, ClassId, TimeTableId, WeekDay, LTClassName, LessonId, LessonNum, LessonPeriod, TeacherId1, LPProportion1, TeacherId2, LPProportion2) VALUES
(1, 1, 1, WEEKDAY(CURDATE()) + 1, '个训一组', 1, 1, 0, 2, 100, NULL, 0),
(2, 1, 3, WEEKDAY(CURDATE()) + 1, '感统一组', 2, 1, 0, 3, 100, NULL, 0),
(3, 1, 5, WEEKDAY(CURDATE()) + 1, '集体一班', 3, 1, 50, 4, 60, 5, 40),
(4, 1, 6, WEEKDAY(CURDATE()) + 1, '资源组', 1, 1, 0, 1, 100, NULL, 0),
(5, 1, 2, (WEEKDAY(CURDATE()) + 1) % 7 + 1, '个训二组', 1, 1, 0, 2, 100, NULL, 0),
(6, 1, 4, WEEKDAY(CURDATE()) + 1, '感统二组', 2, 1, 0, 5, 100, NULL, 0);

INSERT INTO LessonTableStudent (LessonTableId, StuId) VALUES
(1, 1), (1, 2), (2, 1), (2, 3), (2, 4), (3, 1), (3, 2), (3, 3), (3, 5), (4, 5), (4, 2), (5, 3), (6, 2), (6, 5);

INSERT INTO PeriodStandard (TeacherId, LessonId, StudentNum, Period) VALUES
(2, 1, 1, 60), (3, 2, 1, 50), (3, 2, 3, 70), (4, 3, 1, 40), (5, 3, 1, 30), (1, 1, 1, 60), (5, 2, 1, 45);

INSERT INTO DateChargingList (StudentId, LessonId, EditEndDate) VALUES
(1, 3, DATE_ADD(CURDATE(), INTERVAL 20 DAY)),
(2, 3, DATE_ADD(CURDATE(), INTERVAL 5 DAY)),
(3, 3, DATE_SUB(CURDATE(), INTERVAL 3 DAY)),
(5, 3, DATE_ADD(CURDATE(), INTERVAL 40 DAY));

INSERT INTO NumChargingAccounts (StudentId, LessonId, LessonSurplus, UnitPrice) VALUES
(1, 1, 10, 80), (2, 1, 0, 80), (1, 2, 5, 100), (3, 2, 8, 100), (5, 1, 3, 90), (3, 1, 6, 80), (5, 2, 4, 100);

-- 以往的点名记录：本月两次、昨天一次（点名查询只能删除当天的）
INSERT INTO TeacherCallList (LessonTableId, TeacherSerialNumber, ClassId, TimeTableName, LTClassName, LessonId, LessonType, LessonName, DeductNum, DeductPeriod,
    ActualSchoolNum, StudentNames, TeacherId1, LPProportion1, TeacherId2, LPProportion2, CallListType, CallListName, Period1, Period2, TeacherCallDate) VALUES
(1, CONCAT(DATE_FORMAT(DATE_SUB(CURDATE(), INTERVAL 1 DAY), '%y%m%d'), '个训一[2]'), 1, '个训一', '个训一组', 1, 20103, '语言认知个训', 1, 0, 2, '李小明,陈小红', 2, 100, NULL, 0, 0, '吴语言', 6000, 0, DATE_SUB(NOW(), INTERVAL 1 DAY)),
(3, CONCAT(DATE_FORMAT(DATE_SUB(CURDATE(), INTERVAL 1 DAY), '%y%m%d'), '集体课[4]'), 1, '集体课', '集体一班', 3, 20101, '集体课', 1, 50, 4, '李小明,陈小红,张小刚,赵小强', 4, 60, 5, 40, 0, '王集体', 2400, 1200, DATE_SUB(NOW(), INTERVAL 1 DAY));
INSERT INTO GoToClassList (TeacherCallId, StudentSerialNumber, StudentId, StuName, LessonNum, LessonCost) VALUES
(1, CONCAT(DATE_FORMAT(DATE_SUB(CURDATE(), INTERVAL 1 DAY), '%y%m%d'), '个训一[李小明]'), 1, '李小明', 1, 80),
(1, CONCAT(DATE_FORMAT(DATE_SUB(CURDATE(), INTERVAL 1 DAY), '%y%m%d'), '个训一[陈小红]'), 2, '陈小红', 1, 80);

INSERT INTO MarketingExpenses (TeacherId, MarketingDate, MarketingTypeName, MarketingNum, MarketingDemo) VALUES
(2, DATE_FORMAT(CURDATE(), '%Y-%m-01'), '评估收入', 100, '新生评估'),
(2, DATE_FORMAT(CURDATE(), '%Y-%m-01'), '家长培训', NULL, '待核定'),
(2, DATE_FORMAT(CURDATE(), '%Y-%m-01'), '课程推荐', 50, '推荐试听'),
(2, DATE_SUB(DATE_FORMAT(CURDATE(), '%Y-%m-01'), INTERVAL 1 MONTH), '评估收入', 200, '上月评估'),
(1, DATE_FORMAT(CURDATE(), '%Y-%m-01'), '评估收入', 300, '新生评估');

-- 工资条：本月有，上月没有
INSERT INTO Salary (TeacherId, SalaryMonth, BasePayNum, BasePayName, EducationNum, EducationName, DiplomaNum, DiplomaName, WorkTimeNum, WorkBeginDate, WorkMonth,
    PositionNum, PositionName, PhoneNum, TrafficNum, FoodNum, BaseSum, levelName, BaseTotal, BaseTotalDemo, LessonNum, LessonOtherNum, LessonDemo,
    WorkAttendanceNum, SafeNum, EducationalNum, EducationalDemo, Worksum, WorkTotal, SocialSecurity, DeductNum, RealityWorkTotal, SocialSecurityContribution, WageTotal) VALUES
(2, DATE_FORMAT(CURDATE(), '%Y-%m-01'), 2500, '中级教师', 300, '本科', 200, '语言康复', 150, '2021-09-01', 40, 0, '', 100, 100, 200, 3550, '中级', 3550, '按中级核定',
    1800, 150, '评估收入', -50, 0, 100, '教研', 5550, 5550, 450, 60, 5040, 900, 5950),
(1, DATE_FORMAT(CURDATE(), '%Y-%m-01'), 3000, '高级教师', 300, '本科', 200, '特殊教育', 250, '2019-03-01', 70, 500, '主管', 100, 100, 200, 4650, '高级', 4650, '按高级核定',
    1200, 300, '评估收入', 0, 0, 0, '', 6150, 6150, 500, 90, 5560, 1000, 6650);

INSERT INTO GroupLessonDb (GroupLessonDbId, GroupLessonDbName, GroupLessonDbType, GroupLessonDbMonth, TrainingObjectives, TrainingProcess, TeacherID, CreateDate, GroupLessonState) VALUES
(1, '认识水果', 30102, MONTH(CURDATE()), '能说出三种水果的名称', '1. 出示水果图片\n2. 模仿说出名称\n3. 按颜色分类', 4, DATE_SUB(NOW(), INTERVAL 5 DAY), 0),
(2, '我会打招呼', 30103, MONTH(CURDATE()), '见到老师和同伴会主动问好', '1. 儿歌导入\n2. 情景练习\n3. 游戏巩固', 4, DATE_SUB(NOW(), INTERVAL 10 DAY), 0),
(3, '小小音乐会', 30104, MONTH(CURDATE()), '跟随节奏拍手', '1. 听音乐\n2. 跟节奏拍手\n3. 集体表演', 1, DATE_SUB(NOW(), INTERVAL 3 DAY), 0),
(4, '认识水果（旧版）', 30102, MONTH(CURDATE()), '能指认水果', '1. 出示实物\n2. 指认', 4, DATE_SUB(NOW(), INTERVAL 20 DAY), 1),
(5, '春天来了', 30101, MONTH(DATE_ADD(CURDATE(), INTERVAL 2 MONTH)), '说出春天的景物', '1. 观察图片\n2. 说一说', 4, DATE_SUB(NOW(), INTERVAL 2 DAY), 0);

-- 教案 1、2 本月已被使用（删除时受外键约束）
INSERT INTO IndividualGroupLesson (GroupLessonDbId, TeacherID, UserDate, PlanSorting, IndividualState) VALUES
(1, 4, DATE_FORMAT(CURDATE(), '%Y-%m-01'), 0, 1),
(2, 4, DATE_FORMAT(CURDATE(), '%Y-%m-01'), 1, 0);

INSERT INTO RegistrationReinforced (StudentId, ReinforcedType, ReinforcedName, ReinForceSort, RegistrationSatue, ReinforcedSource, RegistrationDemo, RegistrationDate, RegistrationUser) VALUES
(1, 40101, '薯片', 1, 0, 40201, '最喜欢', DATE_SUB(NOW(), INTERVAL 10 DAY), '吴语言'),
(1, 40102, '小汽车', 2, 0, 40202, '', DATE_SUB(NOW(), INTERVAL 2 DAY), '吴语言'),
(2, 40103, '吹泡泡', 1, 1, 40202, '已不感兴趣', DATE_SUB(NOW(), INTERVAL 30 DAY), '吴语言');

INSERT INTO LanguageLadder (TargetField, TargetClass, TargetContent, BeginMonthAge) VALUES
('理解', '指令', '听到名字会转头', 12),
('表达', '发音', '模仿发出单音节', 12),
('理解', '词汇', '指认五种常见物品', 18),
('表达', '词汇', '说出十个常用词', 18),
('表达', '句子', '说出两个词组成的短句', 18),
('理解', '句子', '听懂两步指令', 30),
('表达', '句子', '用三到五个字的句子表达需要', 30),
('表达', '叙述', '讲述一件刚发生的事', 48);
-- 其他评估的目标库（9 至 12 为感统），每库几条自拟的目标
INSERT INTO LanguageLadder (Assessment, TargetField, TargetClass, TargetContent, BeginMonthAge) VALUES
('感统', '前庭觉', '跳跃', '能连续完成十次跳跃', 36),
('感统', '前庭觉', '平衡', '平衡木上独立行走', 48),
('感统', '本体觉', '滑板', '滑板俯卧前进五米', 48),
('感统', '前庭觉', '平衡', '原地单脚站立五秒', 36),
('ABLLS-R', '配合', '等待', '安坐等待一分钟', 18),
('ABLLS-R', '模仿', '动作', '跟着老师拍手', 18),
('ABLLS-R', '要求', '物品', '用手势要喜欢的玩具', 30),
('VB-MAPP', '听者', '指令', '按要求拿来一件物品', 18),
('VB-MAPP', '命名', '物品', '看图说出常见动物名称', 30),
('VB-MAPP', '社交', '互动', '与同伴轮流玩玩具', 48),
('PEP-3', '精细动作', '操作', '把积木放进盒子', 18),
('PEP-3', '认知', '配对', '把相同颜色的卡片放在一起', 30),
('智障儿童学习能力', '学习', '注意', '看着老师完成一项简单任务', 30),
('智障儿童学习能力', '生活', '自理', '自己用勺子吃饭', 48),
('儿童发展纲要', '健康', '动作', '双脚并拢向前跳', 30),
('儿童发展纲要', '语言', '倾听', '安静听完一个短故事', 48),
('儿童发展纲要', '社会', '交往', '愿意和同伴一起游戏', 48);

INSERT INTO GoalManagement (StudentId, TeacherId, GoalCode, TargetName, GoalDate, LanguageLadderId) VALUES
(1, 3, 20502, '能连续完成十次跳跃', DATE_SUB(CURDATE(), INTERVAL 20 DAY), 9),
(1, 3, 20502, '平衡木上独立行走', DATE_SUB(CURDATE(), INTERVAL 20 DAY), 10),
(3, 3, 20502, '滑板俯卧前进五米', DATE_SUB(CURDATE(), INTERVAL 15 DAY), 11),
(1, 2, 20501, '指认五种常见物品', DATE_SUB(CURDATE(), INTERVAL 30 DAY), 3),
(2, 2, 20501, '说出两个词组成的短句', DATE_SUB(CURDATE(), INTERVAL 30 DAY), 5),
(5, 1, 20501, '听懂两步指令', DATE_SUB(CURDATE(), INTERVAL 10 DAY), 6),
(5, 1, 20502, '原地单脚站立五秒', DATE_SUB(CURDATE(), INTERVAL 10 DAY), 12);

INSERT INTO RehabilitationLog (RehabilitationLogId, StudentId, ClassId, LogCode, LessonName, LoggingDate, LoggingName, LogType, LogCheckName, LogCheckDate, ParentalEndTypeName) VALUES
(1, 1, 1, 90102, '感统训练', DATE_SUB(CURDATE(), INTERVAL 2 DAY), '郑感统', 0, NULL, NULL, '未读'),
(2, 3, 1, 90102, '感统训练', DATE_SUB(CURDATE(), INTERVAL 3 DAY), '郑感统', 1, '周资源', DATE_SUB(CURDATE(), INTERVAL 1 DAY), '已读'),
(3, 1, 1, 90101, '语言认知个训', DATE_SUB(CURDATE(), INTERVAL 1 DAY), '吴语言', 0, NULL, NULL, '未读');
INSERT INTO LogTarget (RehabilitationLogId, TargetName) VALUES
(1, '能连续完成十次跳跃'), (2, '滑板俯卧前进五米'), (3, '指认五种常见物品');
INSERT INTO LogSection (RehabilitationLogId, ContentName, LogData) VALUES
(1, '蹦床跳跃', '连续跳跃8次，需要少量辅助'),
(1, '总结与家庭指导', '在家可练习原地跳'),
(2, '滑板俯卧', '独立前进5米'),
(3, '物品指认', '指认正确4/5'),
(3, '总结与家庭指导', '在家多说物品名称');

INSERT INTO MonthlyRecord (MonthlyRecordId, StudentId, TeacherId, ClassId, MonthlyRecordDate, MonthlyRecordType, MonthlyGoal, MonthlyPlan, MonthlySummary,
    OneFamilyGuidance, TwoFamilyGuidance, OneWeekRecord, TwoWeekRecord, ThreeWeekRecord, FourWeekRecord, LogType) VALUES
(1, 1, 2, 1, DATE_FORMAT(CURDATE(), '%Y-%m-01'), 0, '理解:指认五种常见物品', '实物指认与图片配对', '能指认四种物品', '在家说出物品名称', NULL, '指认三种', '指认四种', NULL, NULL, 0),
(2, 2, 2, 1, DATE_FORMAT(CURDATE(), '%Y-%m-01'), 1, '表达:说出两个词组成的短句', '情景对话', NULL, '多用短句回应', '绘本共读', '能说单词', '偶尔说短句', NULL, NULL, 1);
INSERT INTO MonthlyRecordTarget (MonthlyRecordId, TargetName) VALUES
(1, '指认五种常见物品'), (2, '说出两个词组成的短句');

INSERT INTO SiBigScreen (StudentId, SiCDdatabaseNames, ContentNames, LoggingDate) VALUES
(1, '前庭觉失调', '蹦床跳跃、平衡木', DATE_SUB(CURDATE(), INTERVAL 7 DAY)),
(3, '本体觉失调、触觉防御', '滑板俯卧、球池', DATE_SUB(CURDATE(), INTERVAL 7 DAY)),
(5, '前庭觉失调', '秋千', DATE_SUB(CURDATE(), INTERVAL 7 DAY));

INSERT INTO UpdateSystem (SystemName, LastVesion, DownPath) VALUES
('数字化康复系统教师端', '1.0.1.0', 'http://127.0.0.1:8089/update.zip');

-- AI 提示词模板（个训、感统、月记录各启用一条；月记录用旧写法的条件句）与 AI 服务配置：指向 AI 服务替身
-- stubs/ai-server.py，单价为每百万 token 的金额（元）。没有任何学校的 AI 额度（SchoolAIQuota 为空）。
INSERT INTO PromptTemplate (PromptType, PromptContent, IsActive) VALUES
(1, '你是一名{儿童类别}儿童康复师。请根据下列信息写一份{训练小结和家庭指导方案}，约{字数}字，语言亲切，不写信息中没有的内容。\n儿童类别：{儿童类别}\n儿童基本信息：{儿童基本信息}\n个训日志：{训练日志}\n补充信息：{补充信息}\n[[IF_SUMMARY]]训练小结：概括本次个训的内容、儿童的表现和进步。\n[[/IF_SUMMARY]][[IF_HOME]]家庭指导方案：给出家长在家可做的两三个练习，用{家庭指导叙述风格}叙述。\n[[/IF_HOME]]', 1),
(2, '你是一名{儿童类别}儿童感统训练师。请根据下列信息写一份{训练小结和家庭指导方案}，约{字数}字，语言亲切，不写信息中没有的内容。\n儿童基本信息：{儿童基本信息}\n感统训练日志：{训练日志}\n补充信息：{补充信息}\n[[IF_SUMMARY]]训练小结：说明本次感统训练的项目、儿童的反应和进步。\n[[/IF_SUMMARY]][[IF_HOME]]家庭指导方案：给出在家可做的感统游戏，用{家庭指导叙述风格}叙述。\n[[/IF_HOME]]', 1),
(3, '你是一名{儿童类别}儿童康复师。请根据儿童近几周的训练写一份{训练小结和家庭指导方案}，约{字数}字。\n儿童基本信息：{儿童基本信息}\n近几周训练目标和记录：{近几周训练目标和记录}\n补充信息：{补充信息}\n要求：1）语言亲切；2）只写记录中有的内容；\n3）如果{训练小结和家庭指导方案}=训练小结，则添加：训练小结：总结本月各目标的达成情况。\n4）如果{训练小结和家庭指导方案}=家庭指导方案，则添加：家庭指导方案：用{家庭指导叙述风格}给出下月在家的练习。\n若{训练小结和家庭指导方案}=训练小结和家庭指导方案，则第3和第4条都要添加。', 1);

INSERT INTO AIProviderConfig (APIEndpoint, APIKey, ModelName, MaxTokens, Temperature, IndividualTrainingTemperature, SensoryIntegrationTemperature, MonthlyRecordTemperature,
    DisableThinking, InputPricePerMillionTokens, OutputPricePerMillionTokens, IsActive) VALUES
('http://127.0.0.1:8090', 'stand-in-key', 'stand-in-chat', 2048, 1.00, 0.70, 0.70, 0.50, 1, 2.0000, 8.0000, 1);
