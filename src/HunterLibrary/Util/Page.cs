/*
 * Holds one shared list of five page-size values, from 10 to 100.
 */
namespace HunterLibrary.Util
{
    public class Page
    {
        public static List<int> PageSizes { get; } = new List<int> { 10, 20, 30, 50, 100 };
    }
}
