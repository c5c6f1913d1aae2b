using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        #region 字段
        private JobService client;
        private PageControl pgCtl;
        private int Pagesize;
        private bool bMove, blnIsAdded, blnchkSelectAllItems, timeSpanFlag;
        private string cityID, companyType, deleteKeyWord, jobStyle, jobindustryIDs, jobtypeIDs, keyword, searchKeyWord;
        private string selectedCn, selectedEd, selectedJs, selectedMs, selectedPt, selectedWy, strAddFlag;
        private DataTable dtSelectedRecords, dtShowdgv, dtblDataAnalysis, dtblNewsearchConditions;
        private int intAddFavoritesnumber, intAddFnumber, intAddintoAttention, intAttentionSelectednum;
        #endregion

        #region 搜索条件属性
        public string CityID { get { return cityID; } set { cityID = value; } }
        public string CompanyType { get { return companyType; } set { companyType = value; } }
        public string DeleteKeyWord { get { return deleteKeyWord; } set { deleteKeyWord = value; } }
        public string SearchKeyWord { get { return searchKeyWord; } set { searchKeyWord = value; } }
        public string JobStyle { get { return jobStyle; } set { jobStyle = value; } }
        public string JobindustryIDs { get { return jobindustryIDs; } set { jobindustryIDs = value; } }
        public string JobtypeIDs { get { return jobtypeIDs; } set { jobtypeIDs = value; } }
        public string Keyword { get { return keyword; } set { keyword = value; } }
        public DataTable DtblNewsearchConditions { get { return dtblNewsearchConditions; } set { dtblNewsearchConditions = value; } }
        public int BeginSalary { get; set; }
        public int EndSalary { get; set; }
        public int EduDegree { get; set; }
        public int PublishTime { get; set; }
        public int WorkYear { get; set; }
        public string Username { get; set; }
        public string Pwd { get; set; }
        public string Search_cityname { get; set; }
        public string Search_companynature { get; set; }
        public string Search_edudegree { get; set; }
        public string Search_jobindustry { get; set; }
        public string Search_jobptime { get; set; }
        public string Search_jobstyle { get; set; }
        public string Search_jobtype { get; set; }
        public string Search_monthsalary { get; set; }
        public string Search_workyear { get; set; }
        #endregion

        public FrmSearchList()
        {
            throw new NotImplementedException();
        }

        private List<string> _DataAnalysis()
        {
            throw new NotImplementedException();
        }

        private void _DataGetRecordsAnalysis()
        {
            throw new NotImplementedException();
        }

        private void recordsCurpgInfor()
        {
            throw new NotImplementedException();
        }

        private void showCboxCheckedOrnot()
        {
            throw new NotImplementedException();
        }

        private void showRecordsTable(DataTable dtbl)
        {
            throw new NotImplementedException();
        }

        private void showSearchLabel()
        {
            throw new NotImplementedException();
        }

        private void skipToPageindex(int intPageindex)
        {
            throw new NotImplementedException();
        }

        private string getCityName(string strCityID)
        {
            throw new NotImplementedException();
        }

        private void pgCtl_Con_BtnPre_click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void pgCtl_Con_BtnNext_click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void pgCtl_Con_BtnSkip_click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void clientAddAttention_GetJobInfolittleCompleted(object sender, GetJobInfolittleCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
