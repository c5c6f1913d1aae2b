/*
 * A plain property bag with no logic: unlike the other resume records it carries UserID rather
 * than ResumeID, and nothing in it checks or converts the values it holds.
 */
using System;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 简历基本信息
    /// </summary>
    public class enResume_UserMessage
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        /// <summary>
        /// Birthday is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Birthday { get; set; }
        public string WorkYear { get; set; }
        public string CardType { get; set; }
        public string CardCode { get; set; }
        public string LivingCity { get; set; }
        public string Email { get; set; }
        public string MobileCode { get; set; }
        public string Tel { get; set; }
        public int EditIndex { get; set; }
        public DateTime SubmitTime { get; set; }
        public string JobState { get; set; }
        public string Temp1 { get; set; }
        public string Temp2 { get; set; }
        public string Temp3 { get; set; }
        public string Temp4 { get; set; }
        public string Temp5 { get; set; }
        public string Temp6 { get; set; }
    }
}
