/*
 * A plain data holder for one work-history entry: begin and end dates are kept as separate int
 * year and month fields, so an unset end reads as 0 and 0, and no check that the end follows the
 * begin is made here.
 */
using System;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 简历工作经历
    /// </summary>
    public class enResume_Work
    {
        public int ID { get; set; }
        public int ResumeID { get; set; }
        public int BeginYear { get; set; }
        public int BeginMonth { get; set; }
        public int EndYear { get; set; }
        public int EndMonth { get; set; }
        public string CompanyName { get; set; }
        public int IndustryID { get; set; }
        public string CompanyScale { get; set; }
        public string CompanyNature { get; set; }
        public string Departments { get; set; }
        public string Jobs { get; set; }
        public string Description { get; set; }
        public DateTime SubmitTime { get; set; }
    }
}
