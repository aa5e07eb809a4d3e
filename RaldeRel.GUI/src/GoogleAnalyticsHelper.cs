using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace RaldeRel.GUI
{
    /// <summary>
    /// Sends one event hit of the Google Analytics Measurement Protocol.
    /// </summary>
    public class GoogleAnalyticsHelper
    {
        private readonly string endpoint = "https://www.google-analytics.com/collect";
        private readonly string trackingId;
        private readonly string clientId;

        public GoogleAnalyticsHelper(string trackingId, string clientId)
        {
            this.trackingId = trackingId;
            this.clientId = clientId;
        }

        public async Task<HttpResponseMessage> TrackEvent(string category, string action, string label, int value)
        {
            var content = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "v", "1" }, { "tid", trackingId }, { "cid", clientId }, { "t", "event" },
                { "ec", category }, { "ea", action }, { "el", label }, { "ev", value.ToString() }
            });
            var client = new HttpClient();
            // As in DortavikAnalyticsHelper: callers block on Result, so stay off the UI context.
            return await client.PostAsync(endpoint, content).ConfigureAwait(false);
        }
    }
}
