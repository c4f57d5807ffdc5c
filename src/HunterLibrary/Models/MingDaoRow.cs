/*
 * One controlId/value string pair, both defaulting to empty.
 */
namespace HunterLibrary.Models
{
    public class MingDaoRow
    {
        public string controlId { get; set; } = string.Empty;
        public string value { get; set; } = string.Empty;
    }
}
