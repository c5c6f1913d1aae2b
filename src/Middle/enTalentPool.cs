/*
 * A flat record with no logic: apart from the int Age and the DateTime PublishTime, every field,
 * Birthday and WorkYear included, is a string, so values are stored as they arrive and nothing is
 * parsed here.
 */
using System;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 人才库中的一份简历
    /// </summary>
    public class enTalentPool
    {
        public string Name { get; set; }
        public string Sex { get; set; }
        /// <summary>
        /// Age is an int kept beside the string Birthday; nothing here keeps the two consistent, so
        /// whoever fills the record sets both.
        /// </summary>
        public int Age { get; set; }
        public string Education { get; set; }
        public string ApplyJob { get; set; }
        public DateTime PublishTime { get; set; }
        public string Birthday { get; set; }
        public string Nationals { get; set; }
        public string HouseholdRegister { get; set; }
        public string MaritalStatus { get; set; }
        public string Graduation { get; set; }
        public string Graduated { get; set; }
        public string Professional { get; set; }
        public string CurrentResidence { get; set; }
        public string WorkYear { get; set; }
        public string JobType { get; set; }
        public string SalaryRequirements { get; set; }
        public string Workplace { get; set; }
        public string ArrivalTime { get; set; }
        public string EducationAndExperience { get; set; }
        public string WorkExperience { get; set; }
        public string SelfIntroduction { get; set; }
        public string PersonalExpertise { get; set; }
        /// <summary>
        /// Photos is a plain string; the class neither loads nor checks it.
        /// </summary>
        public string Photos { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
    }
}
