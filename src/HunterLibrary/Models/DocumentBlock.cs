/*
 * Holds document text with a string-to-string keyword map, both initialized empty.
 */
namespace HunterLibrary.Models
{
    public class DocumentBlock
    {
        public string Document { get; set; } = string.Empty;
        public Dictionary<string, string> Keywords { get; set; } = new Dictionary<string, string>();
    }
}
