/*
 * Runs one stored spider task in a WebView2 browser, visiting each row's URL, scraping it with the
 * task's script and saving the rows to SQLite and to a grid. Loading the window calls Run, which
 * awaits browser setup, resets the task and sets the first URL. Each completed navigation calls
 * GetWebData, which waits for page requests, replays recorded user actions, runs the scrape
 * script, may turn pages and then calls NextRow. NextRow advances Idx and navigates again, or
 * after the last row cleans the data, marks the task finished, runs exports and uploads. The
 * shared _cts and isPaging let pause, skip and closing stop work in progress.
 */
using DataHunterLibrary.Util;
using DataHunterLibrary.ViewModels;
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using HunterLibrary.Util;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Uri = System.Uri;
using JsonSerializer = System.Text.Json.JsonSerializer;
using JsonException = System.Text.Json.JsonException;

namespace HunterLibrary.Views
{
    /// <summary>
    /// RunTaskSpiderDialog.xaml 的交互逻辑
    /// </summary>
    public partial class RunTaskSpiderDialog : Window
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private Confirm errorConfirm;
 
        private int _spiderId = 0;
        /// <summary>
        /// Id of the task to load; it must be set before the window loads, since Run reads it.
        /// </summary>
        public int SpiderTaskId { get => _spiderId; set => _spiderId = value; }

        /// <summary>
        /// When true, the window closes itself after the last row instead of showing the completion
        /// message.
        /// </summary>
        public bool AutoClose { get; set; } = false;

        private SqliteDb.Model.SpiderTask SpiderTask { get; set; }

        private SqliteDb.Model.SpiderAPISet SpiderAPISet { get; set; }

        /// <summary>
        /// Set by Run from the task's API settings; when true, scraped rows are posted in batches
        /// once ResultCount reaches ResultMax.
        /// </summary>
        private bool AutoUpload { get; set; } = false;

        private int ResultMax { get; set; } = 0;
        private int ResultCount { get; set; } = 0;

        /// <summary>
        /// In-memory rows shown in the grid; its columns come from the stored column list, so
        /// scraped field names must match them.
        /// </summary>
        private DataTable DataTable { get; set; } = new DataTable();

        /// <summary>
        /// Supplies the row count and, per row index, the execute URL, display URL and parameter.
        /// </summary>
        private ExectueClass exectueClass { get; set; }

        /// <summary>
        /// Index of the row being scraped, starting at 0; NextRow advances it.
        /// </summary>
        private int Idx { get; set; } = 0;

        private Queue<string> _userActionsQueue;
        /// <summary>
        /// Recorded action sets for the current row; NextRow refills it for each row and GetWebData
        /// takes one set per completed navigation.
        /// </summary>
        public Queue<string> UserActionsQueue
        {
            get => _userActionsQueue;
            set
            {
                if (_userActionsQueue != value)
                {
                    _userActionsQueue = value;
                }
            }
        }

        /// <summary>
        /// Cancelled by pause, skip and closing; GetWebData checks the token between steps, and
        /// play or skip replace the source with a fresh one.
        /// </summary>
        private CancellationTokenSource _cts = new CancellationTokenSource();

        private HunterLibrary.SqliteDb.DataBaseHandler DataBaseHandler;

        /// <summary>
        /// True while the page-turn script runs and its navigation loads, so NavigationCompleted
        /// does not start a second GetWebData for the same row.
        /// </summary>
        bool isPaging = false;

        // The browser's own environment; Run waits for it before it sets a Source.
        private Task _initialization;

        public RunTaskSpiderDialog()
        {
            DataBaseHandler = new HunterLibrary.SqliteDb.DataBaseHandler();
            InitializeComponent();
            _initialization = InitializeAsync();
        }
        private async Task InitializeAsync()
        {
            // One browser profile per signed-in user's email, so cookies and storage are kept
            // apart between users.
            string webViewDataFolder = ".\\UserDataFolder\\" + GlobalUser.Email + "\\WebView";

            CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync(null, webViewDataFolder, null);

            await webView.EnsureCoreWebView2Async(environment);


            // Attached only after CoreWebView2 exists, so the handlers can use it.
            webView.NavigationCompleted += WebView_NavigationCompleted;
            webView.NavigationStarting += WebView_NavigationStarting;
        }
   
