/*
 * Tracks one file in a transfer: its name, source path, destination, size and status. The
 * constructor sets the status to NoAction.
 */
using MovieCollection.Models.Enums;
using MovieCollection.Providers;
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    public class FileTransferItem
    {
        public FileTransferItem()
        {
            Status = FileTransferStatus.NoAction;
        }

        public string Name { get; set; }
        public string Path { get; set; }
        public string Destination { get; set; }
        public double FileSize { get; set; }
        public FileTransferStatus Status { get; set; }

        /// <summary>
        /// Recomputed from FileSize on each read and left out of JSON.
        /// </summary>
        [JsonIgnore]
        public string DisplayFileSize => PathProvider.GetDisplaySizeString(FileSize);
    }
}
