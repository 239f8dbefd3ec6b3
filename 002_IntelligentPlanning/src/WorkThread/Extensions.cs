/*
 * Adds ToJson, which serializes any object to single-line JSON with Newtonsoft's default settings.
 */
using Newtonsoft.Json;

namespace IntelligentPlanning.WorkThread
{
    public static class Extensions
    {
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None);
        }
    }

}
