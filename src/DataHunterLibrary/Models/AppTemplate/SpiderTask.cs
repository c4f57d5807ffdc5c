/*
 * Describes one spider task: its URLs, the page elements that hold its data and its page-turn
 * control, the scripts for extraction and page turning, processing requirements, and integer
 * status fields. All members except spiderTaskUID start with a value, so a new task reads empty
 * strings, zeros, true for saveUseData and 1 for pageTurning. Setters compare before assigning and
 * do nothing else, so changing one member has no side effect on the others.
 */
using OpenCvSharp;
namespace DataHunterLibrary.Models.AppTemplate;

public class SpiderTask 
{

    /// <summary>
    /// Unlike the other strings, this field is nullable with no initializer, so spiderTaskUID
    /// returns null on a new task despite its non-nullable type; assign it before using it as a
    /// key.
    /// </summary>
    private string? _spiderTaskUID;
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

    private string _taskName = string.Empty;
    public string taskName
    {
        get => _taskName;
        set
        {
            if (_taskName != value)
            {
                _taskName = value;
            }
        }
    }

    private string _taskUrl = string.Empty;
    public string taskUrl
    {
        get => _taskUrl;
        set
        {
            if (_taskUrl != value)
            {
                _taskUrl = value;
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
    /// executeUrl, baseUrl and baseUrlParameters below are separate strings from taskUrl, and
    /// nothing in this class combines them.
    /// </summary>
    private string _executeUrl = string.Empty;
    public string executeUrl
    {
        get => _executeUrl;
        set
        {
            if (_executeUrl != value)
            {
                _executeUrl = value;
            }
        }
    }

    private string _baseUrl = string.Empty;
    public string baseUrl
    {
        get => _baseUrl;
        set
        {
            if (_baseUrl != value)
            {
                _baseUrl = value;
            }
        }
    }

    /// <summary>
    /// saveUseData starts true, so a new task has it on until it is set false.
    /// </summary>
    private bool _saveUseData = true;
    public bool saveUseData
    {
        get => _saveUseData;

        set
        {
            if (_saveUseData != value)
            {
                _saveUseData = value;
            }
        }
    }

    private string _baseUrlParameters = string.Empty;
    public string baseUrlParameters
    {
        get => _baseUrlParameters;
        set
        {
            if (_baseUrlParameters != value)
            {
                _baseUrlParameters = value;
            }
        }
    }

    private string _taskDemand = string.Empty;
    public string taskDemand
    {
        get => _taskDemand;
        set
        {
            if (_taskDemand != value)
            {
                _taskDemand = value;
            }
        }
    }

    /// <summary>
    /// Three locators for the data element, an XPath, a class and an id, stored independently and
    /// each starting empty.
    /// </summary>
    private string _dataDomXpath = string.Empty;
    public string dataDomXpath
    {
        get => _dataDomXpath;
        set
        {
            if (_dataDomXpath != value)
            {
                _dataDomXpath = value;
            }
        }
    }

    private string _dataDomClass = string.Empty;
    public string dataDomClass
    {
        get => _dataDomClass;
        set
        {
            if (_dataDomClass != value)
            {
                _dataDomClass = value;
            }
        }
    }

    private string _dataDomId = string.Empty;
    public string dataDomId
    {
        get => _dataDomId;
        set
        {
            if (_dataDomId != value)
            {
                _dataDomId = value;
            }
        }
    }

    /// <summary>
    /// spiderScript and aIAnalyzeDocumentScript hold script text as plain strings, unchecked on
    /// set.
    /// </summary>
    private string _spiderScript = string.Empty;
    public string spiderScript
    {
        get => _spiderScript;
        set
        {
            if (_spiderScript != value)
            {
                _spiderScript = value;
            }
        }
    }

    private string _aIAnalyzeDocumentScript = string.Empty;
    public string aIAnalyzeDocumentScript
    {
        get => _aIAnalyzeDocumentScript;
        set
        {
            if (_aIAnalyzeDocumentScript != value)
            {
                _aIAnalyzeDocumentScript = value;
            }
        }
    }

    /// <summary>
    /// pageTurning starts at 1 rather than 0, unlike the other int members of this class.
    /// </summary>
    private int _pageTurning = 1;
    public int pageTurning
    {
        get => _pageTurning;

        set
        {
            if (_pageTurning != value)
            {
                _pageTurning = value;
            }
        }
    }

    /// <summary>
    /// Page-turn locators mirror the data locators above: XPath, class and id, followed by a
    /// pageTurnScript string.
    /// </summary>
    private string _pageTurnDomXpath = string.Empty;
    public string pageTurnDomXpath
    {
        get => _pageTurnDomXpath;
        set
        {
            if (_pageTurnDomXpath != value)
            {
                _pageTurnDomXpath = value;
            }
        }
    }

    private string _pageTurnDomClass = string.Empty;
    public string pageTurnDomClass
    {
        get => _pageTurnDomClass;
        set
        {
            if (_pageTurnDomClass != value)
            {
                _pageTurnDomClass = value;
            }
        }
    }

    private string _pageTurnDomId = string.Empty;
    public string pageTurnDomId
    {
        get => _pageTurnDomId;
        set
        {
            if (_pageTurnDomId != value)
            {
                _pageTurnDomId = value;
            }
        }
    }

    private string _pageTurnScript = string.Empty;
    public string pageTurnScript
    {
        get => _pageTurnScript;

        set
        {
            if (_pageTurnScript != value)
            {
                _pageTurnScript = value;
            }
        }
    }

    /// <summary>
    /// dataProcessingRequirement is free text; its name is singular here, while SpiderDataExportSql
    /// uses dataProcessingRequirements.
    /// </summary>
    private string _dataProcessingRequirement = string.Empty;
    public string dataProcessingRequirement
    {
        get => _dataProcessingRequirement;

        set
        {
            if (_dataProcessingRequirement != value)
            {
                _dataProcessingRequirement = value;
            }
        }
    }

    /// <summary>
    /// status and aIStatus both start at 0 and accept any int; the class defines no values or
    /// transitions for them.
    /// </summary>
    private int _status = 0;
    public int status
    {
        get => _status;

        set
        {
            if (_status != value)
            {
                _status = value;
            }
        }
    }

    private int _aIStatus = 0;
    public int aIStatus
    {
        get => _aIStatus;

        set
        {
            if (_aIStatus != value)
            {
                _aIStatus = value;
            }
        }
    }

    /// <summary>
    /// userActions is one string, not a list; any structure inside it is left to whoever reads it.
    /// </summary>
    private string _userActions = string.Empty;
    public string userActions
    {
        get => _userActions;
        set
        {
            if (_userActions != value)
            {
                _userActions = value;
            }
        }
    }

    /// <summary>
    /// aITaskUID is a second identifier for the task, held apart from spiderTaskUID and starting
    /// empty.
    /// </summary>
    private string _aITaskUID = string.Empty;
    public string aITaskUID
    {
        get => _aITaskUID;

        set
        {
            if (_aITaskUID != value)
            {
                _aITaskUID = value;
            }
        }
    }

    /// <summary>
    /// count and synchronizeType have no initializer, so they start at the int default of 0.
    /// </summary>
    private int _count;
    public int count
    {
        get => _count;
        set
        {
            if (_count != value)
            {
                _count = value;
            }
        }
    }

    private int _synchronizeType;
    public int synchronizeType
    {
        get => _synchronizeType;
        set
        {
            if (_synchronizeType != value)
            {
                _synchronizeType = value;
            }
        }
    }
}
