-- 数字化康复系统 数据库结构（MariaDB，utf8mb4）。列名与 Models 中的属性同名。
SET NAMES utf8mb4;

CREATE TABLE TeacherInfo (
    TeacherID INT AUTO_INCREMENT PRIMARY KEY,
    LoginName VARCHAR(50) NOT NULL UNIQUE,
    LoginPwd VARCHAR(50) NOT NULL,
    TeacherName VARCHAR(50) NOT NULL,
    SchoolId INT NOT NULL,
    ClassId INT NULL,
    ClassName VARCHAR(50) NULL,
    PostType INT NOT NULL,
    PostTypeText VARCHAR(50) NULL,
    GoalType INT NOT NULL DEFAULT 0,
    ScPermission INT NOT NULL DEFAULT 0,
    BeginDate VARCHAR(20) NULL,
    EducationText VARCHAR(50) NULL,
    DiplomaText VARCHAR(50) NULL,
    PositionTypeText VARCHAR(50) NULL,
    ProfessionallevelText VARCHAR(50) NULL,
    Birthday VARCHAR(20) NULL,
    ResourceAllocation DECIMAL(10,2) NOT NULL DEFAULT 0,
    IDNumber VARCHAR(18) NULL,
    Telephone VARCHAR(20) NULL,
    HomeAddress VARCHAR(200) NULL,
    BankCardNo VARCHAR(30) NULL,
    BankName VARCHAR(100) NULL,
    BankCardNo2 VARCHAR(30) NULL,
    BankName2 VARCHAR(100) NULL
);

CREATE TABLE StudentInfo (
    StudentId INT AUTO_INCREMENT PRIMARY KEY,
    StudentName VARCHAR(50) NOT NULL,
    ClassId INT NOT NULL,
    Gender VARCHAR(4) NULL,
    Birthday DATE NULL,
    BeginDate DATE NULL,
    ParentName VARCHAR(50) NULL,
    PhoneNumber1 VARCHAR(20) NULL,
    PhoneNumber2 VARCHAR(20) NULL,
    StuAddress VARCHAR(200) NULL,
    IsLeave VARCHAR(4) NOT NULL DEFAULT '否',
    LeaveBeginDate DATE NULL,
    LeaveEndDate DATE NULL,
    StudentStatus VARCHAR(20) NOT NULL DEFAULT '正常'
);

-- 代码表：下拉列表及各类代码（课程类型 20103、目标类别 20502、日志类别 90102 等）
CREATE TABLE CboListInfo (
    CboListID INT PRIMARY KEY,
    ModuleName VARCHAR(50) NOT NULL,
    FieldName VARCHAR(50) NOT NULL,
    SelectText VARCHAR(100) NOT NULL
);

CREATE TABLE LessonesInfo (
    LessonId INT AUTO_INCREMENT PRIMARY KEY,
    LessonName VARCHAR(50) NOT NULL,
    LessonType INT NOT NULL,
    ClassId INT NOT NULL
);

-- 节次，BeginDate/EndDate 为一天中的时间
CREATE TABLE TimeTable (
    TimeTableId INT AUTO_INCREMENT PRIMARY KEY,
    TimeTableName VARCHAR(50) NOT NULL,
    BeginDate TIME NOT NULL,
    EndDate TIME NOT NULL,
    ClassId INT NOT NULL,
    PostType INT NOT NULL
);

-- 每周课表：WeekDay 1（星期一）至 7（星期日）
CREATE TABLE LessonTable (
    LessonTableId INT AUTO_INCREMENT PRIMARY KEY,
    ClassId INT NOT NULL,
    TimeTableId INT NOT NULL REFERENCES TimeTable (TimeTableId),
    WeekDay INT NOT NULL,
    LTClassName VARCHAR(50) NOT NULL,
    LessonId INT NOT NULL REFERENCES LessonesInfo (LessonId),
    LessonNum INT NOT NULL DEFAULT 1,
    LessonPeriod DECIMAL(10,2) NOT NULL DEFAULT 0,
    TeacherId1 INT NOT NULL REFERENCES TeacherInfo (TeacherID),
    LPProportion1 INT NOT NULL DEFAULT 100,
    TeacherId2 INT NULL,
    LPProportion2 INT NOT NULL DEFAULT 0
);

