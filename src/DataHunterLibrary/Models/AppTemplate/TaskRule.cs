/*
 * Attaches one rule string to a spider task by spiderTaskUID; both values start empty, and the
 * setters assign only a changed value.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class TaskRule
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

    private string _rule = string.Empty;
    public string rule
    {
        get => _rule;
        set
        {
            if (_rule != value)
            {
                _rule = value;
            }
        }
    }
}
