/*
 * Holds export settings for a spider task: an autoExport flag, an export task identifier and an
 * export column string.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class SpiderTaskExport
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
    /// autoExport starts false, the opposite of the true defaults in SpiderAPISet and SpiderTask.
    /// </summary>
    private bool _autoExport = false;
    public bool autoExport
    {
        get => _autoExport;
        set
        {
            if (_autoExport != value)
            {
                _autoExport = value;
            }
        }
    }

    private string _exportTaskUID = string.Empty;
    public string exportTaskUID
    {
        get => _exportTaskUID;
        set
        {
            if (_exportTaskUID != value)
            {
                _exportTaskUID = value;
            }
        }
    }

    /// <summary>
    /// exportColumn is one string, accepted as given and starting empty.
    /// </summary>
    private string _exportColumn = string.Empty;
    public string exportColumn
    {
        get => _exportColumn;
        set
        {
            if (_exportColumn != value)
            {
                _exportColumn = value;
            }
        }
    }
}
