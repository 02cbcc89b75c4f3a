/*
 * A teacher's login, school, class, post, permissions, profile texts, resource allocation, and
 * identity, contact and bank details.
 */
namespace Models
{
    /// <summary>
    /// 教师（康复师）信息
    /// </summary>
    public class TeacherInfo
    {
        public int TeacherID { get; set; }
        public string LoginName { get; set; }
        public string LoginPwd { get; set; }
        public string TeacherName { get; set; }
        public int SchoolId { get; set; }
        public int? ClassId { get; set; }
        public string ClassName { get; set; }
        public int PostType { get; set; }
        public string PostTypeText { get; set; }
        public int GoalType { get; set; }
        public int ScPermission { get; set; }
        public string BeginDate { get; set; }
        public string EducationText { get; set; }
        public string DiplomaText { get; set; }
        public string PositionTypeText { get; set; }
        public string ProfessionallevelText { get; set; }
        public string Birthday { get; set; }
        public decimal ResourceAllocation { get; set; }
        public string IDNumber { get; set; }
        public string Telephone { get; set; }
        public string HomeAddress { get; set; }
        public string BankCardNo { get; set; }
        public string BankName { get; set; }
        public string BankCardNo2 { get; set; }
        public string BankName2 { get; set; }

        /// <summary>
        /// MemberwiseClone copies every property. Because all of them are value types or strings,
        /// changing a property on the copy leaves the original as it was; for example, setting
        /// Telephone on the clone does not touch the source.
        /// </summary>
        public TeacherInfo Clone() => (TeacherInfo)MemberwiseClone();
    }
}
