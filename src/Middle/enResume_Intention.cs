/*
 * A plain data holder with no behaviour: every member is an auto-property, so a new instance has
 * zero IDs, null strings and DateTime.MinValue until a caller fills it.
 */
using System;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 简历求职意向
    /// </summary>
    public class enResume_Intention
    {
        public int ID { get; set; }
        public int ResumeID { get; set; }
        public string WorkType { get; set; }
        public string City { get; set; }
        public string IndustryID { get; set; }
        public string FunctionID { get; set; }
        public string Salary { get; set; }
        public string HillockTime { get; set; }
        public string Remark { get; set; }
        public DateTime SubmitTime { get; set; }
    }
}
