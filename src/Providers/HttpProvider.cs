using System.IO;
using System.Threading.Tasks;

namespace MovieCollection.Providers
{
    internal static class HttpProvider
    {
        /// <summary>Downloads the file at the address to the path; nothing when there is no address.</summary>
        public static async Task DownloadFileAsync(string url, string path)
        {
            if (string.IsNullOrEmpty(url))
                return;

            // The file is fetched before its folder is made, so a failed download throws and
            // leaves neither folder nor file.
            var bytes = await Program.HttpClient.GetByteArrayAsync(url);
            PathProvider.EnsureDirectoryExists(path);
            File.WriteAllBytes(path, bytes);
        }
    }
}
