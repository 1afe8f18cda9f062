/*
 * One row of a day's TV schedule, filled by TVMazeProvider.GetScheduleAsync. Nullable fields stay
 * null when TVMaze gives no value.
 */
using System;

namespace MovieCollection.MovieLibrary.Models
{
    public class ScheduleViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? Season { get; set; }
        public int? Number { get; set; }
        public DateTime? AirDate { get; set; }
        public string AirTime { get; set; }
        public int? Runtime { get; set; }
        /// <summary>
        /// 0 when the episode came without a show.
        /// </summary>
        public int ShowId { get; set; }
        public string ShowName { get; set; }
        public string ShowType { get; set; }
        public string ShowStatus { get; set; }
        public string ShowPremiered { get; set; }
        public string ShowSchedule { get; set; }
        public string ShowNetwork { get; set; }
        public string ShowImdbId { get; set; }
    }
}
