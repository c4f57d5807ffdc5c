/*
 * Pairs a customizable application with a spider task, adding an integer execution type and a
 * column name.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class ImportDataSet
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
    /// excuteType starts at 0 and accepts any int; this class defines no meaning for its values.
    /// </summary>
    private int _excuteType = 0;
    public int excuteType
    {
        get => _excuteType;
        set
        {
            if (_excuteType != value)
            {
                _excuteType = value;
            }
        }
    }

    /// <summary>
    /// columnName starts empty, so an unset record names no column.
    /// </summary>
    private string _columnName = string.Empty;
    public string columnName
    {
        get => _columnName;
        set
        {
            if (_columnName != value)
            {
                _columnName = value;
            }
        }
    }
}
