/*
 * Holds the terms of a license plus two computed checks that are kept out of JSON.
 */
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    class License
    {
        public string Title { get; set; }
        public string HardwareId { get; set; }
        public bool IsLocal { get; set; }
        public bool IsBanned { get; set; }
        public bool IsCountLimited { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int MaximumCount { get; set; }

        /// <summary>
        /// True only when there is no count limit and no end date.
        /// </summary>
        [JsonIgnore]
        public bool IsUnlimited => !IsCountLimited && !EndDate.HasValue;

        /// <summary>
        /// With no EndDate this is false. Otherwise an EndDate one hour in the past gives about
        /// -0.04 days, which is below zero, so the license counts as expired.
        /// </summary>
        [JsonIgnore]
        public bool IsExpired
        {
            get
            {
                if (EndDate.HasValue)
                    return (EndDate.Value - System.DateTime.UtcNow).TotalDays < 0;

                return false;
            }
        }
    }
}
