/*
 * Carries a user name and password pair as plain strings.
 */
namespace MovieCollection.Models
{
    public class Credentials
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
