/*
 * Describes one data column of a spider task, keyed by spiderTaskUID alone, with a column name, a
 * requirement and a child spider task identifier. Like ImportDataColumn, it carries three groups
 * of requirement, class name and code for the plain, foreground and event cases, plus a display
 * flag. Setters assign only a changed value and raise nothing.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class SpiderDataColumn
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

    private string _requirement = string.Empty;
    public string requirement
    {
        get => _requirement;
        set
        {
            if (_requirement != value)
            {
                _requirement = value;
            }
        }
    }

    /// <summary>
    /// childSpiderTaskUID is a second task identifier held as a plain string; it starts empty, and
    /// nothing here checks that it differs from spiderTaskUID.
    /// </summary>
    private string _childSpiderTaskUID = string.Empty;
    public string childSpiderTaskUID
    {
        get => _childSpiderTaskUID;
        set
        {
            if (_childSpiderTaskUID != value)
            {
                _childSpiderTaskUID = value;
            }
        }
    }

    /// <summary>
    /// className and code pair with requirement above to form the plain group; they sit after
    /// childSpiderTaskUID, so the member order differs from ImportDataColumn's.
    /// </summary>
    private string _className = string.Empty;
    public string className
    {
        get => _className;
        set
        {
            if (_className != value)
            {
                _className = value;
            }
        }
    }

    private string _code = string.Empty;
    public string code
    {
        get => _code;
        set
        {
            if (_code != value)
            {
                _code = value;
            }
        }
    }

    /// <summary>
    /// Foreground group, the same three-string shape as the plain group, each member starting
    /// empty.
    /// </summary>
    private string _foregroundRequirement = string.Empty;
    public string foregroundRequirement
    {
        get => _foregroundRequirement;
        set
        {
            if (_foregroundRequirement != value)
            {
                _foregroundRequirement = value;
            }
        }
    }

    private string _foregroundClassName = string.Empty;
    public string foregroundClassName
    {
        get => _foregroundClassName;
        set
        {
            if (_foregroundClassName != value)
            {
                _foregroundClassName = value;
            }
        }
    }

    private string _foregroundCode = string.Empty;
    public string foregroundCode
    {
        get => _foregroundCode;
        set
        {
            if (_foregroundCode != value)
            {
                _foregroundCode = value;
            }
        }
    }

    /// <summary>
    /// Event group, the last of the three; its strings may be set independently of each other.
    /// </summary>
    private string _eventRequirement = string.Empty;
    public string eventRequirement
    {
        get => _eventRequirement;
        set
        {
            if (_eventRequirement != value)
            {
                _eventRequirement = value;
            }
        }
    }

    private string _eventClassName = string.Empty;
    public string eventClassName
    {
        get => _eventClassName;
        set
        {
            if (_eventClassName != value)
            {
                _eventClassName = value;
            }
        }
    }

    private string _eventCode = string.Empty;
    public string eventCode
    {
        get => _eventCode;
        set
        {
            if (_eventCode != value)
            {
                _eventCode = value;
            }
        }
    }

    /// <summary>
    /// display starts true while every other member starts as an empty string, so a new column
    /// counts as shown until cleared.
    /// </summary>
    private bool _display = true;
    public bool display
    {
        get => _display;
        set
        {
            if (_display != value)
            {
                _display = value;
            }
        }
    }
}
