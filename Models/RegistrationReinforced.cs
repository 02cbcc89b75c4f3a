/*
 * One reinforcer recorded for a student: type, name, sort order, state, source, note, date and the
 * user who entered it, with display names for type, source and state.
 */
using System;

namespace Models
{
    /// <summary>
    /// 强化物登记
    /// </summary>
    public class RegistrationReinforced
    {
        public int RegistrationReinforcedId { get; set; }
        public int StudentId { get; set; }
        public int ReinforcedType { get; set; }
        public string ReinforcedName { get; set; }
        public int ReinForceSort { get; set; }
        /// <summary>0 使用，1 失效</summary>
        public int RegistrationSatue { get; set; }
        public int ReinforcedSource { get; set; }
        public string RegistrationDemo { get; set; }
        public DateTime RegistrationDate { get; set; }
        public string RegistrationUser { get; set; }
        public string StudentName { get; set; }
        public string ReinforcedTypeName { get; set; }
        public string ReinforcedSourceName { get; set; }
        /// <summary>
        /// Only 0 reads as in use; 1 or any other value reads as expired.
        /// </summary>
        public string RegistrationSatueName { get { return RegistrationSatue == 0 ? "使用" : "失效"; } }
    }
}