CREATE TABLE LessonTableStudent (
    LessonTableId INT NOT NULL REFERENCES LessonTable (LessonTableId),
    StuId INT NOT NULL REFERENCES StudentInfo (StudentId),
    PRIMARY KEY (LessonTableId, StuId)
);

-- 课时费标准：教师上某课程、到课人数不少于 StudentNum 时的课时费
CREATE TABLE PeriodStandard (
    PeriodStandardId INT AUTO_INCREMENT PRIMARY KEY,
    TeacherId INT NOT NULL,
    LessonId INT NOT NULL,
    StudentNum INT NOT NULL,
    Period DECIMAL(10,2) NOT NULL
);

CREATE TABLE DateChargingList (
    DateChargingListId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL REFERENCES StudentInfo (StudentId),
    LessonId INT NOT NULL REFERENCES LessonesInfo (LessonId),
    EditEndDate DATE NOT NULL
);

CREATE TABLE NumChargingAccounts (
    NumChargingAccountsId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL REFERENCES StudentInfo (StudentId),
    LessonId INT NOT NULL REFERENCES LessonesInfo (LessonId),
    LessonSurplus INT NOT NULL DEFAULT 0,
    UnitPrice DECIMAL(10,2) NOT NULL DEFAULT 0
);

-- 点名记录；Period1/Period2 为课时费乘以分配比例（百分数）
CREATE TABLE TeacherCallList (
    TeacherCallId INT AUTO_INCREMENT PRIMARY KEY,
    LessonTableId INT NULL,
    TeacherSerialNumber VARCHAR(100) NOT NULL,
    ClassId INT NULL,
    TimeTableName VARCHAR(50) NULL,
    LTClassName VARCHAR(100) NULL,
    LessonId INT NOT NULL,
    LessonType INT NOT NULL,
    LessonName VARCHAR(50) NULL,
    DeductNum INT NOT NULL,
    DeductPeriod DECIMAL(10,2) NOT NULL,
    ActualSchoolNum INT NOT NULL,
    StudentNames VARCHAR(500) NULL,
    TeacherId1 INT NOT NULL,
    LPProportion1 INT NOT NULL,
    TeacherId2 INT NULL,
    LPProportion2 INT NOT NULL,
    CallListType INT NOT NULL,
    CallListName VARCHAR(50) NULL,
    Period1 DECIMAL(12,2) NOT NULL,
    Period2 DECIMAL(12,2) NOT NULL,
    TeacherCallDate DATETIME NOT NULL
);

CREATE TABLE GoToClassList (
    GoToClassListId INT AUTO_INCREMENT PRIMARY KEY,
    TeacherCallId INT NOT NULL REFERENCES TeacherCallList (TeacherCallId),
    StudentSerialNumber VARCHAR(100) NOT NULL,
    StudentId INT NULL,
    StuName VARCHAR(50) NULL,
    LessonNum INT NOT NULL,
    LessonCost DECIMAL(10,2) NOT NULL
);

CREATE TABLE MarketingExpenses (
    MarketingExpensesId INT AUTO_INCREMENT PRIMARY KEY,
    TeacherId INT NOT NULL,
    MarketingDate DATE NOT NULL,
    MarketingTypeName VARCHAR(50) NULL,
    MarketingNum DECIMAL(10,2) NULL,
    MarketingDemo VARCHAR(200) NULL
);

CREATE TABLE Salary (
    SalaryId INT AUTO_INCREMENT PRIMARY KEY,
    TeacherId INT NOT NULL,
    SalaryMonth DATE NOT NULL,
    BasePayNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    BasePayName VARCHAR(100) NULL,
    EducationNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    EducationName VARCHAR(100) NULL,
    DiplomaNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    DiplomaName VARCHAR(100) NULL,
    WorkTimeNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    WorkBeginDate DATE NOT NULL,
    WorkMonth INT NOT NULL DEFAULT 0,
    PositionNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    PositionName VARCHAR(100) NULL,
    PhoneNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    TrafficNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    FoodNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    BaseSum DECIMAL(10,2) NOT NULL DEFAULT 0,
    levelName VARCHAR(100) NULL,
    BaseTotal DECIMAL(10,2) NOT NULL DEFAULT 0,
    BaseTotalDemo VARCHAR(100) NULL,
    LessonNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    LessonOtherNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    LessonDemo VARCHAR(100) NULL,
    WorkAttendanceNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    SafeNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    EducationalNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    EducationalDemo VARCHAR(100) NULL,
    Worksum DECIMAL(10,2) NOT NULL DEFAULT 0,
    WorkTotal DECIMAL(10,2) NOT NULL DEFAULT 0,
    SocialSecurity DECIMAL(10,2) NOT NULL DEFAULT 0,
    DeductNum DECIMAL(10,2) NOT NULL DEFAULT 0,
    RealityWorkTotal DECIMAL(10,2) NOT NULL DEFAULT 0,
    SocialSecurityContribution DECIMAL(10,2) NOT NULL DEFAULT 0,
    WageTotal DECIMAL(10,2) NOT NULL DEFAULT 0
);

