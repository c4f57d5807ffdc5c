/*
 * Uploads bytes or local files to one fixed Aliyun OSS bucket and computes MD5 hex digests. Each
 * upload makes a new OssClient from the static settings, checks that the bucket exists and puts
 * the object. On an HTTP 200 response it returns an https URL built from the bucket, the endpoint
 * host and the object name. Any exception or other status gives an empty string. Both hash helpers
 * give the same lowercase 32-character hex format.
 */
using Aliyun.OSS;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace HunterLibrary.Util
{
    public class OSSUtil
    {
        // 阿里云基础配置
        private static readonly string accessKeyId = "<ACCESS_KEY_ID>";
        private static readonly string accessKeySecret = "<ACCESS_KEY_SECRET>";
        private static readonly string endpoint = "http://oss-cn-qingdao.aliyuncs.com";
        private static readonly string bucketName = "example-bucket";

        // 上传字节流
        public static string UploadOSS_byte(string objectName, byte[] fileContent)
        {
            try
            {
                OssClient client = new OssClient(endpoint, accessKeyId, accessKeySecret);
                if (!client.DoesBucketExist(bucketName))
                {
                    // Thrown only to reach the catch below, which logs it and returns an empty
                    // string.
                    throw new Exception("Bucket does not exist.");
                }
                var result = client.PutObject(bucketName, objectName, new MemoryStream(fileContent));
                if (result.HttpStatusCode == HttpStatusCode.OK)
                {
                    return $"https://{bucketName}." + endpoint.Substring(7) + $"/{objectName}";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Upload failed: " + ex.Message);
                return "";
            }
            return "";
        }

        // 上传本地文件
        public static string UploadOSS_local(string objectName, string localFilePath)
        {
            FileStream fs = null;
            try
            {
                OssClient client = new OssClient(endpoint, accessKeyId, accessKeySecret);
                if (!client.DoesBucketExist(bucketName))
                {
                    throw new Exception("Bucket does not exist.");
                }

                fs = File.OpenRead(localFilePath);
                var result = client.PutObject(bucketName, objectName, fs);
                if (result.HttpStatusCode == HttpStatusCode.OK)
                {
                    return $"https://{bucketName}." + endpoint.Substring(7) + $"/{objectName}";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Upload failed: " + ex.Message);
                return "";
            }
            finally
            {
                // Closes the local file on success, early return or exception; fs is still null if
                // the failure came before the file was opened.
                fs?.Dispose();
            }
            return "";
        }

        // 生成 MD5 哈希
        public static string ComputeMd5Hash(byte[] input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(input);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    // "x2" writes each byte as two lowercase hex digits, so the 16-byte MD5 digest
                    // becomes 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        public static string CalculateFileMd5(string filePath)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(filePath)) // 读取文件流
                {
                    byte[] hash = md5.ComputeHash(stream);
                    // BitConverter gives uppercase pairs joined by dashes, such as "0A-FF";
                    // removing the dashes and lowering gives "0aff", the same format as
                    // ComputeMd5Hash. A missing file throws to the caller here.
                    return BitConverter.ToString(hash).Replace("-", "").ToLower();
                }
            }
        }
    }
}
