CREATE TABLE A_face_collection (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    Address_nvarchar NVARCHAR(1000) NULL,
    PictureList_nvarchar NVARCHAR(2000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE A_face_userheadlist (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(200) NULL,
    HeadPicture_nvarchar NVARCHAR(2000) NULL,
    SchoolName_nvarchar NVARCHAR(400) NULL,
    MajorID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_AdministrativeClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(200) NULL,
    Grade_int INT NULL,
    AdminTeacherID_bigint BIGINT NULL,
    AdminTeacher_nvarchar NVARCHAR(200) NULL,
    StudentCount_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_AnswerSheetTemplate (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SubjectName_nvarchar NVARCHAR(100) NULL,
    UserID_bigint BIGINT NULL,
    TemplateName_nvarchar NVARCHAR(1000) NULL,
    SubjectiveParameter_nvarchar NVARCHAR(MAX) NULL,
    Objectiveparameter_nvarchar NVARCHAR(MAX) NULL,
    Originalimg_nvarchar NVARCHAR(400) NULL,
    ImageSizes_nvarchar NVARCHAR(100) NULL,
    Threshold_nvarchar INT NULL,
    Xuehao_LeftMargin_int INT NULL,
    Xuehao_TopMargin_int INT NULL,
    Xuehao_LandscapeNum_int INT NULL,
    Xuehao_PortraitNum_int INT NULL,
    Xuehao_Width_int INT NULL,
    Xuehao_Height_int INT NULL,
    ks_LeftMargin_int INT NULL,
    ks_TopMargin_int INT NULL,
    ks_Width_int INT NULL,
    ks_height_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ClassSchedule (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(200) NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    KeyPoints_nvarchar NVARCHAR(2000) NULL,
    Classes_nvarchar NVARCHAR(2000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ClassScheduleClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ClassScheduleID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ClassScheduleKeyPoint (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ClassScheduleID_bigint BIGINT NULL,
    KeyPointID_bigint BIGINT NULL,
    KeyPointName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_DayExerciseSchedule (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(200) NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(100) NULL,
    ExerciseTime_datetime DATETIME NULL,
    KeyPoints_nvarchar NVARCHAR(2000) NULL,
    Classes_nvarchar NVARCHAR(2000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_DayExerciseScheduleClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    DayExerciseScheduleID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_DayExerciseScheduleKeyPoint (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    DayExerciseScheduleID_bigint BIGINT NULL,
    KeyPointID_bigint BIGINT NULL,
    KeyPointName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamExercise (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(400) NULL,
    PaperID_bigint BIGINT NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(100) NULL,
    PaperName_nvarchar NVARCHAR(400) NULL,
    SemesterID_int INT NULL,
    Semester_nvarchar NVARCHAR(100) NULL,
    ExerciseStatus_int INT NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    Creator_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamExerciseCheckTeacher (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExerciseID_bigint BIGINT NULL,
    TeacherID_bigint BIGINT NULL,
    PaperCategoryID_bigint BIGINT NULL,
    PaperCategory NVARCHAR(400) NULL,
    Teacher_nvarchar NVARCHAR(100) NULL,
    CheckingQuestionCount_int INT NULL,
    CheckedQuestionCount_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamExerciseClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExerciseID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamKeyPoint (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(200) NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(100) NULL,
    BooKPosition_nvarchar NVARCHAR(1000) NULL,
    SemsterDes_nvarchar NVARCHAR(100) NULL,
    Semester_int INT NULL,
    AddTeacherID_bigint BIGINT NULL,
    AddTeacher NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL,
    IsMark_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE B_ExamPagerItemOption (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionItemID_bigint BIGINT NULL,
    Title_nvarchar NVARCHAR(4000) NULL
);

CREATE TABLE B_ExamPaperCategory (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    PaperID_bigint BIGINT NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    ShowName_nvarchar NVARCHAR(100) NULL,
    QuestionCount_int INT NULL,
    TotalScore_money FLOAT NULL,
    CreatedTime_datetime DATETIME NULL,
    Index_int INT NULL
);

CREATE TABLE B_ExamPaperItems (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    PaperID_bigint BIGINT NULL,
    PaperCategoryID_bigint BIGINT NULL,
    QuestionTitle_nvarchar NVARCHAR(MAX) NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(400) NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    QuestionTypeID_bigint BIGINT NULL,
    Score_money FLOAT NULL,
    Index_int INT NULL,
    DifficultyIndex_int INT NULL,
    KeyPoints_nvarchar NVARCHAR(2000) NULL,
    KeyPointIDs_nvarchar NVARCHAR(2000) NULL,
    TitleImg_nvarchar NVARCHAR(2000) NULL,
    RightAnswer_nvarchar NVARCHAR(MAX) NULL,
    BookPageIndex_int INT NULL,
    OptionCount_int INT NULL,
    BlankCount_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamPapers (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolID_bigint BIGINT NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(400) NULL,
    Title_nvarchar NVARCHAR(100) NULL,
    QuestionCount_int INT NULL,
    TotalScore_money FLOAT NULL,
    PassScore_money FLOAT NULL,
    Source_nvarchar NVARCHAR(400) NULL,
    QuestionJson_nvarchar NVARCHAR(MAX) NULL,
    PagerImgUrls_nvarchar NVARCHAR(MAX) NULL,
    FillPointsTeacher_nvarchar NVARCHAR(400) NULL,
    FillPointsTeacherID_bigint BIGINT NULL,
    Creator_nvarchar NVARCHAR(400) NULL,
    SemesterID_int INT NULL,
    Semester_nvarchar NVARCHAR(100) NULL,
    AnswerSheetTemplateID_bigint BIGINT NULL,
    AnswerSheetTemplate_nvarchar NVARCHAR(400) NULL,
    UnFinishAnswerCount_int INT NULL,
    UnFinishFillCount_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamQuestionType (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TypeName_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE B_ExamStudent (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolID_bigint BIGINT NULL,
    LoginNo_nvarchar NVARCHAR(400) NULL,
    Pwd_nvarchar NVARCHAR(100) NULL,
    StudentName_nvarchar NVARCHAR(400) NULL,
    IsMale_bit BIT NULL,
    LogoUrl_nvarchar NVARCHAR(1000) NULL,
    AdministrativeClass_nvarchar NVARCHAR(400) NULL,
    AdministrativeClassID_bigint BIGINT NULL,
    AdminTeacherID_bigint BIGINT NULL,
    AdminTeacher_nvarchar NVARCHAR(100) NULL,
    StudentGrade_int INT NULL,
    FromSchool_nvarchar NVARCHAR(400) NULL,
    Mobile_nvarchar NVARCHAR(400) NULL,
    Note_nvarchar NVARCHAR(1000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperDetaiSubjectivelReview (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionIndex_int INT NULL,
    QuestionID_bigint BIGINT NULL,
    TeahcherID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    ExerciseID_bigint BIGINT NULL,
    ExamPapersID_bigint BIGINT NULL,
    PaperCategoryID_bigint BIGINT NULL,
    IsReview_bit BIT NULL,
    Score_float FLOAT NULL,
    OriginalScore_float FLOAT NULL,
    StudentAnswer_nvarchar NVARCHAR(MAX) NULL,
    CorrectAnswer_nvarchar NVARCHAR(MAX) NULL,
    Questiontype_nvarchar NVARCHAR(100) NULL,
    OperaterTime_datetime DATETIME NULL,
    IsDelayed_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperDetaiSubjectivelReviewMain (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExamPapersID_bigint BIGINT NULL,
    ExerciseID_bigint BIGINT NULL,
    ExamPapersTitle_nvarchar NVARCHAR(1000) NULL,
    TotalAmountQuestions_int INT NULL,
    ReviewTotalAmountQuestions_int INT NULL,
    MyTotalAmountQuestions_int INT NULL,
    MyReviewTotalAmountQuestions_int INT NULL,
    TeacherID_bigint BIGINT NULL,
    Teacher_nvarchar NVARCHAR(100) NULL,
    Status_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExamPapersID_bigint BIGINT NULL,
    ExerciseID_bigint BIGINT NULL,
    ExamPapersTitle_nvarchar NVARCHAR(1000) NULL,
    TotalAmountQuestions_int INT NULL,
    ReviewTotalAmountQuestions_int INT NULL,
    MyTotalAmountQuestions_int INT NULL,
    MyReviewTotalAmountQuestions_int INT NULL,
    TeacherID_bigint BIGINT NULL,
    Status_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperDetaiSubjectivelReview_Bak (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionIndex_int INT NULL,
    QuestionID_bigint BIGINT NULL,
    TeahcherID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    ExerciseID_bigint BIGINT NULL,
    ExamPapersID_bigint BIGINT NULL,
    PaperCategoryID_bigint BIGINT NULL,
    IsReview_bit BIT NULL,
    Score_float FLOAT NULL,
    OriginalScore_float FLOAT NULL,
    StudentAnswer_nvarchar NVARCHAR(4000) NULL,
    CorrectAnswer_nvarchar NVARCHAR(MAX) NULL,
    Questiontype_nvarchar NVARCHAR(100) NULL,
    OperaterTime_datetime DATETIME NULL,
    IsDelayed_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentNo_nvarchar NVARCHAR(100) NULL,
    QuestionIndex_int INT NULL,
    ExerciseID_bigint BIGINT NULL,
    PaperID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    PaperCategoryID_bigint BIGINT NULL,
    QustionID_bigint BIGINT NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    KeyPoints_nvarhcar NVARCHAR(2000) NULL,
    KeyPointIDs_nvarhcar NVARCHAR(2000) NULL,
    ObtainScore_money FLOAT NULL,
    OriginalScore_money FLOAT NULL,
    StudentAnswer_nvarchar NVARCHAR(4000) NULL,
    RightAnswer_nvarchar NVARCHAR(MAX) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherNote_nvarchar NVARCHAR(4000) NULL,
    IsChecked_bit BIT NULL,
    IsDistribute_bit BIT NOT NULL DEFAULT ((0)),
    IsStatKeyPoint_bit BIT NOT NULL DEFAULT ((0)),
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperErrorDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY
);

CREATE TABLE B_ExamStudentPaperResult (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExerciseID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    PaperID_bigint BIGINT NULL,
    PagerTitle_nvarchar NVARCHAR(1000) NULL,
    TotalScore_money FLOAT NULL,
    StudentScore_money FLOAT NULL,
    ClassRank_int INT NULL,
    GradeRank_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamStudentPaperResultItem (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExerciseID_bigint BIGINT NULL,
    PaperCategoryID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    PaperCategory_nvarchar NVARCHAR(100) NULL,
    PaperCategoryIndex_int INT NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    PaperID_bigint BIGINT NULL,
    PaperResultID_bint BIGINT NULL,
    TotalScore_money FLOAT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_ExamSubject (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(100) NULL,
    SchoolID_bigint BIGINT NULL
);

CREATE TABLE B_FlowClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(200) NULL,
    TeacherID_bigint BIGINT NULL,
    Teacher_nvarchar NVARCHAR(200) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_FlowClassStudent (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentID_bigint BIGINT NULL,
    FlowClassID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_QuestionStoreHouse (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TitleImg_nvarchar NVARCHAR(1000) NULL,
    RightAnswer_nvarchar NVARCHAR(1000) NULL,
    AnswerDescription_nvarchar NVARCHAR(4000) NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(400) NULL,
    SemesterID_int INT NULL,
    Semester_nvarchar NVARCHAR(100) NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    DifficultyIndex_int INT NULL,
    Score_money FLOAT NULL,
    KeyPoint_nvarchar NVARCHAR(200) NULL,
    KeyPointID_bigint BIGINT NULL,
    OptionCount_int INT NULL,
    BlankCount_int INT NULL,
    Creator_nvarchar NVARCHAR(100) NULL,
    IsEnable_bit BIT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_StatBatch (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StatName_nvarchar NVARCHAR(100) NULL,
    SubjectNames_nvarchar NVARCHAR(1000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_StatBatchExercise (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StatBatchID_bigint BIGINT NULL,
    ExerciseID_bigint BIGINT NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(400) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_StatBatchStatResult (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StatBatchID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(200) NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(400) NULL,
    ExerciseID_bigint BIGINT NULL,
    AvgScore_money FLOAT NULL,
    TotalScore_money FLOAT NULL,
    PassScore_money FLOAT NULL,
    MaxScore_money FLOAT NULL,
    MinScore_money FLOAT NULL,
    BatchTotalScore_money FLOAT NULL,
    SubjectRank_int INT NULL,
    TotalRank_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_StatExamClassResult (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExerciseID_bigint BIGINT NULL,
    ExerciseName_nvarchar NVARCHAR(200) NULL,
    SchoolID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    PaperID_bigint BIGINT NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(100) NULL,
    ExamTime_datetime DATETIME NULL,
    SemesterID_int INT NULL,
    Semester_nvarchar NVARCHAR(100) NULL,
    TotalScore_money FLOAT NULL,
    PassScore_money FLOAT NULL,
    AvgScore_money FLOAT NULL,
    MaxScore_money FLOAT NULL,
    MinScore_money FLOAT NULL,
    JoinStudentCount_int INT NULL,
    ClassStudentCount_int INT NULL,
    ScoreRank_int INT NULL,
    Created_datetime DATETIME NULL
);

CREATE TABLE B_StatStudentKeyPoint (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentName_nvarchar NVARCHAR(100) NULL,
    ExerciseID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    KeyPointID_bigint BIGINT NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(400) NULL,
    QuestionCount_int INT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    KeyPoint_nvarchar NVARCHAR(100) NULL,
    UnderstandingValue_money FLOAT NULL,
    UnderstandingDescription_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_StatStudentKeyPointDraft (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ExerciseID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    QustionID_bigint BIGINT NULL,
    KeyPointID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    KeyPoint_nvarchar NVARCHAR(100) NULL,
    DifficultyIndex_int INT NULL,
    IsRight_bit BIT NULL,
    IsStat_bit BIT NOT NULL DEFAULT ((0)),
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE B_StudentOperation (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Exercise_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(100) NULL,
    QuestionID_bigint BIGINT NULL,
    Status_int INT NULL,
    StatusTime_datetime DATETIME NULL,
    Createdtime_datetime DATETIME NULL
);

CREATE TABLE B_TestedQuestionBank (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentID_bigint BIGINT NULL,
    QuestionID_bigint BIGINT NULL,
    DayExerciseScheduleID_bigint BIGINT NULL,
    KeyPointID_bigint BIGINT NULL,
    IsRight_bit BIT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE Class_MonitorList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolClassRoom_bigint BIGINT NULL,
    ImageIsUpLoad_bit BIT NOT NULL DEFAULT ((0)),
    UserID_bigint BIGINT NULL
);

CREATE TABLE E_Evaluation (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    EvaluationName_nvarchar NVARCHAR(1000) NULL
);

CREATE TABLE E_Evaluation_Fraction_List (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Parameter_FractionID_bigint BIGINT NULL,
    Pname_nvarchar NVARCHAR(2000) NULL,
    Percentage_int INT NULL,
    parameter_instruction_nvarchar NVARCHAR(100) NULL,
    Createdtime_datetime DATETIME NULL
);

CREATE TABLE E_Evaluation_ParameterList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ParameterName_nvarchar NVARCHAR(1000) NULL,
    ParameterID_bigint BIGINT NULL,
    Evaluation_Report_ListID_bigint BIGINT NULL,
    Proportion_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE E_Evaluation_Report_List (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    EvaluationID_bigint BIGINT NULL,
    EvaluationName_nvarchar NVARCHAR(1000) NULL,
    ReportID_bigint BIGINT NULL,
    ReportName_nvarchar NVARCHAR(1000) NULL,
    Proportion_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE E_Evaluation_Report_Main (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ReportName_nvarchar NVARCHAR(1000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE E_Parameter (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    parameter_name_nvarchar NVARCHAR(1000) NULL,
    parameter_type_nvarchar NVARCHAR(1000) NULL,
    parameter_typeID_bigint BIGINT NULL
);

CREATE TABLE LanguagePack (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    KeyCode_bigint BIGINT NULL,
    KeyName_nvarchar NVARCHAR(100) NULL,
    KeyContent_nvarchar NVARCHAR(MAX) NULL,
    LanguageType_int INT NULL,
    PictureDescription_nvarchar NVARCHAR(400) NULL,
    GroupId_bigint BIGINT NULL,
    GroupIndex_int INT NULL,
    ParentValue_nvarchar NVARCHAR(400) NULL,
    IsNeedEditor_bit BIT NULL,
    IsNeedUpdate_bit BIT NULL,
    Createdtime_datetime DATETIME NULL,
    KeyValue_nvarchar NVARCHAR(400) NULL
);

CREATE TABLE Question_CollectionList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionID_bigint BIGINT NULL,
    CustomAnswer_nvarchar NVARCHAR(2000) NULL,
    TopicID_nvarchar NVARCHAR(200) NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    time_int INT NULL,
    Createdtime_datetime DATETIME NULL,
    UserID_bigint BIGINT NULL
);

CREATE TABLE Question_ReporMain (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TopicID_nvarchar NVARCHAR(1000) NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Time_int INT NULL,
    Correctrate_int INT NULL,
    QuestionList_nvarchar NVARCHAR(400) NULL,
    QuestionListTotalNum_int INT NULL,
    TrueNum_int INT NULL,
    FalseNum_int INT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(1000) NULL,
    HardLevel_float FLOAT NULL,
    Createdtime DATETIME NULL,
    UserID_bigint BIGINT NULL,
    DataYearMonth NVARCHAR(100) NULL,
    ReportType_nvarchar NVARCHAR(100) NULL,
    TestPaperID_bigint BIGINT NULL,
    isCarryout BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE Question_ReportList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    MainID_bigint BIGINT NULL,
    CustomAnswer_nvarchar NVARCHAR(2000) NULL,
    TopicID_nvarchar NVARCHAR(200) NULL,
    IsRight_bit BIT NOT NULL DEFAULT ((0)),
    QuestionId_bigint BIGINT NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    QuestionAnswer_nvarchar NVARCHAR(1000) NULL,
    Issubjective BIT NOT NULL DEFAULT ((0)),
    time_int INT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(1000) NULL,
    HardLevel_int INT NULL,
    UserID_bigint BIGINT NULL
);

CREATE TABLE Question_Wrong (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionID_bigint BIGINT NULL,
    UserID_bigint BIGINT NULL
);

CREATE TABLE Question_WrongQuestionList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionID_bigint BIGINT NULL,
    CustomAnswer_nvarchar NVARCHAR(2000) NULL,
    TopicID_nvarchar NVARCHAR(200) NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    time_int INT NULL,
    Createdtime_datetime DATETIME NULL,
    UserID_bigint BIGINT NULL
);

CREATE TABLE SV_StudentReport (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CourseMainID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(100) NULL,
    StudentExamScore_int INT NULL,
    ReportName_nvarchar NVARCHAR(200) NULL,
    CurrentSchoolName_nvarchar NVARCHAR(200) NULL,
    CurrentGradeInfo_nvarchar NVARCHAR(200) NULL,
    MultIntelligenceResult_nvarchar NVARCHAR(MAX) NULL,
    HollandResult_nvarchar NVARCHAR(MAX) NULL,
    RecommandMajors_nvarchar NVARCHAR(400) NULL,
    RecommandUS_nvarchar NVARCHAR(400) NULL,
    RecommandUSIDs_nvarchar NVARCHAR(400) NULL,
    Recommand63Subjects_nvarchar NVARCHAR(400) NULL,
    RecommandWork_nvarchar NVARCHAR(400) NULL,
    IsFinished_bit BIT NOT NULL DEFAULT ((0)),
    IsSendToStudent_bit BIT NOT NULL DEFAULT ((0)),
    Operator_nvarchar NVARCHAR(100) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE SV_StudentSurvey (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CourseMainID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(100) NULL,
    SurveyID_bigint BIGINT NULL,
    SurveryName_nvarchar NVARCHAR(400) NULL,
    Description_nvarchar NVARCHAR(MAX) NULL,
    SurveySubTitleList NVARCHAR(MAX) NULL,
    TotalScore_money FLOAT NULL,
    QuestionCount_int INT NULL,
    UpdatedTime_datetime DATETIME NULL,
    SurveyStatus_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE SV_StudentSurveyItems (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Title_nvarchar NVARCHAR(400) NULL,
    StudentSurveryID_bigint BIGINT NULL,
    SurveyID_bigint BIGINT NULL,
    SurveyItemID_bigint BIGINT NULL,
    Rank_int INT NULL,
    SubTitleID_bigint BIGINT NULL,
    SubTitleName_nvarchar NVARCHAR(1000) NULL,
    SurveyType_nvarchar NVARCHAR(100) NULL,
    SurveyTypeDes_nvarchar NVARCHAR(1000) NULL,
    Options_nvarchar NVARCHAR(MAX) NULL,
    Score_int INT NULL,
    Answer_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE SV_Survey (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(400) NULL,
    Description_nvarchar NVARCHAR(MAX) NULL,
    CreatedTime_datetime DATETIME NULL,
    TotalScore_money FLOAT NULL,
    QuestionCount_int INT NULL
);

CREATE TABLE SV_SurveyItems (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Title_nvarchar NVARCHAR(400) NULL,
    SurveyID_bigint BIGINT NULL,
    Rank_int INT NULL,
    SubTitleID_bigint BIGINT NULL,
    SubTitleName_nvarchar NVARCHAR(1000) NULL,
    SurveyType_nvarchar NVARCHAR(100) NULL,
    SurveyTypeDes_nvarchar NVARCHAR(1000) NULL,
    Options_nvarchar NVARCHAR(MAX) NULL,
    Score_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE SV_SurveySubTitle (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(400) NULL,
    Description_nvarchar NVARCHAR(1000) NULL,
    SurveyID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL,
    Rank_int INT NULL
);

CREATE TABLE SV_SurveyType (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SurveyID_bigint BIGINT NULL,
    TypeTotalScore_int INT NULL,
    SurveyType_nvarchar NVARCHAR(100) NULL,
    SurveyTypeDes_nvarchar NVARCHAR(1000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE US_Major (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    MajorName_nvarchar NVARCHAR(100) NULL,
    HotLevel_int INT NULL,
    Rank_int INT NULL,
    UniversityCount_int INT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE US_UniversityRank (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    University_nvarchar NVARCHAR(1000) NULL,
    CurrentRank_int INT NULL,
    PastRank_int INT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_AliMessage (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Message_nvarchar NVARCHAR(MAX) NULL,
    IsReturnPage_bit BIT NOT NULL DEFAULT ((0)),
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_ChatInfo (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    ChatContent_nvarchar NVARCHAR(MAX) NULL,
    SendFlag_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_CourseMain (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CreatedTime_datetime DATETIME NULL,
    AlreadyReserved_int INT NULL,
    Content_nvarchar NVARCHAR(MAX) NULL,
    CoutseMainPicture_nvarchar NVARCHAR(400) NULL,
    CoutseType_nvarchar NVARCHAR(100) NULL,
    CourseName_nvarchar NVARCHAR(400) NULL,
    CourseType_nvarchar NVARCHAR(200) NULL,
    CourseUrl_nvarchar NVARCHAR(400) NULL,
    CourseUrlM3U8_nvarchar NVARCHAR(400) NULL,
    Dayoftheweek_nvarchar NVARCHAR(100) NULL,
    ETime_datetime DATETIME NULL,
    IsAutoCreateNew_bit BIT NULL,
    ProductPrice_int INT NULL,
    RtcType_int INT NULL,
    SchoolID_bigint BIGINT NULL,
    STime_datetime DATETIME NULL,
    Status_int INT NULL,
    StudentAttribute_nvarchar NVARCHAR(400) NULL,
    SupperPerson_int INT NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    TeacherPhoto_nvarchar NVARCHAR(400) NULL,
    TeacherPosition_nvarchar NVARCHAR(100) NULL,
    Tips_nvarchar NVARCHAR(600) NULL,
    Token_nvarchar NVARCHAR(400) NULL
);

CREATE TABLE WB_CourseMainTopic (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Content_nvarchar NVARCHAR(MAX) NULL,
    ContentJson_nvarchar NVARCHAR(MAX) NULL,
    CreatedTime_datetime DATETIME NULL,
    CourseMainID_bigint BIGINT NULL,
    IsStudent_bit BIT NULL,
    UserHead_nvarchar NVARCHAR(400) NULL,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WB_CourseMain_AppToken (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CreatedTime_datetime DATETIME NULL,
    LastTime_int INT NULL,
    RegEmail_nvarchar NVARCHAR(200) NULL,
    RegPassword_nvarchar NVARCHAR(100) NULL,
    TokenString_nvarchar NVARCHAR(1000) NULL,
    UseTime_int INT NULL
);

CREATE TABLE WB_CourseProduct (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Attributes_nvarchar NVARCHAR(4000) NULL,
    BriefIntroduction_nvarchar NVARCHAR(1000) NULL,
    BeginOrderTime_datetime DATETIME NULL,
    BeginStudyTime_datetime DATETIME NULL,
    Content_nvarchar NVARCHAR(MAX) NULL,
    CreatedTime_datetime DATETIME NULL,
    FactStudentCount_int INT NULL,
    IsDelete_bit BIT NOT NULL DEFAULT ((0)),
    EndOrderTime_datetime DATETIME NULL,
    EndStudyTime_datetime DATETIME NULL,
    LessonCount_int INT NULL,
    MarketPrice_money FLOAT NULL,
    MaxStudentCount_int INT NULL,
    Name_nvarchar NVARCHAR(400) NULL,
    ProductMainImage_nvarchar NVARCHAR(1000) NULL,
    Price_money FLOAT NULL,
    SchoolID_bigint BIGINT NULL,
    StudentAttribute_nvarchar NVARCHAR(200) NULL,
    StudyTimesJson_nvarchar NVARCHAR(1000) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherLogo_nvarchar NVARCHAR(1000) NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    TeachType_nvarchar NVARCHAR(100) NULL,
    TeachTypeDes_nvarchar NVARCHAR(100) NULL,
    TotalHour_int INT NULL,
    ZoneList_nvarchar NVARCHAR(4000) NULL
);

CREATE TABLE WB_CourseProductOrder (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    AdminRemark_nvarchar NVARCHAR(1000) NULL,
    AreaName_nvarchar NVARCHAR(200) NULL,
    BuyerName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL,
    OrderNum_bigint BIGINT NULL,
    Price_money FLOAT NULL,
    ProductID_bigint BIGINT NULL,
    ProductName_nvarchar NVARCHAR(600) NULL,
    Remark_nvarchar NVARCHAR(1000) NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    Status_int INT NULL,
    TeachTypeDes_nvarchar NVARCHAR(200) NULL,
    Tel_nvarchar NVARCHAR(100) NULL,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WB_CourseProductOrderRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    AreaName_nvarchar NVARCHAR(100) NULL,
    BuyerName_nvarchar NVARCHAR(100) NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    Tel_nvarchar NVARCHAR(100) NULL,
    UserID_bigint BIGINT NULL
);

CREATE TABLE WB_CourseProductZone (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CreatedTime_datetime DATETIME NULL,
    ProductID_bigint BIGINT NULL,
    ZoneID_bigint BIGINT NULL,
    ZoneName_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WB_CourseTeacherTips (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    TipsCount_int INT NULL,
    TipsName_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WB_CourseUserList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CourseMainID_bigint BIGINT NULL,
    CourseType_nvarchar NVARCHAR(200) NULL,
    CourseUrl_nvarchar NVARCHAR(400) NULL,
    CreatedTime_datetime DATETIME NULL,
    IsOnline_bit BIT NULL,
    Status_int INT NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentUserFinishSchool_nvarchar NVARCHAR(400) NULL,
    StudentUserImg_nvarchar NVARCHAR(400) NULL,
    StudentName_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WB_MainCourseWare (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    BeginDirectoryPath_nvarchar NVARCHAR(1000) NULL,
    CreateTime_datetime DATETIME NULL,
    Name_nvarchar NVARCHAR(400) NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    PageCount_int INT NULL,
    TeacherID_bigint BIGINT NULL,
    ClassRoomID_bigint BIGINT NULL
);

CREATE TABLE WB_ProductOrder (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY
);

CREATE TABLE WB_QuestionList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionID_bigint BIGINT NULL,
    PictureUrl_nvarchar NVARCHAR(400) NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    QuestionNumber_int INT NULL,
    RightKey_nvarchar NVARCHAR(2000) NULL,
    AnswerExplain_nvarchar NVARCHAR(4000) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_QuestionMain (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Title_nvarchar NVARCHAR(1000) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(200) NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    Major_nvarchar NVARCHAR(200) NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    CourseID_bigint BIGINT NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    TopicID_bigint BIGINT NULL,
    TopicName_nvarchar NVARCHAR(200) NULL,
    QuestionCount_int INT NULL,
    ClassID_bigint BIGINT NULL,
    TeacherUserID_bigint BIGINT NULL,
    TeacherName NVARCHAR(200) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TaskDataList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TeacherId_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    TaskID_bigint BIGINT NULL,
    TaskContent_nvarchar NVARCHAR(2000) NULL,
    TaskStatus_nvarchar NVARCHAR(100) NULL,
    TaskType_nvarchar NVARCHAR(100) NULL,
    TaskUserContent_nvarchar NVARCHAR(MAX) NULL,
    TaskTeacherContent_nvarchar NVARCHAR(MAX) NULL,
    FinishTime_datetime DATETIME NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TaskMain (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    Content_nvarchar NVARCHAR(2000) NULL,
    TaskStatus_nvarchar NVARCHAR(100) NULL,
    TaskType_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TeacherQBExercises (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    MainQuestionID_bigint BIGINT NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    ClassIds_nvarchar NVARCHAR(4000) NULL,
    CoursePlanID_bigint BIGINT NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    StudentIds_nvarchar NVARCHAR(MAX) NULL,
    StudentCount_bigint BIGINT NULL,
    StartTime_datetime DATETIME NULL,
    StopTime_datetime DATETIME NULL,
    DurationTime_int INT NULL,
    CreateUserID_bigint BIGINT NULL,
    CreateUserName_nvarchar NVARCHAR(200) NULL,
    Status_nvarchar NVARCHAR(200) NULL,
    IsStop_bit BIT NOT NULL DEFAULT ((0)),
    ExercisesType_nvarchar NVARCHAR(200) NULL,
    IsStat_bit BIT NOT NULL DEFAULT ((0)),
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WB_TeacherQBExercisesDetailed (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentUserID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL,
    ExercisesID_bigint BIGINT NULL,
    QuestionBankID_bigint BIGINT NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(2000) NULL,
    StudentAnswer_nvarchar NVARCHAR(1000) NULL,
    RightAnswer_nvarchar NVARCHAR(1000) NULL,
    AnswerExplain_nvarchar NVARCHAR(4000) NULL,
    IsRight_bit BIT NOT NULL DEFAULT ((0)),
    ClassID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TeacherRtcDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    RoomName_nvarchar NVARCHAR(200) NULL,
    RTCURL_nvarchar NVARCHAR(1000) NULL,
    RoomType_nvarchar NVARCHAR(100) NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(100) NULL,
    ParentID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TeacherUserRelationship (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(200) NULL,
    CompanyID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TopicList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    UserTitle_nvarchar NVARCHAR(200) NULL,
    UserImg_nvarchar NVARCHAR(400) NULL,
    Title_nvarchar NVARCHAR(600) NULL,
    Introduction_nvarchar NVARCHAR(2000) NULL,
    Content_nvarchar NVARCHAR(MAX) NULL,
    TypeName_nvarchar NVARCHAR(100) NULL,
    Type_int INT NULL,
    MainImageUrl_nvarchar NVARCHAR(1000) NULL,
    ReadCount_int INT NULL,
    CompanyID_bigint BIGINT NULL,
    IsPublish_bit BIT NULL,
    VideoLink_nvarchar NVARCHAR(400) NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WB_TopicType (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TypeName NVARCHAR(100) NULL
);

CREATE TABLE WB_UserOrderList (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    EntryType_nvarchar NVARCHAR(100) NULL,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    UserRealName_nvarchar NVARCHAR(100) NULL,
    UserPhone_nvarchar NVARCHAR(100) NULL,
    UserEmail_nvarchar NVARCHAR(100) NULL,
    UserSchool_nvarchar NVARCHAR(100) NULL,
    UserGradeLevel_nvarchar NVARCHAR(100) NULL,
    UserIsStudent_bit BIT NULL,
    StudentName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL,
    ExamineTime_datetime DATETIME NULL,
    OrderStatus_nvarchar NVARCHAR(100) NULL,
    LastUpdate_datetime DATETIME NULL,
    LastProccessMessage_nvarchar NVARCHAR(4000) NULL,
    IsCall_bit BIT NOT NULL DEFAULT ((0)),
    CallContent_nvarchar NVARCHAR(MAX) NULL,
    NextProccessTime_datetime DATETIME NULL
);

CREATE TABLE WCR_AutoTask (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(100) NULL,
    Url_nvarchar NVARCHAR(1000) NULL,
    Remark_nvarchar NVARCHAR(400) NULL,
    TimeInterval_bigint BIGINT NULL,
    Status_nvarchar NVARCHAR(40) NULL,
    StartTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL,
    LastExecutetime_datetime DATETIME NULL,
    TaskImplementType_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WCR_Chapter (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    Sort_bigint BIGINT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_ClassBarrageLetterRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    SendType_nvarchar NVARCHAR(100) NULL,
    SendInfo_nvarchar NVARCHAR(1000) NULL,
    IsMan_bit BIT NULL,
    IsRead_bit BIT NULL,
    FirstRecordID_bigint BIGINT NULL,
    FromObjectType_int INT NULL,
    FromUserID_bigint BIGINT NULL,
    FromUserName_nvarchar NVARCHAR(100) NULL,
    ToObjectType_int INT NULL,
    ToUserID_bigint BIGINT NULL,
    ToUserName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_ClassCoursewareEvent (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TeacherID_bigint BIGINT NULL,
    EventType_nvarchar NVARCHAR(200) NULL,
    HandleObj_nvarchar NVARCHAR(200) NULL,
    Params_nvarchar NVARCHAR(4000) NULL,
    GUID_nvarchar NVARCHAR(200) NULL,
    CoursePlanID_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_ClassNoteRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(200) NULL,
    CoursePlanID_bigint BIGINT NULL,
    Content_nvarchar NVARCHAR(MAX) NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_ClassRoomCameraSystem (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    ShcoolID_bigint BIGINT NULL,
    SchoolClassRoomID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    IP_nvarchar NVARCHAR(100) NULL,
    Port_nvarchar NVARCHAR(100) NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    Password_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsWifiCamera_bit BIT NULL,
    RMTPHDUrl_nvarchar NVARCHAR(200) NULL,
    RMTPSDUrl_nvarchar NVARCHAR(200) NULL,
    HLSHDUrl_nvarchar NVARCHAR(200) NULL,
    HLSSDUrl_nvarchar NVARCHAR(200) NULL,
    Is_LiveGo_bit BIT NOT NULL DEFAULT ((0)),
    Is_tongping_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_ClassStudentTask (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TaskName_nvarchar NVARCHAR(200) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    TaskType_nvarchar NVARCHAR(200) NULL,
    TaskParam_nvarchar NVARCHAR(MAX) NULL,
    IsEnable_bit BIT NULL,
    IsShare_bit BIT NOT NULL DEFAULT ((0)),
    CreateUserID_bigint BIGINT NULL,
    CreateUserName_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_Company (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(100) NULL,
    Address_nvarchar NVARCHAR(100) NULL,
    Introduce_nvarchar NVARCHAR(MAX) NULL,
    ContactInfo_nvarchar NVARCHAR(2000) NULL,
    PictureInfo_nvarchar NVARCHAR(2000) NULL,
    IsEnable_bit BIT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_CompanyAccountUser (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    UserType_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    UserNickName_nvarchar NVARCHAR(100) NULL,
    Email_nvarchar NVARCHAR(100) NULL,
    Mobile_nvarchar NVARCHAR(100) NULL,
    LoginNo_nvarchar NVARCHAR(100) NULL,
    Password_nvarchar NVARCHAR(200) NULL,
    IsEnable_bit BIT NULL,
    LastLoginTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_CompanyJob (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Introduce_nvarchar NVARCHAR(400) NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_CompanyJobPermission (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyJobID_bigint BIGINT NULL,
    PermissionBagID_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_CompanyStaff (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    AccountUserID_bigint BIGINT NULL,
    UniqueNo_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    CompanyJobID_bigint BIGINT NULL,
    CompanyJobName_nvarchar NVARCHAR(100) NULL,
    IsMan_bit BIT NULL,
    BirthDate_datetime DATETIME NULL,
    OriginPlace_nvarchar NVARCHAR(40) NULL,
    Nation_nvarchar NVARCHAR(40) NULL,
    Education_nvarchar NVARCHAR(100) NULL,
    PoliticalAttitudes_nvarchar NVARCHAR(40) NULL,
    IsMarried_bit BIT NOT NULL DEFAULT ((0)),
    Email_nvarchar NVARCHAR(100) NULL,
    Phone_nvarchar NVARCHAR(100) NULL,
    QQ_nvarchar NVARCHAR(40) NULL,
    Address_nvarchar NVARCHAR(400) NULL,
    IDCardNo_nvarchar NVARCHAR(100) NULL,
    IDCardAddress_nvarchar NVARCHAR(400) NULL,
    Photo_nvarchar NVARCHAR(1000) NULL,
    QualificationCertificateInfo_nvarchar NVARCHAR(2000) NULL,
    ContactInfo_nvarchar NVARCHAR(2000) NULL,
    StudyExperienceInfo_nvarchar NVARCHAR(MAX) NULL,
    OtherLanguageInfo_nvarchar NVARCHAR(2000) NULL,
    WorkExperienceInfo_nvarchar NVARCHAR(MAX) NULL,
    EntryTime_datetime DATETIME NULL,
    PersonalLabelInfo_nvarchar NVARCHAR(1000) NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    IsTeacher_bit BIT NOT NULL DEFAULT ((0)),
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    Description_nvarchar NVARCHAR(4000) NULL
);

CREATE TABLE WCR_CompanyStaffPermission (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    AccountUserID_bigint BIGINT NULL,
    PermissionBagID_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_CourseWare (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(200) NULL,
    CoverImage_nvarchar NVARCHAR(400) NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsFree_bit BIT NULL,
    Price_money FLOAT NULL,
    ReadCount_bigint BIGINT NULL,
    BuyCount_bigint BIGINT NULL,
    CollectionsCount_bigint BIGINT NULL,
    PageViewCount_bigint BIGINT NULL,
    Introduce_nvarchar NVARCHAR(4000) NULL,
    PPTPageCount_int INT NULL
);

CREATE TABLE WCR_CourseWareAnLi (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(1000) NULL,
    SchoolCourseID_bigint BIGINT NULL,
    HeadPictuer_nvarchar NVARCHAR(1000) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolCourseTopicID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WCR_CourseWareHtml (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CourseWareID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    UseHtml_nvarchar NVARCHAR(MAX) NULL,
    EditHtml_nvarchar NVARCHAR(MAX) NULL,
    HtmlBackStyle_nvarchar NVARCHAR(MAX) NULL,
    PageChange_nvarchar NVARCHAR(2000) NULL,
    CoverImage_nvarchar NVARCHAR(400) NULL,
    Index_int INT NULL
);

CREATE TABLE WCR_CourseWareHtmlAnli (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ANLIID_bigint BIGINT NULL,
    SchoolCourseID_bigint BIGINT NULL,
    SchoolCourseTopicID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    UseHtml_nvarchar NVARCHAR(MAX) NULL,
    EditHtml_nvarchar NVARCHAR(MAX) NULL,
    HtmlBackStyle_nvarchar NVARCHAR(MAX) NULL,
    PageChange_nvarchar NVARCHAR(2000) NULL,
    CoverImage_nvarchar NVARCHAR(400) NULL,
    CompanyID_bigint BIGINT NULL,
    Index_int INT NULL
);

CREATE TABLE WCR_CourseWareHtmlTemp (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(1000) NULL,
    EditHtml_nvarchar NVARCHAR(MAX) NULL,
    HtmlBackStyle_nvarchar NVARCHAR(MAX) NULL,
    CoverImage_nvarchar NVARCHAR(400) NULL,
    Author_nvarchar NVARCHAR(100) NULL,
    PageChange_nvarchar NVARCHAR(400) NULL
);

CREATE TABLE WCR_CourseWareMaterial (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    FlieName_nvarchar NVARCHAR(200) NULL,
    FileType_nvarchar NVARCHAR(200) NULL,
    FileUrl_nvarchar NVARCHAR(1000) NULL,
    CreateTime_datetime DATETIME NULL,
    CreateUserID_bigint BIGINT NULL,
    CreateName_nvarchar NVARCHAR(200) NULL
);

CREATE TABLE WCR_CourseWarePPTQuestion (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CourseWareID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(1000) NULL,
    OldPPTPath_nvarchar NVARCHAR(2000) NULL,
    NewPPTPath_nvarchar NVARCHAR(2000) NULL,
    Guid_uniqueidentifier NVARCHAR(16) NULL,
    IsBindPPT_bit BIT NOT NULL DEFAULT ((0)),
    QuestionIDS_nvarchar NVARCHAR(2000) NULL,
    ExaminationPagerIDS_nvarchar NVARCHAR(2000) NULL,
    GroupQuestionIDS_nvarchar NVARCHAR(2000) NULL
);

CREATE TABLE WCR_ExaminationPaper (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    Title_nvarchar NVARCHAR(200) NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(100) NULL,
    AnswerTime_money FLOAT NULL,
    TotalScore_int INT NULL,
    IsEnable_bit BIT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_HistoryExaminationPaper (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(400) NULL,
    AnswerTime_money FLOAT NULL,
    TotalScore_int INT NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    IsFees_bit BIT NOT NULL DEFAULT ((0)),
    FeesAmount_money FLOAT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    QuestionJson_nvarchar NVARCHAR(MAX) NULL
);

CREATE TABLE WCR_IntegralStatRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    SchoolMajorID_bigint BIGINT NULL,
    SchoolMajorName_nvarchar NVARCHAR(100) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(100) NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentUserName_nvarchar NVARCHAR(100) NULL,
    EventType_nvarchar NVARCHAR(100) NULL,
    EventBusinessID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL,
    ClassPlanID_bigint BIGINT NULL,
    Score_int INT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_IntegralStatRule (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(100) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(100) NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentUserName_nvarchar NVARCHAR(100) NULL,
    IsEnable_bit BIT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_IntegralStatRuleDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    RuleID_bigint BIGINT NULL,
    EventType_nvarchar NVARCHAR(100) NULL,
    Score_int INT NULL,
    ClassRoomMaxScore_int INT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_LiveShow (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(100) NOT NULL DEFAULT (''),
    SetUpUrl_nvarchar NVARCHAR(400) NOT NULL DEFAULT (''),
    GetUrl_nvarchar NVARCHAR(400) NOT NULL DEFAULT (''),
    IsPadTongPing_bit BIT NULL,
    IsUseing_bit BIT NOT NULL DEFAULT ((0)),
    UseClassRoomID_bigint BIGINT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_LivenessStatRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    SchoolMajorID_bigint BIGINT NULL,
    SchoolMajorName_nvarchar NVARCHAR(100) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(100) NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentUserName_nvarchar NVARCHAR(100) NULL,
    EventType_nvarchar NVARCHAR(100) NULL,
    EventBusinessID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL,
    ClassPlanID_bigint BIGINT NULL,
    Note_nvarchar NVARCHAR(400) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_LivenessStatRule (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(100) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    IsDefault_bit BIT NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_LivenessStatRuleDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    RuleID_bigint BIGINT NULL,
    EventType_nvarchar NVARCHAR(100) NULL,
    Score_int INT NULL,
    ClassRoomMaxScore_int INT NULL,
    CalculateCount_int INT NULL,
    CalculateRate_money FLOAT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_LoginLog (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NOT NULL DEFAULT ((0)),
    CoursePlanID_bigint BIGINT NOT NULL DEFAULT ((0)),
    IsLogin_bit BIT NULL,
    CreatedTime_datetime DATETIME NOT NULL DEFAULT ('1900-01-01'),
    SchoolID_bigint BIGINT NOT NULL DEFAULT ((0)),
    SchoolClassID_bigint BIGINT NOT NULL DEFAULT ((0)),
    MajorID_bigint BIGINT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_NewArea (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    AreaID_bigint BIGINT NOT NULL DEFAULT ((0)),
    AreaName_nvarchar NVARCHAR(100) NOT NULL DEFAULT ('')
);

CREATE TABLE WCR_NewExamItem (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    NewExamPaperID_bigint BIGINT NULL,
    NewExamPaperConductInfoID_bigint BIGINT NULL,
    QuestionID_bigint BIGINT NULL,
    QuestionType_nvarchar NVARCHAR(100) NULL,
    Score_float FLOAT NULL,
    index_int INT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_NewExamPaper (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Name_nvarchar NVARCHAR(200) NULL,
    CompanyID_bigint BIGINT NULL,
    LogoImg_nvarchar NVARCHAR(600) NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    Major_nvarchar NVARCHAR(100) NULL,
    SubjectID_bigint BIGINT NULL,
    Subject_nvarchar NVARCHAR(100) NULL,
    GradeLevel_int INT NULL,
    School_nvarchar NVARCHAR(100) NULL,
    ItemCount_int INT NULL,
    ItemConductInfo_nvarchar NVARCHAR(MAX) NULL,
    AnswerTimeMin_int INT NULL,
    TotalScore_int INT NULL,
    Difficulty_money FLOAT NULL,
    IsRealExam_bit BIT NULL,
    AreaID_bigint BIGINT NULL,
    Area_nvarchar NVARCHAR(100) NULL,
    ExamYear_int INT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsEnable_bit BIT NULL
);

CREATE TABLE WCR_NewSubject (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SujectName NVARCHAR(100) NULL,
    SubjectPic_nvarchar NVARCHAR(1000) NULL,
    CourseCount_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_OnLineVideo (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(200) NULL,
    CoverImage_nvarchar NVARCHAR(400) NULL,
    VideoUrl_nvarchar NVARCHAR(1000) NULL,
    Introduce_nvarchar NVARCHAR(4000) NULL,
    VideoTopic_nvarchar NVARCHAR(400) NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsFree_bit BIT NOT NULL DEFAULT ((0)),
    Price_money FLOAT NULL,
    ReadCount_bigint BIGINT NULL,
    BuyCount_bigint BIGINT NULL,
    CollectionsCount_bigint BIGINT NULL,
    PageViewCount_bigint BIGINT NULL,
    IsEssence_bit BIT NOT NULL DEFAULT ((0)),
    PlayTime_int INT NULL
);

CREATE TABLE WCR_OneClassStat (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    StatKey_nvarchar NVARCHAR(100) NULL,
    StatValue_money FLOAT NULL,
    StatTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_PPT_History (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    PPT_Content_nvarchar NVARCHAR(MAX) NULL,
    SessionUser_nvarchar NVARCHAR(400) NULL
);

CREATE TABLE WCR_PermissionBag (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SystemType_nvarchar NVARCHAR(100) NULL,
    CompanyID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    NamePY_nvarchar NVARCHAR(400) NULL,
    CategoryID_bigint BIGINT NULL,
    SortIndex_int INT NULL,
    IsShowToNav_bit BIT NULL,
    Createtime_datetime DATETIME NULL,
    SupportSystem_nvarchar NVARCHAR(100) NULL,
    IsOpenBlank_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_PermissionBagCategory (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SystemType_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Icon_nvarchar NVARCHAR(400) NULL,
    IconCode_nvarchar NVARCHAR(100) NULL,
    SortIndex_int INT NULL
);

CREATE TABLE WCR_Permissions (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    PermissionBagID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Url_nvarchar NVARCHAR(1000) NULL,
    IsShow_bit BIT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_PersonalLabel (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Score_money FLOAT NULL,
    IsSystemCalc_bit BIT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_QuestionBank (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(2000) NULL,
    TitleImage_nvarchar NVARCHAR(2000) NULL,
    OptionInfo_nvarchar NVARCHAR(MAX) NULL,
    AnswerInfo_nvarchar NVARCHAR(MAX) NULL,
    AnswerExplain_nvarchar NVARCHAR(MAX) NULL,
    Attribute_nvarchar NVARCHAR(1000) NULL,
    HardLevel_int INT NULL,
    Score_int INT NULL,
    IsEnable_bit BIT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    StandardAnswer_nvarchar NVARCHAR(MAX) NULL,
    MainTopicID_bigint BIGINT NULL,
    Source_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WCR_QuestionsRule (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    Title_nvarchar NVARCHAR(200) NULL,
    Type_nvarchar NVARCHAR(200) NULL,
    QuestionType_nvarchar NVARCHAR(200) NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(100) NULL,
    AnswerTime_money FLOAT NULL,
    TotalScore_int INT NULL,
    IsEnable_bit BIT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsFees_bit BIT NOT NULL DEFAULT ((0)),
    ExaminationPaperType_nvarchar NVARCHAR(100) NULL,
    FeesAmount_money FLOAT NULL,
    SystemSingleQuestionID_bigint BIGINT NULL
);

CREATE TABLE WCR_QuestionsRuleItems (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    RuleID_bigint BIGINT NULL,
    SerialNumber_int INT NULL,
    QuestionType_nvarchar NVARCHAR(200) NULL,
    QuestionGroup_nvarchar NVARCHAR(200) NULL,
    QuestionTopic_nvarchar NVARCHAR(MAX) NULL,
    QuestionScore_int INT NULL,
    QuestionRule_nvarchar NVARCHAR(MAX) NULL
);

CREATE TABLE WCR_RoomEvaluationTag (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL,
    Type_nvarchar NVARCHAR(400) NULL,
    EvaluationTagUseType_nvarchar NVARCHAR(400) NULL
);

CREATE TABLE WCR_SchoolClassExercisesDetailed (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    RuleID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL,
    ExercisesID_bigint BIGINT NULL,
    QuestionBankID_bigint BIGINT NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(2000) NULL,
    TitleImage_nvarchar NVARCHAR(2000) NULL,
    OptionInfo_nvarchar NVARCHAR(MAX) NULL,
    AnswerInfo_nvarchar NVARCHAR(MAX) NULL,
    AnswerExplain_nvarchar NVARCHAR(MAX) NULL,
    HardLevel_int INT NULL,
    Score_int INT NULL,
    Answer_nvarchar NVARCHAR(MAX) NULL,
    IsRight_bit BIT NULL,
    ClassID_bigint BIGINT NULL,
    TopicID_bigint BIGINT NULL
);

CREATE TABLE WCR_SchoolClassPlan (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolMajorID_bigint BIGINT NULL,
    SchoolMajorName_nvarchar NVARCHAR(100) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClass_nvarchar NVARCHAR(200) NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    Description_nvarchar NVARCHAR(2000) NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreatedTime_datetime DATETIME NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    PlanStatus_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    CourseConfig_nvarchar NVARCHAR(MAX) NULL,
    MasterTeacherID_bigint BIGINT NULL,
    MasterTeacher NVARCHAR(100) NULL
);

CREATE TABLE WCR_SchoolClassPlanCourse (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ClassPlanID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    Week_int INT NULL,
    WeekBeginTime_int INT NULL,
    WeekEndTime_int INT NULL,
    IsCompleted_bit BIT NULL,
    CreateTime_datetime DATETIME NULL,
    EffectMin_int INT NULL,
    CompletedTime_datetime DATETIME NULL,
    FactStartTime_datetime DATETIME NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(200) NULL,
    Status_nvarchar NVARCHAR(100) NULL,
    IsStat_bit BIT NOT NULL DEFAULT ((0)),
    ChapterSortIndex_bigint BIGINT NULL
);

CREATE TABLE WCR_SchoolClassRoom (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    UniqueNo_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Address_nvarchar NVARCHAR(100) NULL,
    Introduce_nvarchar NVARCHAR(MAX) NULL,
    SeatCount_int INT NULL,
    Status_nvarchar NVARCHAR(100) NULL,
    IsHasNewUpdate_bit BIT NULL,
    SyncAuthCode_nvarchar NVARCHAR(100) NULL,
    SyncLastIP_nvarchar NVARCHAR(100) NULL,
    SyncLastTime_datetime DATETIME NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    ResponsibleSystemUserID_bigint BIGINT NULL,
    ResponsibleSystemUserName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsSupportRecording_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_SchoolClassRoomExercises (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    ClassIds_nvarchar NVARCHAR(4000) NULL,
    CoursePlanID_bigint BIGINT NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    StudentIds_nvarchar NVARCHAR(MAX) NULL,
    StartTime_datetime DATETIME NULL,
    StopTime_datetime DATETIME NULL,
    DurationTime_int INT NULL,
    CreateTime_datetime DATETIME NULL,
    CreateUserID_bigint BIGINT NULL,
    CreateUserName_nvarchar NVARCHAR(200) NULL,
    Status_nvarchar NVARCHAR(200) NULL,
    IsStop_bit BIT NULL,
    ExercisesType_nvarchar NVARCHAR(200) NULL,
    RuleBankIds_nvarchar NVARCHAR(4000) NULL,
    QiangDaBankID_bigint BIGINT NULL,
    QuicklyUserID_bigint BIGINT NULL,
    IsStat_bit BIT NOT NULL DEFAULT ((0)),
    RuleType_nvarchar NVARCHAR(100) NULL,
    QuestionsIsStat_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_SchoolClassRoomSeat (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    RoomID_bigint BIGINT NULL,
    SerialNumber_int INT NULL,
    GroupName_nvarchar NVARCHAR(200) NULL,
    MacAddress_nvarchar NVARCHAR(200) NULL,
    IsMan_bit BIT NULL,
    LoginUserID_bigint BIGINT NULL,
    LoginUserName_nvarchar NVARCHAR(200) NULL,
    LoginTime_datetime DATETIME NULL,
    ClassID_bigint BIGINT NULL,
    ClassCoursePlanID_bigint BIGINT NULL,
    DefaultUserId_bigint BIGINT NULL,
    DefaultUserName_nvarchar NVARCHAR(200) NULL
);

CREATE TABLE WCR_SchoolClassRoom_DataPushFlow (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ClassRoomID_bigint BIGINT NULL,
    PushUrl_nvarchar NVARCHAR(1000) NULL,
    PullUrl_nvarchar NVARCHAR(1000) NULL,
    M3U8Url_nvarchar NVARCHAR(1000) NULL,
    IP_Aaddress_nvarchar NVARCHAR(100) NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    IsOnline_bit BIT NULL,
    img_nvarchar NVARCHAR(1000) NULL,
    Title_nvarchar NVARCHAR(300) NULL,
    Popularity_int INT NULL,
    TeacherName_nvarchar NVARCHAR(100) NULL,
    TeacherSchool_nvarchar NVARCHAR(300) NULL,
    Rankoftitle_nvarchar NVARCHAR(300) NULL,
    StartTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    SupperPerson_int INT NULL,
    UpdateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolCourse (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    CourseImg_nvarchar NVARCHAR(2000) NULL,
    Introduce_nvarchar NVARCHAR(MAX) NULL,
    StudyHour_money FLOAT NULL,
    IsEnable_bit BIT NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    TrainDayCount_int INT NULL,
    StudyLevel_int INT NULL,
    SubjectID_bigint BIGINT NULL,
    SubjectName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolCourseTopic (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoollD_bigint BIGINT NULL,
    SchoolMajorID_bigint BIGINT NULL,
    SchoolCourseID_bigint BIGINT NULL,
    Number_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    SchoolMajorName_nvarchar NVARCHAR(200) NULL,
    SchoolCourseName_nvarchar NVARCHAR(200) NULL,
    SectionID_bigint BIGINT NULL,
    SectionName_nvarchar NVARCHAR(200) NULL,
    VideoUpdateTIme_datetime DATETIME NULL,
    QuestionUpdateTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolCourseTopicRelation (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoollD_bigint BIGINT NULL,
    SchoolMajorID_bigint BIGINT NULL,
    SchoolCourseID_bigint BIGINT NULL,
    RelationType_nvarchar NVARCHAR(100) NULL,
    RelationID_bigint BIGINT NULL,
    TopicID_bigint BIGINT NULL,
    TopicName_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolMajor (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    Introduce_nvarchar NVARCHAR(MAX) NULL,
    StudyYear_money FLOAT NULL,
    ExpiryYear_money FLOAT NULL,
    TrainObjective_nvarchar NVARCHAR(4000) NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolMajorClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    MaxStudentCount_int INT NULL,
    TotalStudentCount_int INT NULL,
    HeaderTeacherUserID_bigint BIGINT NULL,
    HeaderTeacherName_nvarchar NVARCHAR(200) NULL,
    CreatedTime_datetime DATETIME NULL,
    AssistantTeacherUserID_bigint BIGINT NULL,
    AssistantTeacherName_nvarchar NVARCHAR(200) NULL,
    IsSupportFlow_bit BIT NULL,
    StudyLevel_int INT NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolStudent (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolName_nvarchar NVARCHAR(100) NULL,
    AccountUserID_bigint BIGINT NULL,
    UniqueNo_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(100) NULL,
    IsMan_bit BIT NULL,
    BirthDate_datetime DATETIME NULL,
    OriginPlace_nvarchar NVARCHAR(40) NULL,
    Nation_nvarchar NVARCHAR(40) NULL,
    PoliticalAttitudes_nvarchar NVARCHAR(400) NULL,
    IsMarried_bit BIT NOT NULL DEFAULT ((0)),
    Email_nvarchar NVARCHAR(100) NULL,
    Phone_nvarchar NVARCHAR(100) NULL,
    QQ_nvarchar NVARCHAR(40) NULL,
    Address_nvarchar NVARCHAR(400) NULL,
    IDCardNo_nvarchar NVARCHAR(100) NULL,
    IDCardAddress_nvarchar NVARCHAR(400) NULL,
    Photo_nvarchar NVARCHAR(1000) NULL,
    TuitionSource_nvarchar NVARCHAR(100) NULL,
    Education_nvarchar NVARCHAR(100) NULL,
    FinishSchool_nvarchar NVARCHAR(400) NULL,
    FinishMajor_nvarchar NVARCHAR(100) NULL,
    RegistrationDate_datetime DATETIME NULL,
    FinishDate_datetime DATETIME NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    StudyLevel_int INT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolStudentMajor (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(100) NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(100) NULL,
    ClassID_bigint BIGINT NULL,
    ClassName_nvarchar NVARCHAR(100) NULL,
    JoinTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SchoolTeacherCourse (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolID_bigint BIGINT NULL,
    TeacherUserID_bigint BIGINT NULL,
    Course_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SendTaskPack (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TaskID_bigint BIGINT NULL,
    TaskName_nvarchar NVARCHAR(200) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    TaskType_nvarchar NVARCHAR(200) NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    CreateUserID_bigint BIGINT NULL,
    CreateUserName_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SendToStudentTask (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    TaskPackID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    StudentClassID_bigint BIGINT NULL,
    TaskID_bigint BIGINT NULL,
    TaskType_nvarchar NVARCHAR(200) NULL,
    TaskName_nvarchar NVARCHAR(200) NULL,
    ParamtersJson_nvarchar NVARCHAR(MAX) NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL,
    CreateUserId_bigint BIGINT NULL,
    CreateUserName_nvarchar NVARCHAR(200) NULL,
    IsCompleted_bit BIT NULL,
    FinishTime_datetime DATETIME NULL,
    IsStat_bit BIT NOT NULL DEFAULT ((0)),
    ToStudentNote_nvarchar NVARCHAR(200) NULL,
    PlanCourseID_bigint BIGINT NULL,
    StudentTaskType_nvarchar NVARCHAR(200) NULL,
    IsStatCount_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_SendToStudentTaskBak (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    SendTeacherUserID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    TaskID_bigint BIGINT NULL,
    IsCompleted_bit BIT NOT NULL DEFAULT ((0)),
    Note_nvarchar NVARCHAR(200) NULL,
    ParamtersJson_nvarchar NVARCHAR(MAX) NULL,
    ParamtersJson NVARCHAR(MAX) NULL,
    FinishTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SignUpSubmit (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    Sex_bit BIT NULL,
    IdNumber NVARCHAR(200) NULL,
    MajorJson_nvarchar NVARCHAR(1000) NULL,
    Telephone_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL,
    Status_nvarchar NVARCHAR(200) NULL
);

CREATE TABLE WCR_SignUpSubmitRemarks (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SignUpID_bigint BIGINT NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    Remarks_nvarchar NVARCHAR(1000) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SlaveSchoolClassPlan (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ClassPlanID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    SlaveTeacherID_bigint BIGINT NULL,
    SlaveTeacherName_nvarchar NVARCHAR(200) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StatClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    SchoolClassID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolMajorID_bigint BIGINT NULL,
    TotalDoQuestionCount_int INT NULL,
    TotalRightDoQuestionCount_int INT NULL,
    TotalJoinQuicklyQuestionCount_int INT NULL,
    TotalDoQuicklyQuestionCount_int INT NULL,
    TotalRightDoQuicklyQuestionCount_int INT NULL,
    TotalPaperCount_int INT NULL,
    AvgPaperScore_money FLOAT NULL,
    TotalGroupCount_int INT NULL,
    AvgGroupScore_money FLOAT NULL,
    TotalLetterCount_int INT NULL,
    TotalBarrageCount_int INT NULL,
    StudentFactArriveCount_bigint BIGINT NULL,
    StudentShouldArriveCount_bigint BIGINT NULL,
    StudentLaterCount_bigint BIGINT NULL,
    StudentEearlyLeaveCount_bigint BIGINT NULL,
    StudentAbsenteeismCount_bigint BIGINT NULL,
    ClassTotalDoQuestionCount_int INT NULL,
    ClassTotalPaperCount_int INT NULL,
    ClassTotalGroupCount_int INT NULL,
    StatTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StatClassAttendance (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolMajorID_bigint BIGINT NULL,
    SchoolClassID_bigint BIGINT NULL,
    StudentLaterToClassCount_bigint BIGINT NULL,
    StudentEarlyLeaveClassCount_bigint BIGINT NULL,
    StudentAskLeaveCount_bigint BIGINT NULL,
    StudentAbsenteeismCount_bigint BIGINT NULL,
    TotalStudentCount_bigint BIGINT NULL,
    StatTime_datetime DATETIME NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StatStudentClass (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    SchoolClassID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    TotalDoQuestionCount_int INT NULL,
    TotalRightDoQuestionCount_int INT NULL,
    TotalJoinQuicklyQuestionCount_int INT NULL,
    TotalDoQuicklyQuestionCount_int INT NULL,
    TotalRightDoQuicklyQuestionCount_int INT NULL,
    TotalPaperCount_int INT NULL,
    AvgPaperScore_money FLOAT NULL,
    TotalGroupCount_int INT NULL,
    AvgGroupScore_money FLOAT NULL,
    TotalLetterCount_int INT NULL,
    TotalBarrageCount_int INT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    SchoolMajorID_bigint BIGINT NULL,
    IsStatToClass_bit BIT NULL,
    ClassTotalDoQuestionCount_int INT NULL,
    ClassTotalPaperCount_int INT NULL,
    ClassTotalGroupCount_int INT NULL,
    StatTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StatStudentQuestions (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    ChapterID_bigint BIGINT NULL,
    TopicID_bigint BIGINT NULL,
    QuestionsID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    ClassPlanID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    IsCorrect_bit BIT NULL,
    TeacherID_bigint BIGINT NULL,
    DataTime_datetime DATETIME NULL,
    DataType_nvarchar NVARCHAR(200) NULL,
    ClassRoomID_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StatStudentTask (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    ChapterID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL,
    SchoolClassID_bigint BIGINT NULL,
    StudentTaskID_bigint BIGINT NULL,
    StudentTaskType_nvarchar NVARCHAR(100) NULL,
    TotalStudentCount_int INT NULL,
    CompleteCount_int INT NULL,
    StatTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL,
    TotalTaskCount_int INT NULL
);

CREATE TABLE WCR_StatSyncID (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SyncType_nvarchar NVARCHAR(100) NULL,
    TableName_nvarchar NVARCHAR(100) NULL,
    SyncKey_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StuCasesPreview (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TaskID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    OpenTime_datetime DATETIME NULL,
    CasesID_bigint BIGINT NULL,
    TotalTime_int INT NULL,
    PreviewDetailed_nvarchar NVARCHAR(4000) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StuHtmlPreview (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TaskID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    OpenTime_datetime DATETIME NULL,
    CourseWareID_bigint BIGINT NULL,
    TotalTime_int INT NULL,
    PreviewDetailed_nvarchar NVARCHAR(4000) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StuPptPreview (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TaskID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    OpenTime_datetime DATETIME NULL,
    CourseWarePptID_bigint BIGINT NULL,
    TotalTime_int INT NULL,
    IsBottom_bit BIT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StuVideoPreview (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    TaskID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    VideoID_bigint BIGINT NULL,
    OpenTime_datetime DATETIME NULL,
    VideoTotalTime_int INT NULL,
    PreviewTime_int INT NULL,
    PreviewMaxTime_int INT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentCourseWareCollect (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CourseWareID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    IsRemove_bit BIT NOT NULL DEFAULT ((0)),
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentDoQuestionResultDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ResultStatID_bigint BIGINT NULL,
    AccountUserID_bigint BIGINT NULL,
    ExercisesID_bigint BIGINT NULL,
    BankID_bigint BIGINT NULL,
    Answer_nvarchar NVARCHAR(400) NULL,
    IsRight_bit BIT NULL
);

CREATE TABLE WCR_StudentDoQuestionResultStat (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    AccountUserID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL,
    ExercisesID_bigint BIGINT NULL,
    RuleType_nvarchar NVARCHAR(100) NULL,
    ExercisesType_nvarchar NVARCHAR(100) NULL,
    ClassID_bigint BIGINT NULL,
    TotalQuestionCount_int INT NULL,
    RightQuestionCount_int INT NULL,
    WrongQuestionCount_int INT NULL,
    TotalUseTime_int INT NULL,
    TotalScore_money FLOAT NULL,
    MyScore_money FLOAT NULL,
    TotalQuestionTopicConfig_nvarchar NVARCHAR(MAX) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentEvaluation (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentUserID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    ChapterID_bigint BIGINT NULL,
    TeacherUserID_bigint BIGINT NULL,
    RoomContentRating_int INT NULL,
    TeaStuInteractionRating_int INT NULL,
    TeacherLectureRating_int INT NULL,
    CreateTime_datetime DATETIME NULL,
    CoursePlanID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    Content_nvarchar NVARCHAR(2000) NULL
);

CREATE TABLE WCR_StudentEvaluationDetail (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    EvaluationID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    ChapterID_bigint BIGINT NULL,
    TeacherUserID_bigint BIGINT NULL,
    TagID_bigint BIGINT NULL,
    EvaluationTagUseType_nvarchar NVARCHAR(400) NULL,
    ClassID_bigint BIGINT NULL,
    CoursePlanID_bigint BIGINT NULL
);

CREATE TABLE WCR_StudentLeaveApply (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    Status_nvarchar NVARCHAR(100) NULL,
    Reason_nvarchar NVARCHAR(MAX) NULL,
    BeginTime_datetime DATETIME NULL,
    EndTime_datetime DATETIME NULL,
    CheckUserID_bigint BIGINT NULL,
    CheckUserName_nvarchar NVARCHAR(200) NULL,
    CheckRemark_nvarchar NVARCHAR(MAX) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentLeaveCourse (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ApplyID_bigint BIGINT NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    ClassPlanCourseID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(200) NULL,
    StudentUserID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    LeaveDate_datetime DATETIME NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    WeekBeginTime_int INT NULL,
    WeekEndTime_int INT NULL
);

CREATE TABLE WCR_StudentOnLineVideoCollect (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    VideoID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    IsRemove_bit BIT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentOnlineQuestion (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Title_nvarchar NVARCHAR(200) NULL,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    MajorName_nvarchar NVARCHAR(200) NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL
);

CREATE TABLE WCR_StudentOnlineQuestionResponse (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    StudentID_bigint BIGINT NULL,
    StudentName_nvarchar NVARCHAR(200) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    OnlineQuestionID_bigint BIGINT NULL,
    ResponseTime_datetime DATETIME NULL,
    ResponseContent_nvarchar NVARCHAR(4000) NULL,
    IsShow_bit BIT NOT NULL DEFAULT ((0)),
    ToUser_nvarchar NVARCHAR(200) NULL
);

CREATE TABLE WCR_StudentOrder (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    Title_nvarchar NVARCHAR(400) NULL,
    UserID_bigint BIGINT NULL,
    ProductType_nvarchar NVARCHAR(100) NULL,
    ProductID_bigint BIGINT NULL,
    OrderStatus_nvarchar NVARCHAR(100) NULL,
    OrderInfo_nvarchar NVARCHAR(100) NULL,
    LastUpdateTime_datetime DATETIME NULL,
    Amount_money FLOAT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentPersonalLabel (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    StudentUserID_bigint BIGINT NULL,
    PersonalLabelID_bigint BIGINT NULL,
    Score_money FLOAT NULL,
    SourceType_nvarchar NVARCHAR(100) NULL,
    RatingPersonalUserID_bigint BIGINT NULL,
    RatingPersonalName_nvarchar NVARCHAR(200) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_StudentPracticeRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    BusinessType_nvarchar NVARCHAR(200) NULL,
    BusinessId_bigint BIGINT NULL,
    RuleId_bigint BIGINT NULL,
    TaskCount_int INT NULL,
    Title_nvarchar NVARCHAR(200) NULL,
    Status_nvarchar NVARCHAR(100) NULL,
    CreateTime_datetime DATETIME NULL,
    IsStat_bit BIT NULL,
    QuestionsIsStat_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_StudentQuestions (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    MajorID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    TopicID_bigint BIGINT NULL,
    ChapterID_bigint BIGINT NULL,
    RecordID_bigint BIGINT NULL,
    StudentTaskID_bigint BIGINT NULL,
    QuestionsID_bigint BIGINT NULL,
    QuestionsSerialNum_int INT NULL,
    Type_nvarchar NVARCHAR(100) NULL,
    Title_nvarchar NVARCHAR(2000) NULL,
    TitleImage_nvarchar NVARCHAR(2000) NULL,
    OptionInfo_nvarchar NVARCHAR(MAX) NULL,
    AnswerInfo_nvarchar NVARCHAR(MAX) NULL,
    StandardAnswer_nvarchar NVARCHAR(MAX) NULL,
    AnswerExplain_nvarchar NVARCHAR(MAX) NULL,
    HardLevel_int INT NULL,
    QuestionsScore_int INT NULL,
    StudentID_bigint BIGINT NULL,
    ClassPlanID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    IsCorrect_bit BIT NULL,
    IsAnswer_bit BIT NOT NULL DEFAULT ((0)),
    IsMarking_bit BIT NOT NULL DEFAULT ((0)),
    StudentAnswerJson_nvarchar NVARCHAR(2000) NULL,
    StudentAnswerInfo_nvarchar NVARCHAR(2000) NULL,
    Score_int INT NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherRemarks NVARCHAR(2000) NULL,
    TeacherImageUrl NVARCHAR(2000) NULL,
    CreateTime_datetime DATETIME NULL,
    IsRemove_bit BIT NOT NULL DEFAULT ((0))
);

CREATE TABLE WCR_StudentQuestionsCollect (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    QuestionsID_bigint BIGINT NULL,
    StudentID_bigint BIGINT NULL,
    CreateTime_datetime DATETIME NULL,
    IsRemove_bit BIT NULL
);

CREATE TABLE WCR_SyncClassConfig (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CoursePlanID_bigint BIGINT NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    IsSyncToClassRoom_bit BIT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SyncTables (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    ServerNode_nvarchar NVARCHAR(1000) NULL,
    TableName_nvarchar NVARCHAR(400) NULL,
    TableNameEntity_nvarchar NVARCHAR(1000) NULL,
    SyncProvertySign_nvarchar NVARCHAR(400) NULL,
    SyncProvertyValue NVARCHAR(1000) NULL,
    RecordCountByTime_bigint BIGINT NULL,
    TotalRecordCount_bigint BIGINT NULL,
    LastSyncTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_SystemAccountUser (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserType_nvarchar NVARCHAR(100) NULL,
    Name_nvarchar NVARCHAR(200) NULL,
    Email_nvarchar NVARCHAR(100) NULL,
    Mobile_nvarchar NVARCHAR(100) NULL,
    Password_nvarchar NVARCHAR(200) NULL,
    IsEnable_bit BIT NOT NULL DEFAULT ((0)),
    LastLoginTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_TeacherClassroomNotes (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    SchoolClassPlanCourseID_bigint BIGINT NULL,
    Picture_nvarchar NVARCHAR(MAX) NULL,
    CourseWareHtmlID_bigint BIGINT NULL,
    CreatedTime_datetime DATETIME NULL
);

CREATE TABLE WCR_TeacherEvaluation (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    CourseID_bigint BIGINT NULL,
    CourseName_nvarchar NVARCHAR(200) NULL,
    ChapterID_bigint BIGINT NULL,
    ChapterName_nvarchar NVARCHAR(200) NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassRoomName_nvarchar NVARCHAR(200) NULL,
    TeacherID_bigint BIGINT NULL,
    TeacherName_nvarchar NVARCHAR(200) NULL,
    SchoolClassID_bigint BIGINT NULL,
    SchoolClassName_nvarchar NVARCHAR(200) NULL,
    CourseContentScore_int INT NULL,
    InteractionScore_int INT NULL,
    TeacherLectureScore_int INT NULL,
    Content_nvarchar NVARCHAR(2000) NULL,
    OperatorUserID_bigint BIGINT NULL,
    OperatorName_nvarchar NVARCHAR(100) NULL,
    IsHeadTeacher_bit BIT NULL,
    CreateTime_datetime DATETIME NULL,
    CoursePlanID_bigint BIGINT NULL
);

CREATE TABLE WCR_TeacherRemind (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    Info_nvarchar NVARCHAR(1000) NULL,
    ManSoundPath_nvarchar NVARCHAR(1000) NULL,
    WomanSoundPath_nvarchar NVARCHAR(1000) NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_TeacherRemindRecord (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    CompanyID_bigint BIGINT NULL,
    SchoolID_bigint BIGINT NULL,
    ClassRoomID_bigint BIGINT NULL,
    ClassID_bigint BIGINT NULL,
    TeacherUserID_bigint BIGINT NULL,
    StudentIDs_nvarchar NVARCHAR(2000) NULL,
    RemindID_bigint BIGINT NULL,
    RemindInfo_nvarchar NVARCHAR(1000) NULL,
    RemindSoundPath_nvarchar NVARCHAR(1000) NULL,
    CreateTime_datetime DATETIME NULL,
    CoursePlanID_bigint BIGINT NULL
);

CREATE TABLE WCR_VideoComments (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    UserName_nvarchar NVARCHAR(100) NULL,
    UserZhuanye_nvarchar NVARCHAR(200) NULL,
    Content_nvarchar NVARCHAR(4000) NULL,
    VideoID_bigint BIGINT NULL,
    Createdtime DATETIME NULL
);

CREATE TABLE WCR_Wallet (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    WalletType_nvarchar NVARCHAR(100) NULL,
    Amount_money FLOAT NULL,
    LockedAmount FLOAT NULL,
    CreateTime_datetime DATETIME NULL
);

CREATE TABLE WCR_WalletChargeLog (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    WalletType_nvarchar NVARCHAR(100) NULL,
    ProofUrl_nvarchar NVARCHAR(400) NULL,
    Amount_money FLOAT NULL,
    Note_nvarchar NVARCHAR(400) NULL,
    PayStatus_nvarchar NVARCHAR(100) NULL,
    OutTradeNo_nvarchar NVARCHAR(400) NULL,
    OutParamJson_nvarchar NVARCHAR(MAX) NULL,
    LastUpdateTime_datetime DATETIME NULL,
    CreateTime_datetime DATETIME NULL,
    PayWay_nvarchar NVARCHAR(100) NULL
);

CREATE TABLE WCR_WalletTradeLog (
    ID_bigint BIGINT IDENTITY(1,1) PRIMARY KEY,
    UserID_bigint BIGINT NULL,
    WalletType_nvarchar NVARCHAR(100) NULL,
    Amount_money FLOAT NULL,
    ConsumeType_nvarchar NVARCHAR(100) NULL,
    IsInCome_bit BIT NULL,
    OperateUserID_bigint BIGINT NULL,
    Note_nvarchar NVARCHAR(400) NULL,
    CreateTime_datetime DATETIME NULL
);
