namespace Models
{
    /// <summary>
    /// 岗位
    /// </summary>
    public enum PostType
    {
        语言认知教师 = 1,
        感知运动教师 = 2,
        集体教育教师 = 3,
        辅助教师 = 4,
        资源教师 = 5
    }

    /// <summary>
    /// 服务类型（TeacherInfo.GoalType）
    /// </summary>
    public enum ServiceType
    {
        Kcc = 1
    }

    /// <summary>
    /// 教案状态
    /// </summary>
    public enum GroupLessonState
    {
        Edited = 0,
        PreVersion = 1
    }
}
