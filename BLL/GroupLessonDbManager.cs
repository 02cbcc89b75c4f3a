/*
 * Lists, saves and deletes group lesson plans (GroupLessonDb) through one shared service, and lays
 * a plan out as formatted text in a RichTextBox. setRichText builds the info line for a stored
 * plan and hands all four parts to SetLessonText. IndividualGroupLessonManager also calls
 * SetLessonText, so both kinds of plan print with the same layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using Models;

namespace BLL
{
    public class GroupLessonDbManager
    {
        private GroupLessonDbService objGroupLessonDbService = new GroupLessonDbService();

        public List<GroupLessonDb> GetAllGroupLessonDb(string groupLessonDbName, string trainingObjectives, int teacherId, int state, DateTime begin, DateTime end) =>
            objGroupLessonDbService.GetAllGroupLessonDb(groupLessonDbName, trainingObjectives, teacherId, state, begin, end);

        public List<GroupLessonDb> GetAllGroupLessonDb(string groupLessonDbName, string trainingObjectives, int groupLessonDbType, int month) =>
            objGroupLessonDbService.GetAllGroupLessonDb(groupLessonDbName, trainingObjectives, groupLessonDbType, month);

        /// <summary>新增教案，返回新教案的 ID</summary>
        public int InsertGroupLessonDb(GroupLessonDb g) => objGroupLessonDbService.InsertGroupLessonDb(g);

        public int UpdateGroupLessonDb(GroupLessonDb g) => objGroupLessonDbService.UpdateGroupLessonDb(g);

        /// <summary>
        /// 已被生成教案引用的教案删除时抛出 MySqlException（1451）
        /// </summary>
        public int DeleteGroupLessonDb(int groupLessonDbId) => objGroupLessonDbService.DeleteGroupLessonDb(groupLessonDbId);

        /// <summary>
        /// Example: type name 语言 and month 3 give the info line 领域：语言    月份：3月.
        /// </summary>
        public void setRichText(RichTextBox rtx, GroupLessonDb model)
        {
            SetLessonText(rtx, model.GroupLessonDbName, "领域：" + model.GroupLessonDbTypeName + "    月份：" + model.GroupLessonDbMonth + "月", model.TrainingObjectives, model.TrainingProcess);
        }

        /// <summary>
        /// 按教案格式追加到 rtx 末尾：标题、说明行、训练目标、训练过程
        /// </summary>
        internal static void SetLessonText(RichTextBox rtx, string title, string info, string objectives, string process)
        {
            // Each font and alignment is set just before the AppendText it should style; moving a
            // setter after its append would style the wrong block.
            rtx.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            rtx.SelectionAlignment = HorizontalAlignment.Center;
            rtx.AppendText(title + "\n");
            rtx.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            // Switching back to left alignment here keeps every later line left-aligned, since no
            // further alignment is set.
            rtx.SelectionAlignment = HorizontalAlignment.Left;
            rtx.AppendText(info + "\n");
            rtx.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            // The leading \n leaves a blank line between the preceding text and each heading.
            rtx.AppendText("\n训练目标\n");
            rtx.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            rtx.AppendText(objectives + "\n");
            rtx.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            rtx.AppendText("\n训练过程\n");
            rtx.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            rtx.AppendText(process + "\n");
        }
    }
}
