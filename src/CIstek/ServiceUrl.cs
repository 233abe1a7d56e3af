/*
 * Pairs a name with a URL and picks one such pair out of a list by its name.
 */
#region

using System.Collections.Generic;

#endregion

namespace ValleLio.Lib.CIstek
{
    public class ServiceUrl
    {
        public string UrlAd { get; set; }

        public string Url { get; set; }

        public List<ServiceUrl> ServiceUrls { get; set; }

        public ServiceUrl GetUrl(string url)
        {
            var u = new ServiceUrl();

            foreach (ServiceUrl tUrl in ServiceUrls)
            {
                // An exact, case-sensitive name match returns at once; without one, the last
                // "default" entry (any letter case) wins, or a new empty ServiceUrl comes back if
                // there is none. ServiceUrls must be set before calling.
                if (tUrl.UrlAd.ToLower() == "default") u = tUrl;

                if (tUrl.UrlAd == url)
                {
                    u = tUrl;
                    return u;
                }
            }

            return u;
        }
    }
}
