/*
 * Describes a filter on a spider task's data: a filter type, a field, a comparison value and a
 * script.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class SpiderDataFilter
{
    private string _spiderTaskUID = string.Empty;
    public string spiderTaskUID
    {
        get => _spiderTaskUID;
        set
        {
            if (_spiderTaskUID != value)
            {
                _spiderTaskUID = value;
            }
        }
    }

    /// <summary>
    /// Starts at 1, unlike ImportTaskFilter's 0.
    /// </summary>
    public int filterType { get; set; } = 1;

    public string field { get; set; } = string.Empty;

    public string value { get; set; } = string.Empty;

    public string script { get; set; } = string.Empty;
}
