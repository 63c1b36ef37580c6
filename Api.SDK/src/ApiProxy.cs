/*
 * Fetches CD items from a web API with a GET request built from a URL template and optional
 * paging, then parses the JSON array reply.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Api.Model;
using Newtonsoft.Json;

namespace Api.SDK
{
    public class ApiProxy
    {
        string url;
        public ApiProxy(string url)
        {
            this.url = url;
        }

        public async Task<IEnumerable<CDItem>> GetItems(CDParams pars)
        {
            var client = new HttpClient();

            // The URL gets "CD" as {0} and the query as {1}; minvalue always comes last, so no
            // trailing ampersand, e.g. Limit=10, no Offset, MinValue=5 gives
            // "limit=10&minvalue=5".
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, string.Format(url, "CD", (pars.Limit.HasValue ? "limit=" + pars.Limit.Value + "&" : "") + (pars.Offset.HasValue ? "offset=" + pars.Offset.Value + "&" : "") + "minvalue=" + pars.MinValue));
            request.Headers.Add("Auth", "YOUR_AUTH_TOKEN");
            HttpResponseMessage response = await client.SendAsync(request);
            string json = await response.Content.ReadAsStringAsync();
            // The response status is not checked before the body is parsed as a CDItem array.
            return JsonConvert.DeserializeObject<CDItem[]>(json);
        }
    }
}
