using DataHunterLibrary.Proxy;
using DataHunterLibrary.ViewModels;
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using HunterLibrary.Util;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using NLog;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text.Json;
using System.Windows;

namespace HunterLibrary.Views
{
    public partial class ProxyFetchBot : Window, INotifyPropertyChanged
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private WebView2 webBrowser = new ();
        private CancellationTokenSource _cts = new();
        private DataBaseHandler dataBaseHandler = new DataBaseHandler();
        private string? _url;
        private string? _processString;
        private bool _openProxy;
        private SpiderTask SpiderTask { get; set; }
        private string userDataFolder;
        private int iRow;
        private int iloop;
        public bool ChangeProxy { get; set; } = true;
        // 代理伺服器資訊
        ProxyManager proxyManager = new ProxyManager();
        DataTable gridDataTable = new DataTable();
        // 定義 PropertyChanged 事件
        public event PropertyChangedEventHandler? PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public string? Url
        {
            get => _url;
            set
            {
                _url = value;
                OnPropertyChanged(nameof(Url));
            }
        }
        public string TaskName { get => SpiderTask.TaskName; }
        public string? ProcessString
        {
            get => _processString;
            set
            {
                _processString = value;
                OnPropertyChanged(nameof(ProcessString));
            }
        }
        public bool OpenProxy
        {
            get => _openProxy;
            set
            {
                _openProxy = value;
                OnPropertyChanged(nameof(OpenProxy));
            }
        }
        public string? ProxyUserName { get; set; }
        public string? ProxyPassword { get; set; }
        private string? proxyServer { get; set; }
        public string? ProxyFolder { get; set; }
       
        private DataHunterLibrary.ViewModels.ExectueClass exectueClass;

