/*
 * Reads lesson definitions, either all those for a class and child or one by id, through a shared
 * LessonService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class LessonManager
    {
        private LessonService objLessonService = new LessonService();

        public List<LessonesInfo> GetAllLessonesInfo(string classId, int studentId) => objLessonService.GetAllLessonesInfo(classId, studentId);

        public LessonesInfo GetLessonesInfoById(int lessonId) => objLessonService.GetLessonesInfoById(lessonId);
    }
}
