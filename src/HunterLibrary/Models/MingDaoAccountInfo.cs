/*
 * Account record with accountId, fullname, avatar and an integer status; the strings are null
 * until set.
 */
namespace HunterLibrary.Models
{
    public class MingDaoAccountInfo
    {
        public string accountId { get; set; }
        public string fullname { get; set; }
        public string avatar { get; set; }
        public int status { get; set; }
    }
}
