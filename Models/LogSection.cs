/*
 * One section of a log, tied to it by RehabilitationLogId, holding a heading and its data text.
 */
namespace Models
{
    /// <summary>
    /// 日志的一段记录：训练内容与训练数据，或“总结与家庭指导”
    /// </summary>
    public class LogSection
    {
        public int RehabilitationLogId { get; set; }
        public string ContentName { get; set; }
        public string LogData { get; set; }
    }
}
