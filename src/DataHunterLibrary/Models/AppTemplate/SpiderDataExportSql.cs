/*
 * Ties a spider task to data processing requirements in text and a sql string, all starting empty.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class SpiderDataExportSql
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
    /// dataProcessingRequirements is free text, accepted as given.
    /// </summary>
    private string _dataProcessingRequirements = string.Empty;
    public string dataProcessingRequirements
    {
        get => _dataProcessingRequirements;
        set
        {
            if (_dataProcessingRequirements != value)
            {
                _dataProcessingRequirements = value;
            }
        }
    }

    /// <summary>
    /// The SQL is held as a plain string; nothing here parses, checks or runs it.
    /// </summary>
    private string _sql = string.Empty;
    public string sql
    {
        get => _sql;
        set
        {
            if (_sql != value)
            {
                _sql = value;
            }
        }
    }
}
