using System.Collections.Generic;
using Newtonsoft.Json;

namespace FenriVo
{
    /// <summary>
    /// One usage record: who sent it (app, client, version, language, days since the first run)
    /// and its short-named property values, written out as one flat JSON object.
    /// </summary>
    public class AnalyticsItem
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static AnalyticsItem InitObj(string appId, string clientId, string version, string language, int days)
        {
            AnalyticsItem item = new AnalyticsItem();
            item.AddPropertyValue("appid", appId);
            item.AddPropertyValue("uuid", clientId);
            item.AddPropertyValue("ver", version);
            item.AddPropertyValue("lang", language);
            item.AddPropertyValue("day", days);
            return item;
        }

        public void AddPropertyValue(string name, object value)
        {
            values[name] = value;
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(values);
        }

        public string ToJsonList()
        {
            return "[" + ToJson() + "]";
        }
    }
}