        private async void WebView_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
          // SaveUseData keeps the task's own cookies through WebViewUtil.ReadCookie; otherwise
          // each navigation gets the next user agent and starts with no cookies.
          if (SpiderTask.SaveUseData)
            {
                WebViewUtil.ReadCookie(SpiderTask.SpiderTaskId, webView);
            }
            else
            {
                e.RequestHeaders.SetHeader("User-Agent", UserAgentProvider.GetNextUserAgent());
                webView.CoreWebView2.CookieManager.DeleteAllCookies();
            }
        }

        [Obsolete]
        private async void WebView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // Navigations caused by the page-turn script are ignored here, because the running
                // GetWebData loop goes on with that page itself.
                if (e.IsSuccess && !isPaging)
                {
                    if (_cts.Token.IsCancellationRequested)
                    {
                        return;
                    }
                    // Exposes a HostObject to page scripts under the name hostObject on each
                    // loaded page.
                    webView.CoreWebView2.AddHostObjectToScript("hostObject", new HostObject());
                    await Utility.WebViewIsComplated(webView.CoreWebView2);

                    await GetWebData();

                  

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                // Unless the run was paused or closed, a failed page moves on to the next row so
                // one error does not stall the whole task.
                if (!_cts.Token.IsCancellationRequested)
                {
                    isPaging = false;
                    NextRow();
                }
            }
        }

        private async Task GetWebData()
        {
            // The token of this run, so a skip that replaces _cts still stops it.
            var token = _cts.Token;
            // ipage counts pages scraped for this row, and ajaxWaits counts waits for pending page
            // requests.
            int ipage = 0;
            int ajaxWaits = 0;
            do
            {

                // Polls window.activeAjaxRequests until it is 0, at most 6 checks about 200 ms
                // apart; an undefined counter comes back as null and so uses the full wait.
                if ((await webView.ExecuteScriptAsync(@"
                    (() => {
                        return window.activeAjaxRequests;
                    })();")).Equals("0"))
                    break;

                await Task.Delay(200);
                if (++ajaxWaits > 5)
                    break;
            } while (true);

            do
            {
                if (token.IsCancellationRequested)
                {
                    return;
                }

                // Short pause before scraping in every mode except ExcuteType 2.
                if (SpiderTask.ExcuteType != 2)
                {
                    Thread.Sleep(300);
                }

                if (token.IsCancellationRequested)
                {
                    return;
                }


                await Utility.WebViewIsComplated(webView.CoreWebView2);

                //触发用户操作
                if (UserActionsQueue != null && UserActionsQueue.Count > 0)
                {
                    // Injects the replay script before calling replayActions with one dequeued set
                    // of recorded actions.
                    await webView.CoreWebView2.ExecuteScriptAsync(AutoScript.ReplayActions);
                    await Task.Delay(100);
                    await Utility.ScrollSkipToBottomAsync(webView);
                    //需要不断的触发操作
                    string actions = UserActionsQueue.Dequeue();

                    var actionList = System.Text.Json.JsonSerializer.Deserialize<List<DataHunterLibrary.Util.ActionInfo>>(actions);

                    if (SpiderTask.ExcuteType == 2)
                    {
                        // The row parameter is split into words for input fields: non-breaking
                        // spaces, ASCII and full-width commas and tabs become spaces, so "x, y，z"
                        // gives x, y and z.
                        string parameter = exectueClass.GetParameter(Idx).Trim().Replace((char)160, ' ').Replace(',', ' ').Replace('，', ' ').Replace('\t', ' ');

                        Utility.RetainLastInputType(actionList, parameter.Split(' ', StringSplitOptions.RemoveEmptyEntries).ToList());
                    }
                    else
                    {
                        Utility.RetainLastInputType(actionList);
                    }


                    Utility.AdjustTimestamps(actionList);
                    actions = System.Text.Json.JsonSerializer.Serialize(actionList);
                    await webView.CoreWebView2.ExecuteScriptAsync("replayActions(" + actions + ")");

                    // Waits about as long as the replayed actions take before scraping.
                    var waitTime = AutoScript.CalculateWaitTime(actions);

                    await Task.Delay(waitTime);

                    // More sets remain, so this call ends without scraping; GetWebData runs again
                    // only from a completed navigation, which then replays the next set.
                    if (UserActionsQueue.Count > 0)
                    {
                        return;
                    }


                }
                else
                {
                    // Without actions, the page is scrolled toward its bottom before scraping.
                    await Utility.ScrollSkipToBottomAsync(webView.CoreWebView2, 2);
                }

                List<Dictionary<string, object>>? scriptResult = null;

                //判断一次采集失败了再加载一次脚本。
                scriptResult = await ExecuteSpiderScript(SpiderTask.SpiderScript);
                // A null result, meaning the script returned nothing or null, is retried up to
                // five more times, 300 ms apart.
                if (scriptResult == null)
                {
                    for (var i = 0; i < 5; i++)
                    {
                        Thread.Sleep(300);
                        scriptResult = await ExecuteSpiderScript(SpiderTask.SpiderScript);
                        if (scriptResult != null)
                            break;
                    }
                }

                if (scriptResult != null)
                {

                    var iCount = 0; 
                    foreach (var item in scriptResult)
                    {

                        // Each result object becomes one grid row and one stored row, and null
                        // values are left out. A key with no matching DataTable column makes the
                        // indexer throw, which NavigationCompleted handles by moving to the next
                        // row.
                        DataRow dataRow = DataTable.NewRow();

                        Dictionary<string, string> columnValuePairs = new Dictionary<string, string>();

                        foreach (var key in item.Keys)
                        {
                            if (item[key] != null)
                            {

                                dataRow[key] = item[key].ToString()?.Trim();
                                columnValuePairs.Add(key, item[key].ToString()?.Trim());
                            }

                        }
                        // Source URL, parameter and time are stored with the data but not shown in
                        // the grid; a script field with one of these names would make Add throw.
                        columnValuePairs.Add("SpiderUrl", exectueClass.GetShowUrl(Idx));
                        columnValuePairs.Add("UrlParameters", exectueClass.GetParameter(Idx));
                        columnValuePairs.Add("UpdateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                      
                        DataBaseHandler.InsertSpiderData(SpiderTaskId, columnValuePairs);

                        DataTable.Rows.Add(dataRow);
                        iCount++;
                    }

     
                    // Status 1 marks the task as running; Count grows by the rows of this page.
                    SpiderTask.Status = 1;
                    SpiderTask.Count += iCount;
             
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }

                    SpiderTask.HeartbeatTime = System.DateTime.Now;
                    SpiderTask.UpdateTime = System.DateTime.Now;
                    DataBaseHandler.UpdateSpiderTask(SpiderTask);

                    // ResultCount counts rows since the last upload: with ResultMax 50 and 20 rows
                    // a page, the third page brings it to 60, triggers an upload and resets it to
                    // 0.
                    if (AutoUpload)
                    {
                        ResultCount += scriptResult.Count;
                        if (ResultCount >= ResultMax)
                        {
                            await UploadDataAsync();
                            ResultCount = 0;
                        }
                    }
                }
                else
                {
                    // No result even after retries ends this row, flushing any rows not yet
                    // uploaded.
                    isPaging = false;
                    if (AutoUpload)
                    {
                        await UploadDataAsync();
                    }
                    break;
                }
                if (string.IsNullOrEmpty(SpiderTask.PageTurnScript))
                {
                    break;
                }
                //翻页条件判断
                ipage++;
                // PageTurning caps pages per row: with 3, the first two pages are each followed by
                // a page turn and the third ends the loop; with 0 or 1, one page is scraped.
                if (ipage < SpiderTask.PageTurning)
                {
                    if (!string.IsNullOrEmpty(SpiderTask.PageTurnScript))
                    {
                        isPaging = true;

                        int pageTurned = await ExecutePageScript(SpiderTask.PageTurnScript);

                        // 0, including a result that could not be read, means there is no further
                        // page.
                        if (pageTurned == 0)
                        {
                            break;
                        }
                    }
                }

            } while (ipage < SpiderTask.PageTurning);

            // Ending the row clears paging and moves on, whether it ended by page limit, empty
            // result or missing page-turn script.
            isPaging = false;
            NextRow();
        }
        private async Task UploadDataAsync()
        {
            try
            {
                // Reads stored rows not yet marked uploaded, fills the API body template for each
                // and posts them in batches of 100, marking each batch uploaded after its post.
                var dataItems = DataBaseHandler.GetSpiderRemainData(SpiderTask.SpiderTaskId).ToList();

                List<JObject> jsonList = new List<JObject>();
                List<long> updateIdList = new List<long>();

                int count = 0;

                foreach (var item in dataItems)
                {
                    // A full batch is sent only when the next item arrives, so the last partial
                    // batch is posted after the loop.
                    if (count >= 100)
                    {

                        var jsonDatas = JsonConvert.SerializeObject(jsonList, Formatting.Indented);

                        await APIUtil.PostDataAsync(SpiderAPISet.Url, jsonDatas);

                        DataBaseHandler.UpdateSpiderDataUploaded(SpiderTask.SpiderTaskId, updateIdList);

                        updateIdList = new List<long>();
                        jsonList = new List<JObject>();
                        count = 0;
                    }

                    IDictionary<string, object> itemKeyValuePairs = (IDictionary<string, object>)item;


                    // Each {Key} in the body template is replaced with the JSON text of that
                    // value: a string keeps its quotes and null becomes null, so {"t":{Title}}
                    // with Title abc gives {"t":"abc"}.
                    var body = SpiderAPISet.Body;

                    foreach (KeyValuePair<string, object> keyValuePair in itemKeyValuePairs)
                    {
                        var value = (keyValuePair.Value == null ? JValue.CreateNull() : JToken.FromObject(keyValuePair.Value)).ToString(Formatting.None);
                        body = body.Replace("{" + keyValuePair.Key + "}", value);
                    }

                    try
                    {
                        var bodyJObj = JObject.Parse(body);
                        // Every row must carry an Id, since the Id is what marks the row uploaded.
                        updateIdList.Add(long.Parse(itemKeyValuePairs["Id"].ToString()));
                        jsonList.Add(bodyJObj);
                    }
                    catch (Exception ex)
                    {
                        // The item is left out and stays not uploaded; the rest are still sent.
                        Logger.Error(ex.ToString());
                        continue;
                    }

                    count++;
                }

                if (jsonList.Count > 0)
                {

                    //构建 JSON数据
                    string jsonData = JsonConvert.SerializeObject(jsonList, Formatting.Indented);

                    await APIUtil.PostDataAsync(SpiderAPISet.Url, jsonData);


                    DataBaseHandler.UpdateSpiderDataUploaded(SpiderTask.SpiderTaskId, updateIdList);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown; a failed post leaves its batch and the later
                // ones unmarked for the next upload.
                Logger.Error(ex.ToString());
            }

        }

        private async Task<List<Dictionary<string, object>>> ExecuteSpiderScript(string script)
        {
            List<Dictionary<string, object>> scriptResult = new List<Dictionary<string, object>>();
            // The script is wrapped in a function that is called at once, so a top-level return in
            // it yields the result.
            string resultScript = $@"
                (() => {{
                    {script}
                }})();";

            var result = await webView.CoreWebView2.ExecuteScriptAsync(resultScript);

            //判断json类型
            try
            {
                // An array gives one dictionary per object, and a JSON null gives null, which the
                // caller retries. Values are JsonElement, whose ToString yields a string's text or
                // the raw JSON of other values.
                scriptResult = JsonSerializer.Deserialize<List<Dictionary<string, object>>>(result);
            }
            catch (JsonException) //说明是字符JSON类型，不是数组JSON类型

            {
                scriptResult = new List<Dictionary<string, object>>();
                // A single object is wrapped in a one-item list; any other result type throws from
                // here to the caller.
                scriptResult.Add(JsonSerializer.Deserialize<Dictionary<string, object>>(result));

            }

            return scriptResult;
        }

        private async Task<int> ExecutePageScript(string script)
        {
            string resultScript = $@"
                (() => {{
                    {script}
                }})();";

            var result = await webView.CoreWebView2.ExecuteScriptAsync(resultScript);

            //判断json类型
            try
            {
                // The script must return an integer; anything else makes it run once more, and a
                // second failure returns 0.
                return JsonSerializer.Deserialize<int>(result);

            }
            catch
            {
                result = await webView.CoreWebView2.ExecuteScriptAsync(resultScript);

                try
                {

                    return JsonSerializer.Deserialize<int>(result);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                    return 0;
                }

            }


        }

        private void NextRow()
        {
            // Progress shows rows done over total, e.g. 3/3 after the last of three rows.
            Idx++;
            tbxProcess.Text = $"{Idx}/{exectueClass.ExectueCount()}";

            // Finishing the task: upload what remains, delete duplicate and empty data, then set
            // Status 2 with Count taken again from the database.
            if (Idx >= exectueClass.ExectueCount())
            {
                if (AutoUpload)
                {
                    UploadDataAsync();
                }

                DataBaseHandler.DeleteRepeatSpiderData(SpiderTask.SpiderTaskId);
                DataBaseHandler.DeleteEmptySpiderData(SpiderTask.SpiderTaskId);

                SpiderTask.CollectionDurationEnd = System.DateTime.Now;
                SpiderTask.Status = 2;
                SpiderTask.Count = DataBaseHandler.GetSpiderData(SpiderTask.SpiderTaskId).Count();
                SpiderTask.HeartbeatTime = System.DateTime.Now;
                SpiderTask.UpdateTime = System.DateTime.Now;
                DataBaseHandler.UpdateSpiderTask(SpiderTask);

                // Each export with a target task copies its chosen columns of this task's data
                // into that task; when AutoExport is set, it also starts Spider.exe with the user
                // id and the target task id.
                var exports = DataBaseHandler.GetSpiderTaskExports(this.SpiderTaskId);
                if (exports.Count() > 0)
                {
                    var myData = DataUtility.GetSpiderData(DataBaseHandler, SpiderTask.SpiderTaskId);


                    var jsonDatas = myData.Item2.ToList();

                    foreach (var export in exports)
                    {
                        if (export.ExportTaskID > 0)
                        {
                            var spiderTask = DataBaseHandler.GetSpiderTasks(export.ExportTaskID);
                            DataUtility.ExportDataTableToTask(DataBaseHandler, jsonDatas, export.ExportColumn, spiderTask);

                            //自动启动数据发布程序
                            if (export.AutoExport)
                            {
                                // Under a debugger the exporter is started from a fixed build
                                // path, otherwise from the working directory.
                                if (Debugger.IsAttached)
                                {
                                    var exportPath = @"D:\source\DataHunter\Spider\bin\Debug\net6.0-windows\Spider.exe";
                                    var userID = GlobalUser.Id;
                                    string args = $"{userID} {export.ExportTaskID}";
                                    ProcessUtil.StartProcess("Spider", exportPath, args);
                                }
                                else
                                {
                                    var exportPath = ".\\Spider.exe";
                                    var userID = GlobalUser.Id;
                                    string args = $"{userID} {export.ExportTaskID}";
                                    ProcessUtil.StartProcess("Spider", exportPath, args);
                                }

                                //等待3秒,确保程序启动完毕。
                                System.Threading.Thread.Sleep(3000);
                            }
                        }
                    }

                }


                // Either show the completion message or close at once.
                if (!AutoClose)
                {
                    Confirm confirm = new Confirm();

                    var msg = CultureManager.Instance["Message_SpiderData_Complated"];
                    confirm.Message = $"{SpiderTask.TaskName} {msg}";
                    confirm.ShowDialog();
                }
                else
                {
                    this.Close();
                }


                return;
            }
            else
            {
                Thread.Sleep(300);
            }

            tbxUrl.Text = exectueClass.GetShowUrl(Idx);
            if (!string.IsNullOrEmpty(SpiderTask.UserActions))
            {

                // The action queue is rebuilt for every row, since the previous row's GetWebData
                // emptied it.
                List<string> actions = JsonSerializer.Deserialize<List<string>>(SpiderTask.UserActions);
                UserActionsQueue = new Queue<string>(actions);
            }

            // Other modes skip a row whose URL is already loaded, because setting the same Source
            // would start no navigation. ExcuteType 2 reloads it instead, because its rows differ
            // by the typed parameter and not by URL.
            if (SpiderTask.ExcuteType != 2)
            {
                if (webView.Source.Equals(new Uri(exectueClass.GetExecuteUrl(Idx))))
                {
                    NextRow();
                }
                else
                {
                    webView.Source = new Uri(exectueClass.GetExecuteUrl(Idx));
                }
            }
            else
            {
                if (webView.Source.Equals(new Uri(exectueClass.GetExecuteUrl(Idx))))
                {
                    webView.Reload();
                }
                else
                {
                    webView.Source = new Uri(exectueClass.GetExecuteUrl(Idx));
                }
            }
        }

        private async Task Run()
        {
            await _initialization;

            // Each run starts from an empty table.
            DataTable = new DataTable();
            SpiderTask = DataBaseHandler.GetSpiderTasks(_spiderId);

            if (SpiderTask != null)
            {
                exectueClass = new ExectueClass(SpiderTask);

                tbxTaskName.Text = SpiderTask.TaskName;
            }

            //添加数据列
            var columns = DataBaseHandler.GetSpiderDataColumnsWithSpiderTaskId(_spiderId);

            // Grid and table columns come from the task's stored column names, so each grid column
            // binds by name to its table column.
            DataTable.Columns.Clear();
            dataGrid.Columns.Clear();
            foreach (var column in columns)
            {
                DataGridTextColumn textColumn = new DataGridTextColumn();
                textColumn.Header = column.ColumnName;
                textColumn.Binding = new System.Windows.Data.Binding(column.ColumnName);
                dataGrid.Columns.Add(textColumn);

                DataTable.Columns.Add(new DataColumn(column.ColumnName));
            }

            dataGrid.ItemsSource = DataTable.DefaultView;
            if (SpiderTask != null)
            {
                //清空数据
                SpiderTask.Count = 0;
                // Count 0 and Status 0 reset the task before the first row.
                SpiderTask.Status = 0;
                SpiderTask.HeartbeatTime = System.DateTime.Now;
                SpiderTask.UpdateTime = System.DateTime.Now;
                DataBaseHandler.UpdateSpiderTask(SpiderTask);
            }



            Idx = 0;
            tbxUrl.Text = exectueClass.GetShowUrl(Idx);
            if (!string.IsNullOrEmpty(SpiderTask.UserActions))
            {

                List<string> actions = JsonSerializer.Deserialize<List<string>>(SpiderTask.UserActions);
                UserActionsQueue = new Queue<string>(actions);
            }

            // An empty first display URL leaves the browser idle, so no row is scraped.
            if (!string.IsNullOrEmpty(tbxUrl.Text))
            {
                webView.Source = new Uri(exectueClass.GetExecuteUrl(Idx));
                tbxProcess.Text = $"{Idx}/{exectueClass.ExectueCount()}";
            }

            // AutoSave turns on batched upload with ResultNum rows per batch.
            SpiderAPISet = DataBaseHandler.GetSpiderAPISet(SpiderTask.SpiderTaskId);
            if (SpiderAPISet != null && SpiderAPISet.AutoSave)
            {
                AutoUpload = true;
                ResultMax = SpiderAPISet.ResultNum;
                ResultCount = 0;
            }
            else
            {
                AutoUpload = false;
            }
        }


        /// <summary>
        /// Builds the URL for a row: ExcuteType 0 takes line rowIndex of ExecuteUrl, 1 fills {0} of
        /// BaseUrl with the escaped parameter line, and any other type uses BaseUrl unchanged.
        /// </summary>
        public string GetExecuteUrl(int rowIndex)
        {
            if (SpiderTask == null)
            {
                return string.Empty;
            }
            else if (SpiderTask.ExcuteType == 0)//循环URL数值
            {

                string[] executes = SpiderTask.ExecuteUrl.Split("\n");
                if (rowIndex < executes.Count())
                {
                    // Removing carriage returns lets CRLF-separated lists work.
                    return executes[rowIndex].Replace("\r",string.Empty);
                }

                return String.Empty;
            }
            else if (SpiderTask.ExcuteType == 1)//循环参数
            {
                string[] urlParameters = SpiderTask.BaseUrlParameters.Split("\n");
                if (rowIndex < urlParameters.Length)
                {
                    // E.g. BaseUrl search?q={0} with the line a b gives search?q=a%20b.
                    string escapedState = Uri.EscapeDataString(urlParameters[rowIndex].Replace("\r", string.Empty));
                    return string.Format(SpiderTask.BaseUrl, escapedState).Trim();
                }

                // Out-of-range rows give an empty string.
                return string.Empty;
            }

            return SpiderTask.BaseUrl;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Cancelling first lets a running GetWebData stop at its next token check.
            _cts.Cancel();
            webView.CoreWebView2?.Stop();
            webView.NavigationCompleted -= WebView_NavigationCompleted;
            webView.Dispose();
            webView = null;

            //等待所有任务结束。
            System.Threading.Thread.Sleep(1000);

            // A run closed before finishing is still marked finished, with its count read from the
            // database.
            if (SpiderTask != null && SpiderTask.Status != 2)
            {
                SpiderTask.Status = 2;
                SpiderTask.Count = DataBaseHandler.GetSpiderData(SpiderTask.SpiderTaskId).Count();
                SpiderTask.HeartbeatTime = System.DateTime.Now;
                SpiderTask.UpdateTime = System.DateTime.Now;
                DataBaseHandler.UpdateSpiderTask(SpiderTask);
            }
        }

        private void btnPlay_Click(object sender, RoutedEventArgs e)
        {
            // Play/pause toggle: a cancelled token means paused, so a fresh source and a reload
            // scrape the current row again; otherwise cancelling pauses the loop and Idx stays
            // put.
            if (_cts.Token.IsCancellationRequested)
            {
                _cts = new CancellationTokenSource();
                webView.Reload();
                faPlay.Icon = FontAwesome.Sharp.IconChar.CirclePause;


            }
            else
            {
                _cts.Cancel();
                faPlay.Icon = FontAwesome.Sharp.IconChar.CirclePlay;
            }
        }

        private void btnSkip_Click(object sender, RoutedEventArgs e)
        {
            // Skip cancels the current row's work and starts the next row with a fresh token.
            _cts.Cancel();
            isPaging = false;
            _cts = new CancellationTokenSource();
            NextRow();
            faPlay.Icon = FontAwesome.Sharp.IconChar.CirclePause;

        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure of Run is logged and shown to the user in a dialog.
                await Run();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                errorConfirm = new Confirm();
                errorConfirm.Message = ex.Message;
                errorConfirm.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {

            // The same URL is reloaded, since setting an equal Source would not navigate.
            if (webView.Source.Equals(new System.Uri(tbxUrl.Text)))
            {
                webView.Reload();
            }
            else
            {
                webView.Source = new Uri(tbxUrl.Text);
            }
        }
    }


}
