/*
 * Fetches one day's TV schedule from the TVMaze service and turns each episode and its show into a
 * flat ScheduleViewModel row. There is one row per episode, in the order the service returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MovieCollection.MovieLibrary.Models;
using TVMaze;

namespace MovieCollection.MovieLibrary.Common
{
    /// <summary>The TV schedule of a day from TVMaze.</summary>
    public class TVMazeProvider
    {
        private readonly TVMazeService _service;

        public TVMazeProvider(TVMazeService service)
        {
            _service = service;
        }

        public async Task<List<ScheduleViewModel>> GetScheduleAsync(DateTime date)
        {
            // The country code is fixed to US.
            var episodes = await _service.GetScheduleAsync("US", date).ConfigureAwait(false);
            // An episode without a show gets ShowId 0 and null show fields instead of an
            // exception. The schedule text joins the days with commas, adds the time and trims the
            // result. Days Monday and Thursday at 21:00 give "Monday, Thursday 21:00", and no days
            // with an empty time give an empty string.
            return episodes.Select(x => new ScheduleViewModel
            {
                Id = x.Id,
                Name = x.Name,
                Season = x.Season,
                Number = x.Number,
                AirDate = x.AirDate,
                AirTime = x.AirTime,
                Runtime = x.Runtime,
                ShowId = x.Show?.Id ?? 0,
                ShowName = x.Show?.Name,
                ShowType = x.Show?.Type,
                ShowStatus = x.Show?.Status,
                ShowPremiered = x.Show?.Premiered,
                ShowSchedule = x.Show?.Schedule == null ? null : $"{string.Join(", ", x.Show.Schedule.Days)} {x.Show.Schedule.Time}".Trim(),
                ShowNetwork = x.Show?.Network?.Name,
                ShowImdbId = x.Show?.Externals?.Imdb,
            }).ToList();
        }
    }
}
