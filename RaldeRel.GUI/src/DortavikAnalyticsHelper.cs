/*
 * Posts a JSON string to one fixed collection endpoint in two ways and returns an
 * HttpResponseMessage either way, so callers can check IsSuccessStatusCode without knowing which
 * route ran. TrackEvent uses HttpClient and lets any failure surface through the task.
 * TrackEventByWebRequest uses HttpWebRequest and turns every exception into a BadRequest response.
 * Both send the same Cookie header, and nothing else is kept between calls.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RaldeRel.GUI
{
    public class DortavikAnalyticsHelper
    {
        private readonly string endpoint = "https://analytics.example/api/v2/soft/collect";

        public DortavikAnalyticsHelper()
        {
        }

        public async Task<HttpResponseMessage> TrackEvent(string data, bool Async = false)
        {
            HttpContent content = new StringContent(data, Encoding.UTF8, "application/json");

            // StringContent has already set application/json with charset=utf-8; this replaces it
            // with a bare application/json, which drops the charset parameter.
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            // Cookie is a request header, which .NET Framework's content headers refuse; this form
            // refuses it without throwing. The request below carries it.
            content.Headers.TryAddWithoutValidation("Cookie", "XDEBUG_SESSION=PHPSTORM");

            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(this.endpoint),
                Method = HttpMethod.Post,
                Content = content
            };
            request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Add("Cookie", "XDEBUG_SESSION=PHPSTORM");

            var client = new HttpClient();
            // ConfigureAwait(false) keeps the continuation off the caller's context, and the
            // callers in FileTransfer rely on this because they block on .Result.
            return await client.SendAsync(request).ConfigureAwait(false);
        }

        /// <summary>
        /// 部分电脑无法发送Http，发送Post请求模拟http
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public async Task<HttpResponseMessage> TrackEventByWebRequest(string data)
        {
            // The method contains no await, so it runs synchronously and the task it returns is
            // already complete.
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(endpoint);
            request.Headers.Add("Cookie", "XDEBUG_SESSION=PHPSTORM");
            request.ContentType = "application/json";
            request.Method = "POST";
            byte[] postBytes = Encoding.UTF8.GetBytes(data);

            System.Net.HttpWebResponse response = null;
            try
            {
                using (var rs = request.GetRequestStream())
                {
                    rs.Write(postBytes, 0, postBytes.Length);
                }
                response = (System.Net.HttpWebResponse)request.GetResponse();

                new System.IO.StreamReader(response.GetResponseStream()).ReadToEnd();
                return new HttpResponseMessage(response.StatusCode);
            }
            catch (Exception)
            {
                // GetResponse also throws on error statuses, so a 404 or a 500 comes back here as
                // BadRequest as well.
                return new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }
    }
}
