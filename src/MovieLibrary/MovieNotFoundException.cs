/*
 * Signals that a movie search found nothing; GetSingleMovieByNameAsync throws it when a search
 * gives no first result.
 */
using System;
using System.Runtime.Serialization;
namespace MovieCollection.MovieLibrary
{
    [Serializable]
    public class MovieNotFoundException : Exception
    {
        /// <summary>
        /// The parameterless form carries a fixed default message.
        /// </summary>
        public MovieNotFoundException() : base("جستجوی شما نتیجه ای در بر نداشت، لطفاً عبارت جستجو را بررسی کرده و مجدداً تلاش کنید.\u200F") { }
        public MovieNotFoundException(string message) : base(message) { }
        public MovieNotFoundException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// The serialization constructor goes with the Serializable attribute.
        /// </summary>
        protected MovieNotFoundException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }
}
