/*
 * A pair of title and description texts; both start as empty strings rather than null.
 */
namespace Garlario.Core.Model
{
    public class PaxFlightDescription
    {
        public string title { get; set; } = string.Empty;
        public string description { get; set; } = string.Empty;

    }
}