        public ProxyFetchBot(SpiderTask spiderTask)
        {
            this.SpiderTask = spiderTask;
            // DataContext is set before InitializeComponent so bindings created while parsing
            // already see this window. TaskName reads SpiderTask, so spiderTask must not be null.
            DataContext = this;
            InitializeComponent();
        }
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each load wipes this profile folder, so a session starts without cookies, cache or
            // storage from the last one.
            userDataFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "UserDataFolder\\" + GlobalUser.Email + "\\WebView");
            // 清空资料夹
            if (Directory.Exists(userDataFolder))
            {
                Directory.Delete(userDataFolder, recursive: true); // recursive 表示连子资料夹和档案都删除
            }
            ProxyFolder = userDataFolder;
            ProxyUserName = "PROXY_USER_NAME";
            ProxyPassword = "PROXY_PASSWORD";

            exectueClass = new ExectueClass(SpiderTask);

            gridDataTable = new DataTable();
            var spiderDataColumns = dataBaseHandler.GetSpiderDataColumnsWithSpiderTaskId(SpiderTask.SpiderTaskId);
            gridDataTable.Columns.Clear();
            dataGrid.Columns.Clear();
            // Columns are named after the task's spider data columns. Every key the spider script
            // returns must match one of them, because the DataRow indexer throws on an unknown
            // column name.
            foreach (var item in spiderDataColumns)
            {
                var dataGridTextColumn = new System.Windows.Controls.DataGridTextColumn()
                {
                    Header = item.ColumnName,
                    Binding = new System.Windows.Data.Binding(item.ColumnName ?? "")
                };
                gridDataTable.Columns.Add(new DataColumn(item.ColumnName));
                this.dataGrid.Columns.Add(dataGridTextColumn);
            }
            dataGrid.ItemsSource = gridDataTable.DefaultView;
            try
            {
                // Only failures of this first Run are reported here. Later Run calls come from
                // navigation events.
                await Run();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        public async Task Run()
        {
            // Progress is shown 1-based, so iRow 2 of 20 rows shows "3/20".
            ProcessString = $"{iRow + 1}/{exectueClass.ExectueCount()}";
            if (_cts.Token.IsCancellationRequested)
            {
                return;
            }
            // ChangeProxy means the current row must be loaded again in a fresh browser, and iloop
            // counts those attempts. With a proxy, a row gets up to 11 loads (iloop 0 to 10)
            // before the crawl stops. Without a proxy, a failed row ends the crawl after its
            // single attempt.
            if (ChangeProxy && iloop <= 10)
            {
                if (!OpenProxy)
                {
                    if (iloop > 0)
                    {
                        return;
                    }
                }
                // The old browser is unhooked and disposed before a new one is built, so its
                // events no longer reach Run.
                if (webBrowser.CoreWebView2 != null)
                {
                    webBrowser.CoreWebView2.BasicAuthenticationRequested -= CoreWebView2_BasicAuthenticationRequested;
                    webBrowser.CoreWebView2.NavigationCompleted -= WebView_NavigationCompleted;
                    webBrowser.CoreWebView2.NavigationStarting -= CoreWebView2_NavigationStarting;
                    WebViewGrid.Children.Clear();
                    webBrowser.Dispose();
                    GC.Collect();
                }
                if (OpenProxy)
                {
                    proxyServer = await proxyManager.FetchProxiesAsync("PROXY_APP_KEY", "PROXY_APP_SECRET", 1);
                }
                Url = exectueClass.GetExecuteUrl(iRow);
                webBrowser = new (); //reset
                var options = new CoreWebView2EnvironmentOptions
                {
                    AdditionalBrowserArguments = "--proxy-server=" + proxyServer
                };
                WebViewGrid.Children.Add(webBrowser);
                if (OpenProxy)
                {
                    // 清空资料夹, once the disposed browser's process has let it go
                    for (int i = 0; Directory.Exists(userDataFolder); i++)
                    {
                        try
                        {
                            Directory.Delete(userDataFolder, recursive: true); // recursive 表示连子资料夹和档案都删除
                        }
                        catch (IOException) when (i < 10)
                        {
                            await Task.Delay(500);
                        }
                    }
                    // The proxy argument and the wiped folder take effect only through this
                    // environment. The non-proxy branch uses the default environment.
                    var environment = await CoreWebView2Environment.CreateAsync(null, ProxyFolder, options);
                    await webBrowser.EnsureCoreWebView2Async(environment);
                }
                else
                {
                    await webBrowser.EnsureCoreWebView2Async();
                }
                webBrowser.CoreWebView2.Settings.AreDefaultScriptDialogsEnabled = true; // 开启 JS 弹窗
                webBrowser.CoreWebView2.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);
                webBrowser.CoreWebView2.NavigationCompleted += WebView_NavigationCompleted;
                webBrowser.CoreWebView2.BasicAuthenticationRequested += CoreWebView2_BasicAuthenticationRequested;
                webBrowser.CoreWebView2.NavigationStarting += CoreWebView2_NavigationStarting;
            }
            else
            {
                if (ChangeProxy && iloop > 10)
                {
                    return;
                }
                // A good page moves on to the next row and resets the attempt count.
                iloop = 0;
                iRow++;
                Url = exectueClass.GetExecuteUrl(iRow);
            }
            if (iRow >= exectueClass.ExectueCount())
            {
                MessageBox.Show("is complated");
                return;
            }
            webBrowser.CoreWebView2.Navigate(Url);
            // iloop grows only while retrying. After a success it stays at 0, because the else
            // branch resets it.
            if (ChangeProxy)
            {
                iloop++;
            }
        }

        private void CoreWebView2_NavigationStarting(object? sender, CoreWebView2NavigationStartingEventArgs args)
        {
            //设置禁止缓存 no-cache, no-store, must-revalidate
            args.RequestHeaders.SetHeader("Cache-Control", "no-cache, no-store, must-revalidate");
            args.RequestHeaders.SetHeader("Pragma", "no-cache");
            args.RequestHeaders.SetHeader("Expires", "0");
        }

        private void CoreWebView2_BasicAuthenticationRequested(object? sender, CoreWebView2BasicAuthenticationRequestedEventArgs args)
        {
            // The same stored credentials answer every basic-auth challenge, whether it comes from
            // the proxy or from a site.
            var deferral = args.GetDeferral();
            try
            {
                args.Response.UserName = ProxyUserName;
                args.Response.Password = ProxyPassword;
            }
            finally
            {
                deferral.Complete();
            }
        }

        private async void WebView_NavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            System.Console.WriteLine("WebView_NavigationCompleted.");
            var coreWebView = sender as CoreWebView2;
            if (e.IsSuccess)
            {
                // 等待页面完成加载
                if (_cts.Token.IsCancellationRequested)
                {
                    return;
                }
                await Util.Utility.WebViewIsComplated(coreWebView);
                await GetWebData(coreWebView);
                // Storage and cookies are cleared after harvesting, so the next row loads without
                // this page's session state.
                await coreWebView.ExecuteScriptAsync("window.localStorage.clear();");
                coreWebView.CookieManager.DeleteAllCookies();
                Run();
            }
            else
            {
                switch (e.WebErrorStatus)
                {
                    // A proxy authentication failure does not call Run, so the crawl halts on this
                    // page.
                    case CoreWebView2WebErrorStatus.ValidProxyAuthenticationRequired:
                        break;
                    case CoreWebView2WebErrorStatus
                    .Unknown:
                        ChangeProxy = true;
                        Run();
                        break;
                    default:
                        ChangeProxy = true;
                        Run();
                        break;
                }
            }
        }

        private async Task GetWebData(CoreWebView2 coreWebView)
        {
            //模拟下滑到最底下 
            await Util.Utility.ScrollSkipToBottomAsync(coreWebView, 1);
            var scriptResult = await ExecuteSpiderScript(coreWebView, SpiderTask.SpiderScript);
            // A null result keeps ChangeProxy true, so the following Run reloads the same row in a
            // fresh browser.
            if (scriptResult == null)
            {
                ChangeProxy = true;
                return;
            }
            int iCount = 0;
            foreach (var item in scriptResult)
            {
                var row = gridDataTable.NewRow();
                Dictionary<string, string> items = new Dictionary<string, string>();
                foreach (string key in item.Keys)
                {
                    if (item[key] != null)
                    {
                        // Values arrive as JsonElement. ToString gives the text of a string and
                        // the raw JSON of any other kind. Null values are left out of both the
                        // grid row and the stored record.
                        row[key] = item[key].ToString()!.Trim();
                        items.Add(key, item[key].ToString()!.Trim());
                    }
                }
                // These keys are added after the script's keys, so a script field with one of
                // these names makes Add throw.
                items.Add("SpiderUrl", exectueClass.GetShowUrl(iRow));
                items.Add("UrlParameters", exectueClass.GetParameter(iRow));
                items.Add("UpdateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dataBaseHandler.InsertSpiderData(SpiderTask.SpiderTaskId, items);
                gridDataTable.Rows.Add(row);
                iCount += 1;
                // Cancelling here skips the task update below. Rows already inserted are counted
                // again when the window closes.
                if (_cts.Token.IsCancellationRequested)
                {
                    return;
                }
            }
            // Status 1 and the running Count are written after each harvested page.
            SpiderTask.Status = 1;
            SpiderTask.Count += iCount;
            SpiderTask.HeartbeatTime = DateTime.Now;
            SpiderTask.UpdateTime = DateTime.Now;
            dataBaseHandler.UpdateSpiderTask(SpiderTask);
            // false lets the next Run advance to the next row instead of reloading this one.
            ChangeProxy = false;
        }
       
        // 执行 JavaScript （动态爬虫专用方法）
        private async Task<List<Dictionary<string, object>>> ExecuteSpiderScript(CoreWebView2 coreWebView, string script)
        {
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            // The script is wrapped in an arrow function so it may use return. Its returned value
            // comes back as JSON text.
            string jsContent = @"
                (() => {
                    " + script + @"
                })();";
            string result = await coreWebView.ExecuteScriptAsync(jsContent);
            // 使用 NET 自带 System.Text.Json
            try
            {
                list = JsonSerializer.Deserialize<List<Dictionary<string, object>>>(result)!;
            }
            catch (System.Text.Json.JsonException)
            {
                // A result that is neither an array nor an object counts as no result.
                try
                {
                    list = new List<Dictionary<string, object>>();
                    // A single object becomes a one-item list.
                    list.Add(JsonSerializer.Deserialize<Dictionary<string, object>>(result)!);
                }
                catch (System.Text.Json.JsonException)
                {
                    return null;
                }
            }
            return list;
        }
        private void btnPlay_Click(object sender, RoutedEventArgs e)
        {
            // Resuming needs a new token source because a cancelled one cannot be reset. The
            // reload raises NavigationCompleted, which restarts the crawl.
            if (_cts.Token.IsCancellationRequested)
            {
                _cts = new CancellationTokenSource();
                webBrowser.Reload();
                faPlay.Icon = FontAwesome.Sharp.IconChar.CirclePause;
            }
            else
            {
                _cts.Cancel();
                faPlay.Icon = FontAwesome.Sharp.IconChar.CirclePlay;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // 清理资源，例如关闭浏览器、释放内存等
            _cts.Cancel();
            webBrowser.CoreWebView2?.Stop();
            webBrowser.NavigationCompleted -= WebView_NavigationCompleted;
            if (webBrowser.CoreWebView2 != null)
            {
                webBrowser.CoreWebView2.BasicAuthenticationRequested -= CoreWebView2_BasicAuthenticationRequested;
            }
            webBrowser.Dispose();
            webBrowser = null;
            Thread.Sleep(1000);

            if (SpiderTask != null)
            {
                // 存在内容 但非完成階段
                if (SpiderTask.Status != 2)
                {
                    SpiderTask.Status = 2;
                    // Count is rebuilt from the stored rows rather than from the running total, so
                    // it also covers pages cut short by cancellation.
                    SpiderTask.Count = dataBaseHandler.GetSpiderData(SpiderTask.SpiderTaskId).Count();
                    SpiderTask.HeartbeatTime = DateTime.Now;
                    SpiderTask.UpdateTime = DateTime.Now;
                    dataBaseHandler.UpdateSpiderTask(SpiderTask);
                }
            }
        }
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (webBrowser.Source.Equals(tbxUrl.Text))
            {
                webBrowser.Reload();
            }
            else
            {
                webBrowser.CoreWebView2.Navigate(tbxUrl.Text);
            }
        }
    }
}
