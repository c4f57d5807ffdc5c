/*
 * Update descriptor with version, url, downUrl, remark, an integer force and min_required_version;
 * the strings are empty by default.
 */
namespace HunterLibrary.Models
{
    public class UpdateConfig
    {
        public string version { get; set; } = string.Empty;
        public string url { get; set; } = string.Empty;
        public string downUrl { get; set; } = string.Empty;
        public string remark { get; set; } = string.Empty;
        public int force { get; set; }

        public string min_required_version { get; set; } = string.Empty;
    }
}
