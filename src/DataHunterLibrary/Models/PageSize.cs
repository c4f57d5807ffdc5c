/*
 * Holds a width and a height as doubles, both starting at 0.
 */
namespace DataHunterLibrary.Models;

public class PageSize
{
    public double width { get; set; }
    public double height { get; set; }
}