CREATE TABLE GroupLessonDb (
    GroupLessonDbId INT AUTO_INCREMENT PRIMARY KEY,
    GroupLessonDbName VARCHAR(100) NOT NULL,
    GroupLessonDbType INT NOT NULL,
    GroupLessonDbMonth INT NOT NULL,
    TrainingObjectives TEXT NULL,
    TrainingProcess TEXT NULL,
    TeacherID INT NOT NULL,
    CreateDate DATETIME NOT NULL,
    GroupLessonState INT NOT NULL DEFAULT 0
);

CREATE TABLE IndividualGroupLesson (
    IndividualGroupLessonId INT AUTO_INCREMENT PRIMARY KEY,
    GroupLessonDbId INT NOT NULL REFERENCES GroupLessonDb (GroupLessonDbId),
    TeacherID INT NOT NULL,
    UserDate DATE NOT NULL,
    PlanSorting INT NOT NULL DEFAULT 0,
    IndividualState INT NOT NULL DEFAULT 0
);

CREATE TABLE RegistrationReinforced (
    RegistrationReinforcedId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL REFERENCES StudentInfo (StudentId),
    ReinforcedType INT NOT NULL,
    ReinforcedName VARCHAR(100) NULL,
    ReinForceSort INT NOT NULL DEFAULT 0,
    RegistrationSatue INT NOT NULL DEFAULT 0,
    ReinforcedSource INT NOT NULL,
    RegistrationDemo VARCHAR(500) NULL,
    RegistrationDate DATETIME NOT NULL,
    RegistrationUser VARCHAR(50) NULL
);

-- 目标库：各评估（Assessment）的目标，原先只有语言阶梯
CREATE TABLE LanguageLadder (
    LanguageLadderId INT AUTO_INCREMENT PRIMARY KEY,
    Assessment VARCHAR(50) NOT NULL DEFAULT '语言阶梯',
    TargetField VARCHAR(50) NULL,
    TargetClass VARCHAR(50) NULL,
    TargetContent VARCHAR(500) NOT NULL,
    BeginMonthAge INT NOT NULL
);

CREATE TABLE GoalManagement (
    GoalManagementId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL REFERENCES StudentInfo (StudentId),
    TeacherId INT NOT NULL,
    GoalCode INT NOT NULL,
    TargetName VARCHAR(500) NOT NULL,
    GoalDate DATE NOT NULL,
    LanguageLadderId INT NULL REFERENCES LanguageLadder (LanguageLadderId)
);

CREATE TABLE RehabilitationLog (
    RehabilitationLogId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL REFERENCES StudentInfo (StudentId),
    ClassId INT NOT NULL,
    LogCode INT NOT NULL,
    LessonName VARCHAR(50) NULL,
    LoggingDate DATE NOT NULL,
    LoggingName VARCHAR(50) NOT NULL,
    LogType INT NOT NULL DEFAULT 0,
    LogCheckName VARCHAR(50) NULL,
    LogCheckDate DATE NULL,
    ParentalEndTypeName VARCHAR(50) NULL
);

CREATE TABLE LogTarget (
    LogTargetId INT AUTO_INCREMENT PRIMARY KEY,
    RehabilitationLogId INT NOT NULL REFERENCES RehabilitationLog (RehabilitationLogId) ON DELETE CASCADE,
    TargetName VARCHAR(500) NOT NULL
);

CREATE TABLE LogSection (
    LogSectionId INT AUTO_INCREMENT PRIMARY KEY,
    RehabilitationLogId INT NOT NULL REFERENCES RehabilitationLog (RehabilitationLogId) ON DELETE CASCADE,
    ContentName VARCHAR(200) NOT NULL,
    LogData TEXT NULL
);

