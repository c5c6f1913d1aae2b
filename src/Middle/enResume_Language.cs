/*
 * A plain data holder: every test score and level field is a string, so no range or format is
 * enforced here, and unset members stay null, IDs zero and SubmitTime DateTime.MinValue.
 */
using System;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 简历语言能力
    /// </summary>
    public class enResume_Language
    {
        public int ID { get; set; }
        public int ResumeID { get; set; }
        public string EnglishLevel { get; set; }
        public string TOEFL { get; set; }
        public string GRE { get; set; }
        public string JapaneseLevel { get; set; }
        public string GMAT { get; set; }
        public string IELTS { get; set; }
        public string OtherLanguage { get; set; }
        public DateTime SubmitTime { get; set; }
    }
}
