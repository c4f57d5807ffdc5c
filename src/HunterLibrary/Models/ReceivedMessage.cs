/*
 * Incoming message with a command plus an element's xpath, id, class name and HTML, any of which
 * may be null.
 */
namespace HunterLibrary.Models
{
    public class ReceivedMessage
    {
        public string? command { get; set; }
        public string? xpath { get; set; }
        public string? elementId { get; set; }
        public string? classname { get; set; }
        public string? html { get; set; }
    }
}
