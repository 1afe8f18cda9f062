/*
 * Maps a license reply onto the shared Response, adding a hardware id, start date, optional
 * expiry, server time and an active flag.
 */
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    class LicenseInfo : Response
    {
        [JsonProperty("hardware_id")]
        public string HardwareId { get; set; }

        [JsonProperty("start_date")]
        public DateTimeOffset StartDate { get; set; }

        [JsonProperty("expire_date")]
        public DateTimeOffset? ExpireDate { get; set; }

        [JsonProperty("server_date")]
        public DateTimeOffset ServerDate { get; set; }

        [JsonProperty("active")]
        public bool IsActive { get; set; }
    }
}
