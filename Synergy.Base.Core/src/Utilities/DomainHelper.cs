/*
 * Builds an absolute URL from a base and a possibly relative path. Absolute, null or empty input
 * is returned unchanged.
 */
using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Utilities
{
    public static class DomainHelper
    {
        public static string ToAbsoluteUrl(string baseUrl, string relativeUrl)
        {
            var uri = relativeUrl;

            if (!string.IsNullOrEmpty(uri) && !Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                // Ensure baseUrl does not end with a "/"
                baseUrl = !string.IsNullOrEmpty(baseUrl) && baseUrl.EndsWith("/") ? baseUrl.Remove(baseUrl.Length - 1, 1) : baseUrl;

                // A "/" is added only when the relative part does not already start with "/", "?"
                // or "#". For example, base "B/" with "x.png" gives "B/x.png", and with "?q" gives
                // "B?q".
                Uri tempUri = new Uri(baseUrl + ("/?#".IndexOf(relativeUrl[0]) < 0 ? "/" : "") + relativeUrl);

                uri = tempUri.AbsoluteUri;
            }

            return uri;
        }
    }
}
