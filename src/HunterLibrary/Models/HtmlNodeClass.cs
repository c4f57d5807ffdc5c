/*
 * HTML element tree node holding the element type, class name and inner text, with parent and
 * child links.
 */
namespace HunterLibrary.Models
{
    public class HtmlNodeClass
    {
        public HtmlNodeClass ParentNode { get; set; }
        public List<HtmlNodeClass> ChildNodes { get; set; }
        public string ElementType { get; set; }
        public string ClassName { get; set; }
        public string InnerText { get; set; }

        public HtmlNodeClass()
        {
            // ChildNodes starts as an empty list, never null. Adding a child does not set its
            // ParentNode.
            ChildNodes = new List<HtmlNodeClass>();
        }
    }
}
