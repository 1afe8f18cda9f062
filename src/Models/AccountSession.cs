/*
 * Holds a session id and an optional last sync time.
 */
using System;

namespace MovieCollection.Models
{
    public class AccountSession
    {
        public string SessionId { get; set; }
        public DateTimeOffset? LastSyncDateTimeUtc { get; set; }
    }
}
