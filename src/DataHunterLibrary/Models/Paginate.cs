/*
 * Pairs a script string, starting empty, with an integer count starting at 0.
 */
namespace DataHunterLibrary.Models;


public class Paginate
{
    public string script { get; set; } = string.Empty;
    public int count { get; set; }
}
