/*
 * A lesson with its name, type code and owning class.
 */
namespace Models
{
    /// <summary>
    /// 课程；LessonType 为课程类型代码（20103 按课时收费）
    /// </summary>
    public class LessonesInfo
    {
        public int LessonId { get; set; }
        public string LessonName { get; set; }
        public int LessonType { get; set; }
        public int ClassId { get; set; }
    }
}
