/*
 * Keeps a WebView2 control's cookies across sessions by saving them to a JSON file and loading
 * them back. WriteCookiteAsync copies the cookies that apply to the control's current Source into
 * CookieData objects and writes them to ./UserDataFolder/{GlobalUser.Email}/{id}/cookies.json.
 * ReadCookie reads that same file and adds each cookie back through the control's cookie manager.
 * Both methods rely on the control's CoreWebView2 being initialized, and the id passed in must
 * match between saving and loading.
 */
using NLog;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using System.IO;
using System.Text.Json;

namespace HunterLibrary.Util
{
    public class WebViewUtil
    {
        private static readonly Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// A plain settable-property copy of a cookie's fields, so System.Text.Json can serialize
        /// it and read it back.
        /// </summary>
        private class CookieData
        {
            public string Name { get; set; } = string.Empty;
            public string Value { get; set; } = string.Empty;
            public string Domain { get; set; } = string.Empty;
            public string Path { get; set; } = string.Empty;
            public DateTime ExpiryTime { get; set; }
            public bool IsHttpOnly { get; set; }
            public bool IsSecure { get; set; }
            public CoreWebView2CookieSameSiteKind SameSite { get; set; }
        }

        /// <summary>
        /// Does nothing when the file does not exist, so a first run with no saved cookies leaves
        /// the browser untouched.
        /// </summary>
        public static void ReadCookie(int id,WebView2 webView)
        {
            if (File.Exists($"./UserDataFolder/{GlobalUser.Email}/{id}/cookies.json"))
            {
                List<CookieData> cookieDatas;
                using (StreamReader streamReader = new($"./UserDataFolder/{GlobalUser.Email}/{id}/cookies.json"))
                {
                    string json = streamReader.ReadToEnd();
                     cookieDatas = JsonSerializer.Deserialize<List<CookieData>>(json);
                }

                var cookieManager = webView.CoreWebView2.CookieManager;
                if (cookieManager != null)
                {
                    // A failure while adding is logged and swallowed, and any cookies added before
                    // the failure stay set.
                    try
                    {
                        foreach (var cookie in cookieDatas)
                        {
                            // CreateCookie takes only name, value, domain and path, so the other
                            // attributes are set on the result afterwards.
                            CoreWebView2Cookie coreWebView2Cookie = cookieManager.CreateCookie(cookie.Name, cookie.Value, cookie.Domain, cookie.Path);
                            coreWebView2Cookie.IsHttpOnly = cookie.IsHttpOnly;
                            coreWebView2Cookie.IsSecure = cookie.IsSecure;
                            coreWebView2Cookie.SameSite = cookie.SameSite;
                            coreWebView2Cookie.Expires = cookie.ExpiryTime;
                            cookieManager.AddOrUpdateCookie(coreWebView2Cookie);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                    
                }
            }
        }

        /// <summary>
        /// Saves only the cookies for the current Source URL, and replaces any file saved earlier
        /// under the same id.
        /// </summary>
        public static async Task WriteCookiteAsync(int id,WebView2 webView)
        {

            var cookieManager = webView.CoreWebView2.CookieManager;
            var source = webView.Source.ToString();
            var result = await cookieManager.GetCookiesAsync(source);

            List<CookieData> cookieDatas = new List<CookieData>();
            foreach(var cookie in result)
            {
                cookieDatas.Add(new CookieData()
                {
                    Name = cookie.Name,
                    Value = cookie.Value,
                    Domain = cookie.Domain,
                    Path = cookie.Path,
                    ExpiryTime = cookie.Expires,
                    IsHttpOnly = cookie.IsHttpOnly,
                    IsSecure = cookie.IsSecure,
                    SameSite = cookie.SameSite,
                });
            }

            if (!Directory.Exists($"./UserDataFolder/{GlobalUser.Email}/{id}"))
            {
                Directory.CreateDirectory($"./UserDataFolder/{GlobalUser.Email}/{id}");
            }

            // Opening the writer with a path truncates an existing cookies.json, so the file holds
            // only this snapshot.
            using (StreamWriter streamWriter = new($"./UserDataFolder/{GlobalUser.Email}/{id}/cookies.json"))
            {
                string json = JsonSerializer.Serialize(cookieDatas);
                streamWriter.Write(json);
            }
        }
    }
}
