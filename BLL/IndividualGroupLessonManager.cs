/*
 * Lists, saves and deletes lesson plans generated for individual use (IndividualGroupLesson)
 * through one shared service, and prints one into a RichTextBox with the same layout as a stored
 * group plan.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using Models;

namespace BLL
{
    public class IndividualGroupLessonManager
    {
        private IndividualGroupLessonService objIndividualGroupLessonService = new IndividualGroupLessonService();

        public List<IndividualGroupLesson> GetAllIndividualGroupLesson(string groupLessonDbName, string trainingObjectives, int teacherId, int state, DateTime begin, DateTime end) =>
            objIndividualGroupLessonService.GetAllIndividualGroupLesson(groupLessonDbName, trainingObjectives, teacherId, state, begin, end);

        public void setRichText(RichTextBox rtx, IndividualGroupLesson model)
        {
            // Only the info line differs from GroupLessonDbManager: it shows the use date with the
            // yyyy年MM月dd日 pattern, zero-padded, instead of a month number.
            GroupLessonDbManager.SetLessonText(rtx, model.GroupLessonDbName, "领域：" + model.GroupLessonDbTypeName + "    日期：" + model.UserDate.ToString("yyyy年MM月dd日"), model.TrainingObjectives, model.TrainingProcess);
        }

        public int DeleteIndividualGroupLesson(int individualGroupLessonId) => objIndividualGroupLessonService.DeleteIndividualGroupLesson(individualGroupLessonId);

        public bool InsertIndividualGroupLesson(List<IndividualGroupLesson> list) => objIndividualGroupLessonService.InsertIndividualGroupLesson(list);
    }
}
