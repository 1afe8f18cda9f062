/*
 * Carries a description of the runtime environment as JSON: the operating system name, a 64-bit
 * flag, the OS description and architecture, the framework and process architecture, and the
 * application and database engine versions. Every value other than the 64-bit flag is a string.
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    class NewReleaseInfo
    {
        [JsonProperty("os")]
        public string OperatingSystem { get; set; }

        [JsonProperty("os_64")]
        public bool Is64BitOperatingSystem { get; set; }

        [JsonProperty("os_version")]
        public string OSDescription { get; set; }

        [JsonProperty("os_arch")]
        public string OSArchitecture { get; set; }

        [JsonProperty("framework")]
        public string FrameworkDescription { get; set; }

        [JsonProperty("process_arch")]
        public string ProcessArchitecture { get; set; }

        [JsonProperty("app_version")]
        public string ApplicationVersion { get; set; }

        [JsonProperty("db_engine_version")]
        public string DatabaseEngineVersion { get; set; }
    }
}
