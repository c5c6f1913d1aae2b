/*
 * Plain data holder for one education entry of a résumé, linked to that résumé by ResumeID. Start
 * and end dates are kept as separate year and month integers, and nothing here checks any value.
 */
using System;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 简历教育经历
    /// </summary>
    public class enResume_Education
    {
        public int ID { get; set; }
        public int ResumeID { get; set; }
        public int BeginYear { get; set; }
        public int BeginMonth { get; set; }
        public int EndYear { get; set; }
        public int EndMonth { get; set; }
        public string SchoolName { get; set; }
        public string Professional { get; set; }
        public string Education { get; set; }
        public string Description { get; set; }
        public int Overseas { get; set; }
        public DateTime SubmitTime { get; set; }
    }
}
