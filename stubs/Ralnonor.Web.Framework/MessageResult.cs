// Stand-in for the Ralnonor web framework's JSON reply base, which can't be had here: only the
// members the social server's contracts use.
namespace Ralnonor.Web.Framework.Infrastructure.Json
{
    public class MessageResult
    {
        public string Message { get; set; }

        public bool success { get; set; }
    }
}
