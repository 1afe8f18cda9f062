using System.Net;

namespace MovieCollection.Models
{
    /// <summary>
    /// Plain holder: nothing ties IsSuccess to StatusCode, so set both consistently.
    /// </summary>
    public class HttpResponse<T>
    {
        /* The return value from the API method. */
        public T Response { get; set; }

        /* Indicates whether the HTTP call was successful. */
        public bool IsSuccess { get; set; }

        /* Gets the status code of the HTTP response. */
        public HttpStatusCode StatusCode { get; set; }
    }
}
