/*
 * Pairs a service name with a session id string.
 */
namespace MovieCollection.Models
{
    public class SubtitleSession
    {
        public string Service { get; set; }
        public string SessionId { get; set; }
    }
}
