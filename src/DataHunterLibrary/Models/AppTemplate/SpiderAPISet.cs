/*
 * Holds a request setup for a spider task: a type, a url, header and body strings, an autoSave
 * flag that starts true and a result count that starts at 200.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class SpiderAPISet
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

    private string _type = string.Empty;
    public string type
    {
        get => _type;
        set
        {
            if (_type != value)
            {
                _type = value;
            }
        }
    }

    private string _url = string.Empty;
    public string url
    {
        get => _url;
        set
        {
            if (_url != value)
            {
                _url = value;
            }
        }
    }

    private string _header = string.Empty;
    public string header
    {
        get => _header;
        set
        {
            if (_header != value)
            {
                _header = value;
            }
        }
    }

    private string _body = string.Empty;
    public string body
    {
        get => _body;
        set
        {
            if (_body != value)
            {
                _body = value;
            }
        }
    }

    private bool _autoSave = true;
    public bool autoSave
    {
        get => _autoSave;
        set
        {
            // Unlike the string setters above, this one assigns without comparing first; the
            // outcome is the same either way.
            _autoSave = value;

        }
    }

    /// <summary>
    /// The backing field is public, so it can be set directly or through resultNum; both share one
    /// value starting at 200, and any int, including zero or negative, is accepted.
    /// </summary>
    public int _resultNum = 200;
    public int resultNum
    {
        get => _resultNum;
        set
        {
            _resultNum = value;

        }
    }


}
