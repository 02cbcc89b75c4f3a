/*
 * Id and name pair for listing students who have goals.
 */
namespace Models
{
    /// <summary>
    /// 有目标的儿童（下拉列表）
    /// </summary>
    public class GoalStudentList
    {
        public int StudentId { get; set; }
        public string StudentName { get; set; }
    }
}
