/*
 * Describes a filter between a spider task's resultField and a customizable application's
 * importField, with an integer filter type, a comparison value and a script string.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class ImportTaskFilter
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

    private string _resultField = string.Empty;
    public string resultField
    {
        get => _resultField;
        set
        {
            if (_resultField != value)
            {
                _resultField = value;
            }
        }
    }

    /// <summary>
    /// filterType starts at 0 here, whereas SpiderDataFilter's filterType starts at 1, so a
    /// default-built instance of each carries a different type.
    /// </summary>
    private int _filterType = 0;
    public int filterType
    {
        get => _filterType;
        set
        {
            if (_filterType != value)
            {
                _filterType = value;
            }
        }
    }

    private string _value = string.Empty;
    public string value
    {
        get => _value;
        set
        {
            // Inside this setter, value is the incoming argument, not the property of the same
            // name, so the test compares the stored _value with the new one.
            if (_value != value)
            {
                _value = value;
            }
        }
    }

    private string _importField = string.Empty;
    public string importField
    {
        get => _importField;
        set
        {
            if (_importField != value)
            {
                _importField = value;
            }
        }
    }

    /// <summary>
    /// script is stored as text and starts empty.
    /// </summary>
    private string _script = string.Empty;
    public string script
    {
        get => _script;
        set
        {
            if (_script != value)
            {
                _script = value;
            }
        }
    }
}
