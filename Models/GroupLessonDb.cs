/*
 * A lesson plan in the group-lesson library, with its field, month, objectives, process, author,
 * creation date and state, plus display names.
 */
using System;

namespace Models
{
    /// <summary>
    /// 集体课教案库
    /// </summary>
    public class GroupLessonDb
    {
        public int GroupLessonDbId { get; set; }
        public string GroupLessonDbName { get; set; }
        public int GroupLessonDbType { get; set; }
        public int GroupLessonDbMonth { get; set; }
        public string TrainingObjectives { get; set; }
        public string TrainingProcess { get; set; }
        public int TeacherID { get; set; }
        public DateTime CreateDate { get; set; }
        public int GroupLessonState { get; set; }
        public string GroupLessonDbTypeName { get; set; }
        public string TeacherName { get; set; }
        public string GroupLessonStateName
        {
            // The enum is qualified with Models because inside this class the bare name
            // GroupLessonState means the int property. PreVersion shows the history label; every
            // other value shows as edited.
            get { return GroupLessonState == (int)Models.GroupLessonState.PreVersion ? "历史版本" : "已编辑"; }
        }
        /// <summary>生成教案时的勾选状态，不存库</summary>
        public int SelectId { get; set; }
    }
}
