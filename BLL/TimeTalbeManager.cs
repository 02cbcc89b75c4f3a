/*
 * Reads a class's timetable slots with their long names, or one slot by id, through a shared
 * TimeTableService.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class TimeTalbeManager
    {
        private TimeTableService objTimeTableService = new TimeTableService();

        public List<TimeTable> GetAllTimeTableLongName(int classId) => objTimeTableService.GetAllTimeTableLongName(classId);

        public TimeTable GetTimeTableById(int timeTableId) => objTimeTableService.GetTimeTableById(timeTableId);
    }
}
