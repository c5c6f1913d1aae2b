// 代替远程招聘网站的服务契约 IJobService（http://tempuri.org/），参数名与顺序同客户端代理 VELNOLIA.ServiceJob.JobService
using System.ServiceModel;

namespace JobServer
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IJobService
    {
        #region 账户、登录、心跳、升级
        [OperationContract] string Register(string username, string pwd, string email, string[] questions, string[] answers);
        [OperationContract] string Login(string username, string pwd);
        [OperationContract] string Heartbeat(bool isActivate, string username, string pwd, string message);
        [OperationContract] string GetState(string username, string pwd);
        [OperationContract] string GetTopThree(string userId, string username, string pwd);
        [OperationContract] string GetUsersInfo(string ID);
        [OperationContract] bool AnswersareRight(string ID, string[] Answers);
        [OperationContract] string GetID(string UserName);
        [OperationContract] bool isexist(string username);
        [OperationContract] bool GetUserPwd(string ID, string[] Answers, string pwd);
        [OperationContract] string CheckNeedUp(string version1, string version2);
        [OperationContract] byte[] AutoUpgrade(string fileName, string version);
        [OperationContract] void UpLoadError(string code, string message, string time, string username, string pwd);
        #endregion

        #region 职位搜索、收藏、搜索器
        [OperationContract] string SeachJobInfoFirst(string city, string JobType, string Industry, int publishTime, int workyear, int beginSalary, int endSalary, string companyIndustry, int education, string workType, string Jobkeyword, string Comkeyword, string delkeyword, int pageSize, string username, string pwd);
        [OperationContract] string SeachJobInfo(string city, string JobType, string Industry, int workyear, int beginSalary, int endSalary, string companyIndustry, int education, string workType, string Jobkeyword, string Comkeyword, string delkeyword, string[] tablelist, string username, string pwd);
        [OperationContract] string GetJobInfolittle(int jobId, string username, string pwd);
        [OperationContract] string AddFavorites(string[] favorite, string username, string pwd);
        [OperationContract] bool DeleteFavorites(string ID, string UserName, string Pwd);
        [OperationContract] string JobFavoritesContrast(string[] idTimes, string unCollectedIds, string userId, string username, string pwd);
        [OperationContract] string AddUserSeach(string[] search, string username, string pwd);
        [OperationContract] string UpdateUserSeach(string ID, string[] search, string username, string pwd);
        [OperationContract] bool DeleteUserSeach(string ID, string UserName, string Pwd);
        [OperationContract] string UserSeachContrast(string[] list, string userId, string username, string pwd);
        [OperationContract] string PublicPartContrast(string[] list, string userId, string username, string pwd);
        [OperationContract] string CityCivilContrast(string[] list, string username, string pwd);
        [OperationContract] string ProvinceCivilContrast(string[] list, string username, string pwd);
        #endregion

        #region 简历、极速达、图片
        [OperationContract] string AddResume(string[] resume, string username, string pwd);
        [OperationContract] string UpdateResume(string resumeId, string[] add, string[] update, string[] delete, string username, string pwd);
        [OperationContract] string UpdateTemplate(string resumeNames, string templateTypes, string username, string pwd);
        [OperationContract] string ResumeContrast(string[] jobList, string[] ZwmsgList, string[] ZwxzList, string[] ZwlyList, string[] ZwxsList, string userId, string username, string pwd);
        [OperationContract] string ResumeOneContrast(string resumeId, string username, string pwd);
        [OperationContract] string UploadPicture(int Uid, byte[] bs, string ext, string username, string pwd);
        [OperationContract] bool UploadResumeWeb(byte[] bs, string ext, string username, string pwd);
        [OperationContract] string AddPosition(string[] positions, string username, string pwd);
        [OperationContract] string UpdatePublic(string ID, string[] positions, string username, string pwd);
        [OperationContract] string PublicOneContrast(string[] idTime, string username, string pwd);
        #endregion

        #region 投递历史、面试宝典
        [OperationContract] string CreateJobHistory(string strnum, string[] jobhistory, string UserName, string Pwd);
        [OperationContract] bool DeleteJobHistory(string ID, string UserName, string Pwd);
        [OperationContract] string UpdateJobHistory(string[] setcol, string[] where, string UserName, string Pwd);
        [OperationContract] string JobHistoryContrast(string[] idTimes, string userId, string username, string pwd);
        [OperationContract] string CreateInterview(string[] interview, string UserName, string Pwd);
        [OperationContract] bool DeleteInterview(string ID, string UserName, string Pwd);
        [OperationContract] string UpdateInterview(string[] setcol, string[] where, string UserName, string Pwd);
        [OperationContract] string InterviewContrast(string[] times, string userId, string username, string pwd);
        #endregion
    }
}