CREATE TABLE MonthlyRecord (
    MonthlyRecordId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL REFERENCES StudentInfo (StudentId),
    TeacherId INT NOT NULL,
    ClassId INT NOT NULL,
    MonthlyRecordDate DATE NOT NULL,
    MonthlyRecordType INT NOT NULL DEFAULT 0,
    MonthlyGoal TEXT NULL,
    MonthlyPlan TEXT NULL,
    MonthlySummary TEXT NULL,
    OneFamilyGuidance TEXT NULL,
    TwoFamilyGuidance TEXT NULL,
    OneWeekRecord TEXT NULL,
    TwoWeekRecord TEXT NULL,
    ThreeWeekRecord TEXT NULL,
    FourWeekRecord TEXT NULL,
    LogType INT NOT NULL DEFAULT 0,
    LogCheckName VARCHAR(50) NULL,
    LogCheckDate DATE NULL
);

CREATE TABLE MonthlyRecordTarget (
    MonthlyRecordTargetId INT AUTO_INCREMENT PRIMARY KEY,
    MonthlyRecordId INT NOT NULL REFERENCES MonthlyRecord (MonthlyRecordId) ON DELETE CASCADE,
    TargetName VARCHAR(500) NOT NULL
);

-- 儿童的感统方案：诊断与方案内容，以“、”连接
CREATE TABLE SiBigScreen (
    SiBigScreenId INT AUTO_INCREMENT PRIMARY KEY,
    StudentId INT NOT NULL UNIQUE REFERENCES StudentInfo (StudentId),
    SiCDdatabaseNames VARCHAR(1000) NULL,
    ContentNames VARCHAR(1000) NULL,
    LoggingDate DATE NULL
);

CREATE TABLE UpdateSystem (
    UpdateSystemId INT AUTO_INCREMENT PRIMARY KEY,
    SystemName VARCHAR(50) NOT NULL,
    LastVesion VARCHAR(20) NOT NULL,
    DownPath VARCHAR(500) NOT NULL
);

-- AI 提示词模板：PromptType 1 个训、2 感统、3 月记录，每类启用（IsActive）一条
CREATE TABLE PromptTemplate (
    PromptTemplateId INT AUTO_INCREMENT PRIMARY KEY,
    PromptType INT NOT NULL,
    PromptContent TEXT NOT NULL,
    IsActive TINYINT(1) NOT NULL DEFAULT 0
);

-- AI 服务配置，启用一条；单价为每百万 token 的金额（元），NULL 为未设单价
CREATE TABLE AIProviderConfig (
    AIProviderConfigId INT AUTO_INCREMENT PRIMARY KEY,
    APIEndpoint VARCHAR(500) NULL,
    APIKey VARCHAR(200) NULL,
    ModelName VARCHAR(100) NULL,
    MaxTokens INT NULL,
    Temperature DECIMAL(3,2) NOT NULL DEFAULT 1,
    IndividualTrainingTemperature DECIMAL(3,2) NOT NULL DEFAULT 1,
    SensoryIntegrationTemperature DECIMAL(3,2) NOT NULL DEFAULT 1,
    MonthlyRecordTemperature DECIMAL(3,2) NOT NULL DEFAULT 1,
    DisableThinking TINYINT(1) NOT NULL DEFAULT 0,
    InputPricePerMillionTokens DECIMAL(10,4) NULL,
    OutputPricePerMillionTokens DECIMAL(10,4) NULL,
    IsActive TINYINT(1) NOT NULL DEFAULT 0
);

-- 学校的 AI 额度与已用金额（元）；没有记录的学校不能使用 AI
CREATE TABLE SchoolAIQuota (
    SchoolId INT PRIMARY KEY,
    QuotaAmount DECIMAL(12,6) NOT NULL DEFAULT 0,
    UsedAmount DECIMAL(12,6) NOT NULL DEFAULT 0
);

-- AI 用量记录：每次生成一条，费用同时计入 SchoolAIQuota.UsedAmount
CREATE TABLE AIUsageRecord (
    AIUsageRecordId INT AUTO_INCREMENT PRIMARY KEY,
    SchoolId INT NOT NULL,
    TeacherId INT NOT NULL,
    PromptType INT NOT NULL,
    PromptTokens INT NOT NULL,
    CompletionTokens INT NOT NULL,
    Cost DECIMAL(12,6) NOT NULL,
    PriceMissing TINYINT(1) NOT NULL DEFAULT 0,
    StudentId INT NULL,
    SourceRecordId INT NULL,
    UsageTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
