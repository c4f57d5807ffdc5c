using System.Net.Http;
using System.Text;

namespace HunterLibrary.Util
{
    /// <summary>
    /// Sends collected data to a task's upload API.
    /// </summary>
    public static class APIUtil
    {
        private static readonly HttpClient HttpClient = new HttpClient();

        /// <summary>
        /// POSTs the JSON and returns the reply body; a non-success status throws, so the caller
        /// does not mark the rows uploaded.
        /// </summary>
        public static async Task<string> PostDataAsync(string url, string json)
        {
            using var content = new StringContent(json, Encoding.UTF8, "application/json");
            using var response = await HttpClient.PostAsync(url, content);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }
    }
}
