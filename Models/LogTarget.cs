/*
 * One rehabilitation target name, tied to a log by RehabilitationLogId.
 */
namespace Models
{
    /// <summary>
    /// 日志涉及的康复目标
    /// </summary>
    public class LogTarget
    {
        public int RehabilitationLogId { get; set; }
        public string TargetName { get; set; }
    }
}
