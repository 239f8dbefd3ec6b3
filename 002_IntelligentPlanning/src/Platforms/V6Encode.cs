/*
 * Two wrappers that each carry one string under the JSON key "x-data".
 */
using Newtonsoft.Json;


namespace Platforms
{
    public class V6EncodeInput
    {
        [JsonProperty("x-data")]
        public string x_data { get; set; }
    }

    public class V6EncodeResult
    {
        [JsonProperty("x-data")]
        public string x_data { get; set; }
    }
}
