-- 本地库 db/db1.mdb（SQLite）的表结构：程序读写的全部表；日期一律存为文本
PRAGMA journal_mode=WAL; -- 读者不挡写者（同 Jet）
-- 简历
CREATE TABLE Resume_UserMessage (ID INTEGER, UserID INTEGER, Name TEXT, Sex TEXT, Birthday TEXT, WorkYear TEXT, CardType TEXT, CardCode TEXT, LivingCity TEXT, Email TEXT, MobileCode TEXT, Tel TEXT, SubmitTime TEXT, JobState TEXT, Temp1 TEXT, Temp2 TEXT, Temp3 TEXT, Temp4 TEXT, Temp5 TEXT, Temp6 TEXT);
CREATE TABLE Resume_Education (ID INTEGER, ResumeID INTEGER, BeginYear INTEGER, BeginMonth INTEGER, EndYear INTEGER, EndMonth INTEGER, SchoolName TEXT, Professional TEXT, Education TEXT, Description TEXT, Overseas INTEGER, SubmitTime TEXT);
CREATE TABLE Resume_Intention (ID INTEGER, ResumeID INTEGER, WorkType TEXT, City TEXT, IndustryID TEXT, FunctionID TEXT, Salary TEXT, HillockTime TEXT, Remark TEXT, SubmitTime TEXT);
CREATE TABLE Resume_Language (ID INTEGER, ResumeID INTEGER, EnglishLevel TEXT, TOEFL TEXT, GRE TEXT, JapaneseLevel TEXT, GMAT TEXT, IELTS TEXT, OtherLanguage TEXT, SubmitTime TEXT);
CREATE TABLE Resume_Work (ID INTEGER, ResumeID INTEGER, BeginYear INTEGER, BeginMonth INTEGER, EndYear INTEGER, EndMonth INTEGER, CompanyName TEXT, IndustryID INTEGER, CompanyScale TEXT, CompanyNature TEXT, Departments TEXT, Jobs TEXT, Description TEXT, SubmitTime TEXT);
CREATE TABLE Resume (ID INTEGER, UserId INTEGER, ResumeAttachFullName TEXT, IsAuth TEXT, UserName TEXT, SubmitTime TEXT);
CREATE TABLE ResumeInfo (UID INTEGER, ResumeName TEXT, ID INTEGER); -- ID 为简历ID（Resume_* 的 ID/ResumeID）
CREATE TABLE Resume_Baseinfo (ID INTEGER, ResumeState TEXT, vip_pid INTEGER);
CREATE TABLE tb_NetJob_myResume (ResumeId INTEGER, cityName TEXT, positionId INTEGER, provienceId INTEGER);
-- 收藏、检索条件、极速达
CREATE TABLE Collection (collectionID TEXT, in_pid INTEGER, PositionID INTEGER, PositionNo TEXT, EmployerID TEXT, EmployerName TEXT, IndustryProfessionID TEXT, IndustryProfessionName TEXT, ChinaPCDID TEXT, ChinaPCDName TEXT, Title TEXT, PublishDate TEXT, ExpireTime TEXT);
CREATE TABLE Favorites (AssociateID INTEGER, UserID INTEGER, JobID TEXT, CompanyID TEXT, JobName TEXT, HireType TEXT, Remark TEXT, PlanNumber TEXT, Sex TEXT, EducationalLevel TEXT, ForeignLanguageLevel TEXT, Experience TEXT);
CREATE TABLE MYSEARCH (MYID INTEGER, USERNAME2 TEXT, XZ_JOB_NAME TEXT, CREATE_TIME TEXT, USERNAME1 TEXT);
CREATE TABLE Job_Save (user_id INTEGER, userID INTEGER, UID TEXT, NAME TEXT, SEX TEXT, AGE TEXT, EDUCATIONDEGREE TEXT, JOBINTENTION TEXT, RESUME_MODIFICATETIME TEXT, BIRTHDAY TEXT, NATION TEXT, household TEXT, marriage TEXT, EducaTionExpTime TEXT, [8school] TEXT, major TEXT, nowcity TEXT, workyears TEXT, OUTPUT TEXT, SALARY TEXT, workAreaExp TEXT, ARRIVETIME TEXT, EducaTionExp TEXT, WorkExp TEXT, SelfAssessment TEXT, PeopleRecord TEXT, JOBPIC TEXT, PHONE TEXT, EMAIL TEXT, IS_SHOW TEXT, joAddressFamView TEXT, RESUMENAME TEXT, TEMP1 TEXT, RECENTMAJOR TEXT, JOB_PUBLIC_ID INTEGER);
CREATE TABLE tbPublicList (ID TEXT, PublishStartDate TEXT, OldStartDate TEXT, PublishEndDate TEXT, OldEndDate TEXT, RecruitmentNumber TEXT, OldRecruitmentNumber TEXT, Experience TEXT, OldExperience TEXT, EducationBackground TEXT, OldEducationBackground TEXT, PublishUpdateDate TEXT, OldUpdateDate TEXT, IsShow INTEGER);
CREATE TABLE PublicTalentPool (TalentPoolID TEXT, HRCTalentPoolID TEXT, Name TEXT, Sex TEXT, Age INTEGER, Education TEXT, ApplyJob TEXT, PublishTime TEXT, Birthday TEXT, Nationals TEXT, HouseholdRegister TEXT, MaritalStatus TEXT, Graduation TEXT, Graduated TEXT, Professional TEXT, CurrentResidence TEXT, WorkYear TEXT, JobType TEXT, SalaryRequirements TEXT, Workplace TEXT, ArrivalTime TEXT, EducationAndExperience TEXT, WorkExperience TEXT, SelfIntroduction TEXT, PersonalExpertise TEXT, Photos TEXT, MobilePhone TEXT, Email TEXT);
CREATE TABLE T_HXTalentPool (resumeid INTEGER, usernames TEXT, email TEXT, mobileno TEXT, contactname TEXT, zcstreet TEXT, zccity TEXT, sex TEXT, hphone TEXT, hqq TEXT, hwechat TEXT, ydphone TEXT, yuexinok TEXT, jianli TEXT, isNotSearch TEXT, isOld TEXT, age INTEGER, Name TEXT, Birthday TEXT, Nationals TEXT, HouseholdRegister TEXT, MaritalStatus TEXT, Graduation TEXT, Graduated TEXT, Professional TEXT, CurrentResidence TEXT, WorkYear TEXT, JobType TEXT, SalaryRequirements TEXT, Workplace TEXT, ArrivalTime TEXT, EducationAndExperience TEXT, WorkExperience TEXT, SelfIntroduction TEXT, PersonalExpertise TEXT, Photos TEXT, Education TEXT, ApplyJob TEXT, PublishTime TEXT);
CREATE TABLE T_paper (paperid INTEGER, endtime TEXT);
-- 服务器同步的记录
CREATE TABLE TB_JBXXR_WORK_HISTORY (id INTEGER, USERID TEXT, USERCOD TEXT, UNITCOD TEXT, JOBNAM TEXT, POSTNAM TEXT, STARTTIM TEXT, ENDTIM TEXT, REMARK TEXT, EFFICNT TEXT, CRTRID TEXT, CRTRNM TEXT, CRATTM TEXT);
CREATE TABLE TB_JBXXR_JOB_FAVORITES (id INTEGER, USERID TEXT, USERCOD TEXT, UNITCOD TEXT, RECRUITMENT_POSITION TEXT, POSTNAM TEXT, STARTTIM TEXT, ENDTIM TEXT, REMARK TEXT, EFFICNT TEXT, CRTRID TEXT, CRTRNM TEXT, CRATTM TEXT);
CREATE TABLE tb_jbxx_personCivil (id INTEGER, civilName TEXT, usercod TEXT, customAssign TEXT, customCommission TEXT, customTime TEXT, civilArea TEXT);
CREATE TABLE tb_jbxx_provinceCivil (id INTEGER, usercod TEXT, proCoordinate TEXT, proCollateCode TEXT, collateCode TEXT, contractStart TEXT, contractEnd TEXT);
CREATE TABLE j_civl_srvc_pstn_pbctn (CVL_SRVC_PSTN_ID TEXT, PSTN_UPDT_DATE TEXT DEFAULT (date('now','localtime')), RECP_OBJTC_NAME TEXT, RECP_CNDTN_NUM TEXT, MAJOR TEXT, MAJOR_DSCRPTN TEXT, CMPT_QLFC_RBUT TEXT, PRFNL_QLFC TEXT); -- PSTN_UPDT_DATE：收到公告的日期（ContrastCivil 的插入不写它，随后却读它来对比）
CREATE TABLE T_BF_InterviewAchievement (Field01 INTEGER PRIMARY KEY AUTOINCREMENT, Field02 TEXT, Field03 TEXT, Field04 TEXT, Field05 TEXT, Field06 TEXT, Field07 TEXT, Field08 TEXT, Field09 TEXT, Field10 TEXT, Field11 TEXT, Field12 TEXT, Field13 TEXT, Field14 TEXT);
CREATE TABLE j_job_focus_record (bsns_id INTEGER, ptcp_dt TEXT, usr_id INTEGER);
CREATE TABLE w_advt_rcrt_dmnd (ADVC_RCDM_ID INTEGER, RCRTCRT_STATS_DATE TEXT);
CREATE TABLE w_advt_rcrt_psrl_dstrb (ADVC_RCDM_ID INTEGER, PSTN_UPDT_DATE TEXT);
CREATE TABLE w_advt_addtnl_rqrmnt (ADVC_RCDM_ID INTEGER, PSTN_UPDT_DATE TEXT);
CREATE TABLE w_advt_asnpr_mm (ADVC_RCDM_ID INTEGER, PSTN_UPDT_DATE TEXT);
CREATE TABLE tbMyjobAttention (ID TEXT, RecordDate TEXT, UserID TEXT);
CREATE TABLE tbjobLocal (ID TEXT, UserID TEXT, CollectionState INTEGER);
CREATE TABLE tbSendHistory (ID TEXT, SendDate TEXT, UserID TEXT);
-- 单位人事档案
CREATE TABLE ygda ([编号] INTEGER, [机构编号] TEXT, [姓名] TEXT, [性别] TEXT, [出生日期] TEXT, [行政职务] TEXT, [专业技术职务] TEXT, [工人技术等级] TEXT, [备注] TEXT, [所学专业] TEXT, [学历] TEXT, [拟任岗位] TEXT, [拟任岗位代码] TEXT, [状态] TEXT, [qq] TEXT, [电子邮件] TEXT, [手机] TEXT, [家庭电话] TEXT, [经度] TEXT, [纬度] TEXT, [上传版本号] TEXT);
CREATE TABLE [培训教育] ([编号] INTEGER, [姓名] TEXT, [开始年] TEXT, [开始月] TEXT, [起止年月] TEXT, [培训类型] TEXT, [证书名称] TEXT, [培训机构] TEXT, [专业名称] TEXT, [地点] TEXT, [管理部门] TEXT, [结束年] TEXT, [结束月] TEXT);
CREATE TABLE [岗位工作经历] ([编号] INTEGER, [姓名] TEXT, [起止年月] TEXT, [单位] TEXT, [行政职务] TEXT, [专业技术职务] TEXT, [工人技术等级] TEXT, [证明人] TEXT, [证明人联系电话] TEXT, [备注] TEXT);
CREATE TABLE [工作成就] ([编号] INTEGER, [姓名] TEXT, [项目名称] TEXT, [取得年月] TEXT, [类型] TEXT, [级别] TEXT, [取得单位] TEXT, [备注] TEXT);
CREATE TABLE [调剂记录] ([编号] INTEGER, [姓名] TEXT, [开始时间] TEXT, [结束时间] TEXT, [行政职务] TEXT, [专业技术职务] TEXT, [工人职务] TEXT, [状态] TEXT, [备注] TEXT, [出生日期] TEXT, [学历] TEXT, [工资] TEXT);
-- 简历模板（SelectDot）
CREATE TABLE TX_CustTemplate (ResumeName TEXT, FieldName TEXT, TitleName TEXT, SourceName TEXT);
CREATE TABLE HR_SysUser (UserID INTEGER, UserName TEXT);
-- 基础数据：地区（City_Num 1 省 2 市）、职位类别（ParentID 0 为大类）、行业、托福/GRE 科目；其余名称为视图
CREATE TABLE City_Name (City_Id INTEGER PRIMARY KEY, City_Name TEXT, City_ParentId INTEGER, City_Num INTEGER);
CREATE VIEW dbo_tbl_Citys AS SELECT p.City_Name AS Provence, c.City_Name AS City FROM City_Name c JOIN City_Name p ON p.City_Id = c.City_ParentId WHERE c.City_Num = 2 ORDER BY c.City_Id;
CREATE VIEW tb_NetJob_CityProvince AS SELECT Provence AS provinceName, City AS cityName FROM dbo_tbl_Citys;
CREATE VIEW SeekJobAreaCode AS SELECT Provence AS PROVINCE, City AS CITY FROM dbo_tbl_Citys;
CREATE VIEW J_province AS SELECT City_Id AS J_ID, City_Name AS J_Name FROM City_Name WHERE City_Num = 1;
CREATE VIEW shengji AS SELECT City_Id AS gddm, City_Name AS gdsm FROM City_Name WHERE City_Num = 2;
CREATE TABLE JobType (ID INTEGER PRIMARY KEY, Name TEXT, ParentID INTEGER NOT NULL DEFAULT 0);
CREATE VIEW NotHaveAll_Callsort AS SELECT ID AS NotHaveAll_Callsort_id, Name AS NotHaveAll_Callsort_name FROM JobType WHERE ParentID <> 0;
CREATE VIEW CR_Job AS SELECT ID AS Job_ID, Name AS Job_Name FROM JobType;
CREATE TABLE assort (assort_id INTEGER PRIMARY KEY, assort_name TEXT);
CREATE VIEW Industry AS SELECT assort_id AS ID, assort_name AS Industry FROM assort;
CREATE TABLE Resume_Other_TOEFL (ID INTEGER PRIMARY KEY, Section TEXT);
CREATE TABLE Resume_Other_GRE (ID INTEGER PRIMARY KEY, Section TEXT);
