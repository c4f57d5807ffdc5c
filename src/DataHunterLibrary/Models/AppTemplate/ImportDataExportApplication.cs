/*
 * Links a customizable application and a spider task to a further application identifier, carrying
 * a column description as raw JSON text.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class ImportDataExportApplication
{
    private string _customizeAPPUID = string.Empty;
    public string customizeAPPUID
    {
        get => _customizeAPPUID;
        set
        {
            if (_customizeAPPUID != value)
            {
                _customizeAPPUID = value;
            }
        }
    }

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
    /// toCustomizeAPPUID is a second application identifier next to customizeAPPUID; both start
    /// empty and neither is checked against the other.
    /// </summary>
    private string _toCustomizeAPPUID = string.Empty;
    public string toCustomizeAPPUID
    {
        get => _toCustomizeAPPUID;
        set
        {
            if (_toCustomizeAPPUID != value)
            {
                _toCustomizeAPPUID = value;
            }
        }
    }

    /// <summary>
    /// columnJson is kept as a plain string; no parsing or validation happens when it is set.
    /// </summary>
    private string _columnJson = string.Empty;
    public string columnJson
    {
        get => _columnJson;
        set
        {
            if (_columnJson != value)
            {
                _columnJson = value;
            }
        }
    }
}
