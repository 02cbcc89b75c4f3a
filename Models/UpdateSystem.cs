/*
 * The latest version and download path recorded for one system name.
 */
namespace Models
{
    /// <summary>
    /// 软件更新记录
    /// </summary>
    public class UpdateSystem
    {
        public int UpdateSystemId { get; set; }
        public string SystemName { get; set; }
        public string LastVesion { get; set; }
        public string DownPath { get; set; }
    }
}
