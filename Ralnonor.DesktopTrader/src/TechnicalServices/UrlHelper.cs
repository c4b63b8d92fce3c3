using System;

namespace Ralnonor.DesktopTrader.TechnicalServices
{
    internal static class UrlHelper
    {
        /// <summary>
        /// Only an absolute http or https URL is valid.
        /// </summary>
        public static bool IsUrlValid(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
