/*
 * A student's sensory integration plan for the plan display, holding diagnosis and content names
 * as text and an optional date.
 */
using System;

namespace Models
{
    /// <summary>
    /// 儿童的感统方案（诊断与方案内容），方案大屏显示
    /// </summary>
    public class SiBigScreen
    {
        public int SiBigScreenId { get; set; }
        public int StudentId { get; set; }
        public string SiCDdatabaseNames { get; set; }
        public string ContentNames { get; set; }
        public DateTime? LoggingDate { get; set; }
        public string StudentName { get; set; }
    }
}
