/*
 * Reads a class's periods, either all of them with display names that carry the time range, or a
 * single one by id.
 */
using System.Collections.Generic;
using Models;

namespace DAL
{
    public class TimeTableService
    {
        /// <summary>
        /// 节次名称带上起止时间，如“第一节(08:30-09:10)”
        /// </summary>
        public List<TimeTable> GetAllTimeTableLongName(int classId)
        {
            // LEFT(...,5) cuts "HH:mm:ss" to "HH:mm", so "08:30:00" becomes "08:30". The alias
            // replaces TimeTableName, and because the strings are zero-padded, ordering them sorts
            // the periods by time.
            return SqlHelper.GetList<TimeTable>("SELECT TimeTableId, CONCAT(TimeTableName, '(', LEFT(BeginDate, 5), '-', LEFT(EndDate, 5), ')') AS TimeTableName, BeginDate, EndDate, ClassId, PostType FROM TimeTable WHERE ClassId = @classId ORDER BY BeginDate", new { classId });
        }

        public TimeTable GetTimeTableById(int timeTableId)
        {
            return SqlHelper.GetModel<TimeTable>("SELECT * FROM TimeTable WHERE TimeTableId = @timeTableId", new { timeTableId });
        }
    }
}
