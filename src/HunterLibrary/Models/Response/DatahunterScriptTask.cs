/*
 * Script task record with an integer status, a uid, the target data, a processing requirement with
 * its SQL, and data and page scripts; all strings are empty by default.
 */
namespace HunterLibrary.Models.Response
{
    public class DatahunterScriptTask
    {
        public int status { get; set; }
        public string uid { get; set; } = string.Empty;
        public string targetData { get; set; } = string.Empty;
        public string dataProcessingRequirement { get; set; } = string.Empty;
        public string dataProcessingSQL { get; set; } = string.Empty;
        public string dataScript { get; set; } = string.Empty;
        public string pageScript { get; set; } = string.Empty;
    }
}
