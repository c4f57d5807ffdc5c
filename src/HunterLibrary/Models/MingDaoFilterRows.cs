/*
 * Result rows as string-keyed dictionaries of objects, with a total count.
 */
namespace HunterLibrary.Models
{
    public class MingDaoFilterRows
    {
        public List<Dictionary<string, object>> rows { get; set; }
        public int total { get; set; }
    }
}
