/*
 * Holds the feedback server's URL and a user name for that connection.
 */
namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class FeedbackServerConnectionSettings
    {
        public string FeedbackServerUrl { get; set; }

        public string FeedbackServerUserName { get; set; }
    }
}
