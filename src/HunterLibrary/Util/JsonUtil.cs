/*
 * Finds the first property whose name matches, ignoring case, by walking objects and arrays
 * depth-first in document order. It returns that property's value as text, or null when nothing
 * matches.
 */
using System;
using Newtonsoft.Json.Linq;

namespace HunterLibrary.Util
{
    public class JsonUtil
    {
        public static string GetJsonValue(string jsonStr, string attributeName)
        {
            // JObject.Parse throws unless the top level is a JSON object.
            var jsonObj = JObject.Parse(jsonStr);
            return FindAttributeInJson(jsonObj, attributeName);
        }

        private static string FindAttributeInJson(JToken token, string attributeName)
        {
            if (token is JObject obj)
            {
                foreach (var property in obj.Properties())
                {
                    if (property.Name.Equals(attributeName, StringComparison.OrdinalIgnoreCase))
                    {
                        // The name is checked before descending into the value, so an outer match
                        // wins over a nested one.
                        return property.Value.ToString();
                    }
                    string result = FindAttributeInJson(property.Value, attributeName);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            else if (token is JArray array)
            {
                foreach (var item in array)
                {
                    string result = FindAttributeInJson(item, attributeName);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }
    }
}
