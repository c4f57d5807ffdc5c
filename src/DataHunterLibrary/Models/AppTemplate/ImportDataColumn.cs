/*
 * Describes one imported data column of a customizable application, tied to it by customizeAPPUID
 * and to a spider task by spiderTaskUID. Three groups of strings, each a requirement, a class name
 * and a code, cover the plain, foreground and event cases, and a display flag follows them. Every
 * setter assigns only when the new value differs and has no other effect.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class ImportDataColumn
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
    /// requirement, className and code form the first of three groups with the same shape; the
    /// foreground and event groups below repeat it under prefixed names.
    /// </summary>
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
    /// Foreground group: the same three strings as the plain group, each starting empty, so a
    /// column with no foreground settings reads as three empty strings.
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
    /// Event group, shaped like the two before it; any of its strings may stay empty while the
    /// others are set, since nothing here ties them together.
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
    /// Unlike the string members, display starts true, so a freshly built column counts as shown
    /// until it is set false.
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
