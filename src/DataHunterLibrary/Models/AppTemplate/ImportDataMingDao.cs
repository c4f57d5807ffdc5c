/*
 * Holds settings tied to a customizable application: an appKey and sign pair, a worksheetId and a
 * setJson text, all starting as empty strings.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class ImportDataMingDao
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

    /// <summary>
    /// appKey and sign are plain strings with no encoding or checks on set, and each starts empty
    /// like every other member here.
    /// </summary>
    private string _appKey = string.Empty;
    public string appKey
    {
        get => _appKey;
        set
        {
            if (_appKey != value)
            {
                _appKey = value;
            }
        }
    }

    private string _sign = string.Empty;
    public string sign
    {
        get => _sign;
        set
        {
            if (_sign != value)
            {
                _sign = value;
            }
        }
    }

    private string _worksheetId = string.Empty;
    public string worksheetId
    {
        get => _worksheetId;
        set
        {
            if (_worksheetId != value)
            {
                _worksheetId = value;
            }
        }
    }

    /// <summary>
    /// setJson is stored verbatim as text; any JSON structure inside it is left for its readers to
    /// parse.
    /// </summary>
    private string _setJson = string.Empty;
    public string setJson
    {
        get => _setJson;
        set
        {
            if (_setJson != value)
            {
                _setJson = value;
            }
        }
    }
}
