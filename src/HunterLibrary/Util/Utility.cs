using DataHunterLibrary.Util;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace HunterLibrary.Util
{
    public static class Utility
    {
        /// <summary>
        /// Adds new values to a "\n"-separated list: the existing entries, then the new ones, each
        /// once, with "\r" and blank entries dropped.
        /// </summary>
        public static string DistinctArray(List<string> newValues, string existing)
        {
            var entries = (existing ?? string.Empty).Split('\n').Concat(newValues)
                .Select(entry => entry.Replace("\r", string.Empty))
                .Where(entry => !string.IsNullOrWhiteSpace(entry))
                .Distinct();
            return string.Join("\n", entries);
        }

        /// <summary>
        /// Waits until the page's document.readyState is "complete", polling every 200 ms for at
        /// most 10 seconds.
        /// </summary>
        public static async Task WebViewIsComplated(CoreWebView2 coreWebView2)
        {
            for (int i = 0; i < 50; i++)
            {
                if (await coreWebView2.ExecuteScriptAsync("document.readyState") == "\"complete\"")
                {
                    return;
                }
                await Task.Delay(200);
            }
        }

        /// <summary>
        /// Scrolls to the bottom of the page times times, waiting after each so that lazy pages
        /// load more.
        /// </summary>
        public static async Task ScrollSkipToBottomAsync(CoreWebView2 coreWebView2, int times)
        {
            for (int i = 0; i < times; i++)
            {
                await coreWebView2.ExecuteScriptAsync("window.scrollTo(0, document.body.scrollHeight);");
                await Task.Delay(500);
            }
        }

        public static Task ScrollSkipToBottomAsync(WebView2 webView)
        {
            return ScrollSkipToBottomAsync(webView.CoreWebView2, 1);
        }

        /// <summary>
        /// A recording holds one "input" action per keystroke: keeps only the last input action for
        /// each selector, in place.
        /// </summary>
        public static void RetainLastInputType(List<ActionInfo> actions)
        {
            var last = new Dictionary<(string?, string?), int>();
            for (int i = 0; i < actions.Count; i++)
            {
                if (actions[i].type == "input")
                {
                    last[(actions[i].selector?.type, actions[i].selector?.value)] = i;
                }
            }
            for (int i = actions.Count - 1; i >= 0; i--)
            {
                if (actions[i].type == "input" && last[(actions[i].selector?.type, actions[i].selector?.value)] != i)
                {
                    actions.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// As above, then gives the k-th remaining input action the value values[k], where there is
        /// one.
        /// </summary>
        public static void RetainLastInputType(List<ActionInfo> actions, List<string> values)
        {
            RetainLastInputType(actions);
            int k = 0;
            foreach (var action in actions.Where(a => a.type == "input"))
            {
                if (k < values.Count)
                {
                    action.value = values[k];
                }
                k++;
            }
        }

        /// <summary>
        /// Replay waits the gap between timestamps: keeps the first timestamp and the order, and
        /// brings every gap into 0..1000 ms, moving the later timestamps with it.
        /// </summary>
        public static void AdjustTimestamps(List<ActionInfo> actions)
        {
            if (actions.Count == 0)
            {
                return;
            }
            double previousOriginal = actions[0].timestamp;
            for (int i = 1; i < actions.Count; i++)
            {
                double original = actions[i].timestamp;
                actions[i].timestamp = actions[i - 1].timestamp + Math.Clamp(original - previousOriginal, 0, 1000);
                previousOriginal = original;
            }
        }
    }
}
