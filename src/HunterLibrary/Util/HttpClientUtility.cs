/*
 * Wraps HttpClient and WebClient calls to the procurement and mall services: token-bearing JSON
 * posts, a generic sender that picks POST, GET or PUT and returns text that GetResponse parses
 * into a JToken, multipart form posts, and a byte download. File upload runs in two steps:
 * BeforeUploadFileByPlaywrightAsync downloads a file from a URL, rebuilds any PDF as one JPEG
 * image per page, and posts it to the storage endpoint. AfterUploadFileByPlaywrightAsync then
 * posts fields taken from a JObject to the qualification endpoint. URLs are built from the static
 * CgHost and MallHost when each call starts, and every call makes and disposes its own client, so
 * the two hosts are the only shared state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using iText.Kernel.Pdf;
using Task = System.Threading.Tasks.Task;



namespace HunterLibrary.Util
{
    /// <summary>
    /// Every member is static and each request builds its own client, so calls share no default
    /// headers or cookies.
    /// </summary>
    public class HttpClientUtility
    {
        /// <summary>
        /// Hosts of the procurement and mall services; a test points them at this machine.
        /// </summary>
        public static string CgHost { get; set; } = "https://cg.95306.cn";
        /// <summary>
        /// Both hosts are read when each URL is built, so setting either one affects only requests
        /// that start afterwards.
        /// </summary>
        public static string MallHost { get; set; } = "https://mall.95306.cn";

        /* Post提交JSON */
        public static TResponse PostJson<TRequest, TResponse>(string url, TRequest requestModel,string token)
        {
            // Null properties are left out of the JSON entirely rather than sent as null.
            var json = JsonConvert.SerializeObject(requestModel, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            using (HttpClient httpClient = new HttpClient())
            {
                // 添加请求头
                httpClient.DefaultRequestHeaders.Add("Authorization", token);
                // 避免对同一个接口，大量的请求时出现请求缓存数据
                httpClient.DefaultRequestHeaders.Add("Cache-Control", "no-cache");
                httpClient.DefaultRequestHeaders.Add("Pragma", "no-cache");

                StringContent content = new StringContent(json, Encoding.UTF8, "application/json");
                // Blocks on both the post and the body read; the text is deserialized without any
                // status check, so an error page that is not TResponse JSON makes
                // DeserializeObject throw here.
                return JsonConvert.DeserializeObject<TResponse>(httpClient.PostAsync(url, content).Result.Content.ReadAsStringAsync().Result);
            }
        }

        public static async Task<TResponse> PostJsonAsync<TRequest, TResponse>(string url, TRequest requestModel, string token)
        {
            var json = JsonConvert.SerializeObject(requestModel, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

            // With an infinite timeout the await lasts until the server answers or the connection
            // fails; HttpClient's default 100-second limit does not apply.
            using (HttpClient httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan })
            {
                // 添加请求头
                httpClient.DefaultRequestHeaders.Add("Authorization", token);
                // 避免对同一个接口，大量的请求时出现请求缓存数据
                httpClient.DefaultRequestHeaders.Add("Cache-Control", "no-cache");
                httpClient.DefaultRequestHeaders.Add("Pragma", "no-cache");

                StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await httpClient.PostAsync(url, content);
                string jsonString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<TResponse>(jsonString);
            }
        }

        /// <summary>
        /// The result always holds mediaType set to application/json, and the other two entries
        /// only when non-empty, so getBaseMap("t") has two entries and getBaseMap() has one.
        /// BaseClient uses mediaType for Accept and the body type and sends every other entry as a
        /// header.
        /// </summary>
        public static Dictionary<string, string> getBaseMap(string Authorization = "", string Cookie = ""){
            var map = new Dictionary<string, string>();
            map.Add("mediaType", "application/json");
            if(!string.IsNullOrEmpty(Authorization)){
                map.Add("Authorization", Authorization);
            }
            if(!string.IsNullOrEmpty(Cookie)){
                map.Add("Cookie", Cookie);
            }
            return map;
        }

        /** 基本提交的方法，自动转化为请求响应为JToken格式 */
        public static JToken GetSimpleResponse(string url, object requestBody, string method = "POST", string token = null){
            // With no token the map stays null and BaseClient substitutes its default map, so the
            // request carries no Authorization header.
            Dictionary<string, string> map = null;
            if(!string.IsNullOrEmpty(token)){
                map = getBaseMap(token);
            }
            return GetResponse(url, requestBody, method, map);
        }

        /// <summary>
        /// Returns null for an empty body, the parsed JToken (object, array or scalar) for JSON
        /// text, and an error object otherwise.
        /// </summary>
        public static JToken GetResponse(string url, object requestBody, string method = "POST", Dictionary<string, string> clientMap = null){
            var result = "";
            try
            {
                // BaseClient reports request failures as text beginning with "Error: ", which
                // JToken.Parse rejects, so those failures also end in the catch below.
                result = BaseClient(url, requestBody, method, clientMap);
                if (string.IsNullOrEmpty(result))
                {
                    return null;
                }
                return JToken.Parse(result);
            }
            catch (Exception e)
            {
                // data holds the raw text that failed to parse, or an empty string when BaseClient
                // threw before its own try block, for example on an invalid mediaType.
                return new JObject
                {
                    ["code"] = -1,
                    ["message"] = url + "错误：" + e,
                    ["data"] = result
                };
            }

        }

        
        /** 这是一个发起请求的方法 */
        public static string BaseClient(string url, object requestBody, string method = "POST", Dictionary<string, string> clientMap = null){
            // Returns the response body as text whatever the status code; exceptions inside the
            // request block come back as "Error: " plus the message instead of being thrown.
            string mediaType = "application/json";
            // The default map supplies only mediaType, so no Authorization or Cookie header is
            // sent.
            if(clientMap == null){
                clientMap = getBaseMap();
            }
            if (clientMap.ContainsKey("mediaType")){
                mediaType = clientMap["mediaType"];
            }
            using (HttpClient httpClient = new HttpClient())
            {

                httpClient.DefaultRequestHeaders.Add("Cache-Control", "no-cache");
                httpClient.DefaultRequestHeaders.Add("Pragma", "no-cache");

                // The same mediaType value is used for Accept and, for POST and PUT, as the body's
                // content type.
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType));

                // The entry is removed from the caller's dictionary itself before the remaining
                // entries become headers; a map passed in a second time no longer has mediaType
                // and that request uses application/json.
                clientMap.Remove("mediaType");    

                httpClient.DefaultRequestHeaders.Remove("Authorization");
                httpClient.DefaultRequestHeaders.Remove("Cookie");
                foreach (var keyValuePair in clientMap)
                {
                    // Entries with an empty key are skipped; an existing header of the same name
                    // is removed first, so the map's value replaces it instead of being appended.
                    if(!string.IsNullOrEmpty(keyValuePair.Key)){
                        httpClient.DefaultRequestHeaders.Remove(keyValuePair.Key);
                        httpClient.DefaultRequestHeaders.Add(keyValuePair.Key, keyValuePair.Value);
                    }
                }

                try
                {
                    HttpResponseMessage responseMessage;

                    // The name is compared in upper case, so "post" and "Post" match as well.
                    if (method.ToUpper() == "POST")
                    {
                        // A null body goes through Newtonsoft and becomes the text null; any other
                        // body uses System.Text.Json with camel-case names, so a property UserName
                        // is sent as userName, while names already starting in lower case stay as
                        // they are.
                        string jsonString = requestBody == null
                            ? JsonConvert.SerializeObject(requestBody)
                            : System.Text.Json.JsonSerializer.Serialize(requestBody,
                                new System.Text.Json.JsonSerializerOptions
                                {
                                    PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase, // 保持驼峰命名
                                    WriteIndented = false, // 禁用格式化输出，避免影响签名
                                    ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles // 防止循环引用
                                });
                    
                        var content = new StringContent(jsonString, Encoding.UTF8, mediaType);
                        responseMessage = httpClient.PostAsync(url, content).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    else if (method.ToUpper() == "GET")
                    {
                        if (requestBody != null)
                        {
                            // Query parameters are taken from the body's public properties; a null
                            // body leaves the URL unchanged.
                            url = AppendQueryParameters(url, requestBody);//默认只拼接GET参数
                        }
                        responseMessage = httpClient.GetAsync(url).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    else if (method.ToUpper() == "PUT")
                    {
                        // PUT serializes with Newtonsoft and no naming policy, so property names
                        // keep their declared casing, unlike POST.
                        HttpContent content =  new StringContent(JsonConvert.SerializeObject(requestBody), Encoding.UTF8, mediaType);
                        responseMessage = httpClient.PutAsync(url, content).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    else
                    {
                        // This is thrown inside the try block, so a call with "DELETE" returns the
                        // string "Error: Unsupported HTTP method: DELETE" rather than throwing.
                        throw new ArgumentException("Unsupported HTTP method: " + method);
                    }

                    return responseMessage.Content.ReadAsStringAsync().Result;
                }
                catch (Exception ex)
                {
                    // Network failures, timeouts, a null method and the unsupported-method case
                    // all end here as text.
                    return "Error: " + ex.Message;
                }
            }
        }



        /// <summary>
        /// 从 URL 中提取文件名，并正确处理编码、结尾符号和模拟服务器行为
        /// </summary>
        public static string ExtractFileNameFromUrl(string url)
        {
            // Returns the decoded last path segment, or null when the URL is not absolute or that
            // segment is blank; the query string and fragment never appear in the result.
            try
            {
                // Only the last segment is unescaped, so an escaped ?, # or % stays in the name.
                var uri = new Uri(url);
                var segments = uri.Segments;
                if (segments.Length > 0)
                {
                    string fileName = segments[segments.Length - 1];
                    if (!string.IsNullOrWhiteSpace(fileName))
                    {
                        fileName = Uri.UnescapeDataString(fileName);
                        fileName = fileName.TrimEnd('/', ' '); // 去除不必要结尾符号
                        return fileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse errors, such as a relative path that new Uri rejects, are only logged, and
                // the method falls through to return null.
                Console.WriteLine($"[ExtractFileName] 解析失败: {url}, 错误: {ex.Message}");
            }

            return null;
        }



        /// <summary>
        /// 获取文件后上传至OSS
        /// </summary>
        /// <param name="filePath">原始文件路径</param>
        /// <param name="fileCode">文件业务系统编码</param>
        /// <param name="fileLimitCode">上传文件类，示例8501</param>
        /// <param name="authorizationToken">可选 Authorization Header</param>
        /// <returns>JSON响应对象</returns>
        public static async Task<JObject> BeforeUploadFileByPlaywrightAsync(
            string filePath = null,
            string fileCode = null,
            string fileLimitCode = null,
            string authorizationToken = null)
        {
            // One client serves both the download and the upload below, and it is disposed when
            // the method ends.
            using var client = new HttpClient();
            // filePath is treated as an absolute URL: the name comes from its last path segment,
            // and the bytes come from a GET request to the same address.
            string originalFileName = ExtractFileNameFromUrl(filePath);
            var fileBytes = await client.GetByteArrayAsync(filePath);
            
            // Only a name ending in .pdf, in any letter case, triggers the rebuild; other files,
            // and names that could not be extracted, are uploaded exactly as downloaded.
            if (!string.IsNullOrEmpty(originalFileName) && originalFileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                // Each page is replaced by an image rendered at 300 DPI and stored as JPEG at
                // quality 90, so the uploaded PDF contains no text layer.
                fileBytes = ConvertToScannedPdfLikeWPS(fileBytes, 300, 90);
            }
            
            
            using var content = new MultipartFormDataContent();
            // The extracted name is used both as the file part's name and as the fileName field.
            content.Add(new ByteArrayContent(fileBytes), "file", originalFileName);
            content.Add(new StringContent(originalFileName), "fileName");
            content.Add(new StringContent(fileCode ?? ""), "fileCode");
            content.Add(new StringContent(fileLimitCode ?? ""), "fileLimitCode");
            content.Add(new StringContent("31"), "type");
            // Here the token travels as a form field named Authorization, not as a request header.
            content.Add(new StringContent(authorizationToken ?? ""), "Authorization");

            // The reply is parsed whatever the status code, and a body that is not a JSON object
            // makes JObject.Parse throw to the caller.
            var response = await client.PostAsync(CgHost + "/nginx/oss/zzsh/ossService/uploadFileByType", content);
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }
        
        /// <summary>
        /// 将PDF转换为扫描版格式（模拟WPS转图片再转PDF的效果）
        /// </summary>
        /// <param name="pdfBytes">原始PDF字节数据</param>
        /// <param name="dpi">转换分辨率 (默认300，越高质量越好但体积越大)</param>
        /// <param name="quality">JPEG质量 (1-100，默认90)</param>
        /// <returns>扫描版PDF字节数组（每页都是图片）</returns>
        private static byte[] ConvertToScannedPdfLikeWPS(byte[] pdfBytes, int dpi = 300, long quality = 90)
        {
            // Load reads from inputStream and pages are rendered inside the loop, so both streams
            // have to stay open until the method returns, which the using declarations ensure.
            using var inputStream = new MemoryStream(pdfBytes);
            using var outputStream = new MemoryStream();
            
            try
            {
                // 使用PDFiumViewer加载PDF并渲染为图片
                using var pdfDocument = PdfiumViewer.PdfDocument.Load(inputStream);
                
                // 创建输出PDF
                var writer = new PdfWriter(outputStream);
                // 使用默认压缩级别
                writer.SetCompressionLevel(CompressionConstants.DEFAULT_COMPRESSION);
                // The writer targets outputStream, and the PDF there is not complete until the
                // document is closed below.
                var outputDocument = new iText.Kernel.Pdf.PdfDocument(writer);
                
                // 设置文档信息（模拟HP Scanjet特征）
                var info = outputDocument.GetDocumentInfo();
                // The new document gets fixed creator and producer values and an empty title and
                // author; nothing is copied from the source document's metadata.
                info.SetCreator("HP Scanjet");
                info.SetProducer("HP Scan Software");
                info.SetTitle("");  // 清空原始标题
                info.SetAuthor("");  // 清空原始作者
                
                // The layout Document lets images be placed with SetFixedPosition, and closing it
                // also closes outputDocument and the writer.
                var iTextDocument = new iText.Layout.Document(outputDocument);
                
                // 逐页转换为图片再转为PDF
                for (int pageIndex = 0; pageIndex < pdfDocument.PageCount; pageIndex++)
                {
                    // 渲染页面为位图
                    using var pageImage = pdfDocument.Render(
                        pageIndex,
                        dpi,  // 水平DPI
                        dpi,  // 垂直DPI
                        PdfiumViewer.PdfRenderFlags.Transparent |  // 透明背景
                        PdfiumViewer.PdfRenderFlags.Annotations       // 包含注释
                    );
                    
                    // 转换为JPEG字节数组
                    byte[] jpegBytes = ConvertImageToJpeg(pageImage, quality);
                    
                    // 计算页面尺寸（像素转点，72 DPI）
                    float widthPt = (pageImage.Width * 72f) / dpi;
                    // Pixels are turned back into points at 72 per inch so each page keeps its
                    // physical size: a letter page rendered at 300 DPI is 2550 x 3300 pixels, and
                    // 2550 x 72 / 300 = 612 by 3300 x 72 / 300 = 792 points.
                    float heightPt = (pageImage.Height * 72f) / dpi;
                    
                    // 创建iText页面尺寸
                    var pageSize = new iText.Kernel.Geom.PageSize(widthPt, heightPt);
                    
                    // 添加新页面
                    var page = outputDocument.AddNewPage(pageSize);
                    
                    // 创建iText图像对象
                    var itextImage = new iText.Layout.Element.Image(
                        iText.IO.Image.ImageDataFactory.Create(jpegBytes)
                    );
                    
                    // 固定到当前页左下角
                    itextImage.SetFixedPosition(pageIndex + 1, 0f, 0f);
                    
                    // 缩放图片以适应页面（确保1:1显示，不裁剪）
                    itextImage.ScaleToFit(widthPt, heightPt);
                    
                    // 添加到文档
                    iTextDocument.Add(itextImage);
                    
                    Console.WriteLine($"[ScannedPDF] 第{pageIndex + 1}/{pdfDocument.PageCount}页转换完成");
                }
                
                // Closing flushes the PDF into outputStream, so reading it any earlier would give
                // an incomplete file; ToArray still works on a closed MemoryStream.
                iTextDocument.Close();
                
                byte[] result = outputStream.ToArray();
                // Sizes are whole kilobytes by integer division, so anything under 1024 bytes
                // prints as 0KB.
                Console.WriteLine($"[ScannedPDF] 转换完成 - 原始: {pdfBytes.Length/1024}KB → 扫描版: {result.Length/1024}KB");
                
                return result;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[ScannedPDF] 转换失败: {ex.Message}");
                Console.WriteLine($"[ScannedPDF] 堆栈: {ex.StackTrace}");
                // The failure is logged and rethrown, so BeforeUploadFileByPlaywrightAsync stops
                // and no file is uploaded.
                throw;
            }
        }
        
        /// <summary>
        /// 将Bitmap转换为JPEG字节数组（优化压缩）
        /// </summary>
        private static byte[] ConvertImageToJpeg(System.Drawing.Image image, long quality = 90)
        {
            using var ms = new MemoryStream();
            // The installed JPEG encoder is looked up by its format GUID, because a quality
            // setting can only be passed through a codec.
            var codec = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders()
                .FirstOrDefault(c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
            
            if (codec == null)
            {
                // Without that encoder the image is saved with default JPEG settings and the
                // quality argument is ignored.
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
            
            // 设置JPEG压缩质量（control compression to balance size and quality）
            var encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
            // Quality is passed as a long, the type GDI+ reads for Encoder.Quality, and it is
            // meaningful in the range 0 to 100.
            encoderParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(
                System.Drawing.Imaging.Encoder.Quality, 
                quality
            );
            
            image.Save(ms, codec, encoderParams);
            return ms.ToArray();
        }


        // 第二步
        public static async Task<JObject> AfterUploadFileByPlaywrightAsync(JObject bodyObj, string gtToken)
        {
            using HttpClient httpClient = new HttpClient();
            // Here the token is sent as the Authorization header, unlike the first step, which
            // sent it as a form field.
            httpClient.DefaultRequestHeaders.Add("Authorization", gtToken);
            // The boundary is a fixed prefix followed by the current tick count in hexadecimal.
            string boundary = "----WebKitFormBoundary" + DateTime.Now.Ticks.ToString("x");
            using var content = new MultipartFormDataContent(boundary);
            // The header that MultipartFormDataContent generates is replaced without validation,
            // so the boundary appears exactly as built and without quotes.
            content.Headers.Remove("Content-Type");
            content.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary);
            
            // Each field is read from bodyObj as a string: a missing key or a JSON null sends an
            // empty value, and a number such as a fileSize of 2048 is sent as the text 2048.
            content.Add(new StringContent(bodyObj.Value<string>("filePath") ?? ""), "filePath");
            content.Add(new StringContent(bodyObj.Value<string>("fileNameForOss") ?? ""), "fileNameForOss");
            content.Add(new StringContent(bodyObj.Value<string>("fileName") ?? ""), "fileName");
            content.Add(new StringContent(bodyObj.Value<string>("fileSize") ?? ""), "fileSize");
            content.Add(new StringContent(bodyObj.Value<string>("photoKind") ?? ""), "photoKind");
            content.Add(new StringContent(bodyObj.Value<string>("itemId") ?? ""), "itemId");
            
            var response = await httpClient.PostAsync(CgHost + "/proxy/zzsh/supplier/changeAddQualificationsApply/uploadFile", content);
            var responseString = await response.Content.ReadAsStringAsync();
            // A failed status is only logged; the body is still parsed and returned, and a body
            // that is not a JSON object makes JObject.Parse throw.
            if (!response.IsSuccessStatusCode)
            {
                Console.WriteLine("[AfterUpload] 响应内容: " + responseString);
            }
           return  JObject.Parse(responseString);
            
        }


        /// <summary>
        /// 发送multipart/form-data请求（普通表单提交）
        /// </summary>
        /// <param name="url">请求URL</param>
        /// <param name="formDataFields">表单字段字典</param>
        /// <returns>响应结果</returns>
        public static async Task<JObject> SendFormDataPostAsync(string url, Dictionary<string, string> formDataFields,string gtToken)
        {
            using HttpClient httpClient = new HttpClient();
            // Five minutes replaces the default 100-second limit, for this client only.
            httpClient.Timeout = TimeSpan.FromMinutes(5);
            httpClient.DefaultRequestHeaders.Add("Authorization", gtToken);
            
            using var content = new MultipartFormDataContent();
            
            // 添加表单字段
            foreach (var field in formDataFields)
            {
               
                // Each entry becomes one text part named by its key, in the dictionary's
                // enumeration order.
                content.Add(new StringContent(field.Value), field.Key);
            }
            
            var response = await httpClient.PostAsync(url, content);
            // As with the other multipart calls, the body is parsed regardless of the status code.
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        private static string AppendQueryParameters(string url, object parameters)
        {
            if (parameters == null)
            {
                return url;
            }

            var queryString = new StringBuilder();
            // GetProperties returns public properties only, so fields and non-public members of
            // the object never reach the query.
            var properties = parameters.GetType().GetProperties();

            foreach (var property in properties)
            {
                var key = Uri.EscapeDataString(property.Name); // 参数名 URL 编码
                // A null property value becomes an empty string, which produces key= in the query.
                var value = Uri.EscapeDataString(property.GetValue(parameters)?.ToString() ?? string.Empty); // 参数值 URL 编码
                queryString.AppendFormat("{0}={1}&", key, value);
            }

            // 移除最后一个多余的 &
            if (queryString.Length > 0)
            {
                queryString.Length--; // 移除最后一个 &
                url += (url.Contains("?") ? "&" : "?") + queryString.ToString();
            }
            return url;
        }


        /// <summary>
        /// 当下载超时的时候，推荐使用这个方法
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static byte[] DownloadFileByUrl(string url, Dictionary<string, string> clientMap = null)
        {

            if(clientMap == null){
                clientMap = new Dictionary<string, string>();
            }

            using (var webClient = new WebClient())
            {
                // Only the lowercase key authorization is read, so a map built by getBaseMap,
                // whose key is Authorization, sends no header under the default comparer; every
                // other entry is ignored.
                if(clientMap.ContainsKey("authorization")){
                    webClient.Headers.Add("Authorization", clientMap["authorization"]);
                }
                try
                {
                    // Unlike BaseClient, HTTP error statuses surface here as a WebException, which
                    // is logged and rethrown.
                    return webClient.DownloadData(url);
                }
                catch (WebException ex)
                {
                    Console.WriteLine("Download failed: " + ex.Message);
                    throw;
                }
            }

        }

        /// <summary>
        /// 明道云的Demo
        /// </summary>
        public static void mingDaoDemo()
        {
            // Builds two filters with identical arguments, uses cons as the requested field list,
            // and posts the body through GetResponse with the default POST and default headers.
            string[] controlIds = {"xxxx1","xxxx2"};
            object filter1 = getMingdaoFilter("xxx1", 1, 1, 1, controlIds);
            object filter2 = getMingdaoFilter("xxx1", 1, 1, 1, controlIds);
            var filters = new List<object>();
            filters.Add(filter1);
            filters.Add(filter2);

            string[] cons = new string[] { "gsmc", "tyshxydm" };

            object body = getMingdaoBody("xxx", "xxx", "xxx", "xxx", 1, 999, 1, filters, cons);

            // The returned JToken is discarded.
            GetResponse("https:.....", body);
        }

        // listType表视图下所有行{ 1, 2, 3, 4, 5 }
        public static object getMingdaoBody(string appKey, string sign, string worksheetId, string viewId, int? listType, int? pageSize, int? pageIndex, List<object> filters, object controls, bool useControlId = false, string rowId = ""){

            // Null listType, pageSize and pageIndex fall back to 1, 99999999 and 1. The property
            // names become the JSON keys, and BaseClient's camel-casing leaves them unchanged
            // because they already start in lower case.
            var body = new
            {
                appKey = appKey,
                sign = sign,
                worksheetId = worksheetId,
                viewId = viewId,
                useControlId = useControlId,
                listType = listType ?? 1,   //表视图下所有行
                pageSize = pageSize ?? 99999999,
                pageIndex = pageIndex ?? 1,
                filters = filters,
                controls = controls,//传递为[]获取全部字段数据
                rowId = rowId
            };
            return body;
        }



        // 筛选条件，ControlId，筛选字段ID。DataType 字段类型，1 = 字段符合文本;2 = 不包含文本;3 = 精确匹配;4 = 不精确匹配;5 = 为空;6 = 不为空;7 = 小于;11 = 大于;8 = 小于或等于;12 = 大于或等于;9 = 属于选项;10 = 不属于选项
        public static object getMingdaoFilter(string controlId, int dataType, int spliceType, int filterType, string[] values)
        {

            // The property names here are the exact keys sent, and values is serialized as a JSON
            // array of strings.
            var filter = new
            {
                controlId = controlId,
                dataType = dataType,
                spliceType = spliceType,
                filterType = filterType,
                values = values,
            };
            return filter;
        }




        /// <summary>
        /// 查询供应商的店铺ID
        /// </summary>
        /// <param name="gtToken"></param>
        public static async Task<string> QueryShpplierShopId(string gtToken)
        {
            // No body is passed, so BaseClient posts the JSON text null.
            string url = MallHost + "/proxy/user/shop/shop/queryShopInfoByShopId";
            try
            {
                // The method is marked async but awaits nothing: GetSimpleResponse blocks, and the
                // returned task is already complete.
                var result = GetSimpleResponse(url, null, "POST", gtToken);
                // A failed request still passes this check, because GetResponse's error object has
                // both code and data; a JSON null in data also passes, since it is a token and not
                // a C# null.
                if (result == null || result["code"] == null || result["data"] == null)
                {
                    return null;
                }
                // Indexing shopId on string or null data throws, and the catch turns that into
                // null; an object without shopId also gives null.
                return result["data"]["shopId"]?.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        
        public static string GetSupplierType(string gtToken)
        {
            var getSupplierTypeUrl = CgHost + "/proxy/zzsh/supplier/changeAddQualifications/getSupplierInfo";
            // GET with no body adds no query string, so the URL is requested exactly as built.
            var result = GetSimpleResponse(getSupplierTypeUrl, null, "GET", gtToken);
            // Any missing step in result or data, or data that is not an object (the error text
            // of a failed request, or JSON null), yields null, which falls through to the last
            // branch and is returned as is.
            var supplierType = (result?["data"] as JObject)?.Value<string>("supplierType");
            // Three supplier type names map to the codes 02, 00 and 01; any other name, or null,
            // is returned unchanged.
            if (supplierType == "平台型供应商")
            {
                return "02";
            }
            else if (supplierType == "生产制造企业")
            {
                return "00";
            }
            else if (supplierType == "销售企业")
            {
                return "01";
            }
            else
            {
                // 购货商或其他
                return supplierType;
            }
        }
    }
    
}
