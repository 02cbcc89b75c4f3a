/*
 * Reads timetable slots for a post type and class, and the children booked on a slot, through a
 * shared LessonTableService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class LessonTableManager
    {
        private LessonTableService objLessonTableService = new LessonTableService();

        public List<TimeTable> GetTimeTables(int postType, int classId) => objLessonTableService.GetTimeTables(postType, classId);

        public List<LessonTableStudent> GetLessonTableStudents(int timeTableId, int postType) => objLessonTableService.GetLessonTableStudents(timeTableId, postType);
    }
}
