// Stand-in for the Aliyun.OSS SDK, which no registry here serves: the members DataHunterLibrary
// calls. Objects are kept on this machine, one folder per bucket under StorageRoot; a bucket
// exists when its folder does.
using System.Net;

namespace Aliyun.OSS;

public class OssClient
{
    /// <summary>Folder that holds the bucket folders.</summary>
    public static string StorageRoot { get; set; } = Path.Combine(AppContext.BaseDirectory, "oss");

    public OssClient(string endpoint, string accessKeyId, string accessKeySecret)
    {
    }

    public bool DoesBucketExist(string bucketName) => Directory.Exists(Path.Combine(StorageRoot, bucketName));

    public PutObjectResult PutObject(string bucketName, string key, Stream content)
    {
        if (!DoesBucketExist(bucketName))
        {
            throw new InvalidOperationException($"The bucket {bucketName} does not exist.");
        }
        string path = Path.Combine(StorageRoot, bucketName, key);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        using (var file = File.Create(path))
        {
            content.CopyTo(file);
        }
        return new PutObjectResult { HttpStatusCode = HttpStatusCode.OK };
    }
}

public class PutObjectResult
{
    public HttpStatusCode HttpStatusCode { get; set; }
}
