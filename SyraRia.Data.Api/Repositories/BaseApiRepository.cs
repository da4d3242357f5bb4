/*
 * Gives API repositories the verb names that go into ConnectModelDto, plus a route-prefix
 * stripper.
 */
using System;

namespace SyraRia.Data.Repositories
{
    public class BaseApiRepository
    {
        public enum HttpVerbs
        {
            GET = 1,
            POST = 2,
            PUT = 4,
            PATCH = 32
        }

        /// <summary>
        /// Returns the member name, such as "POST" for HttpVerbs.POST, which ApiHelper.GetAll uses
        /// as the HTTP method.
        /// </summary>
        public static string GetVerbName(HttpVerbs httpVerbs)
        {
            return Enum.GetName(typeof(HttpVerbs), httpVerbs);
        }

        public string ResolveEndpoint(string api)
        {
            // Replaces every occurrence, so "~/api/mail" becomes "mail".
            return api.Replace("~/api/", "");
        }
    }
}
