/*
 * Describes a customizable application by an identifier, a name and a description, all held as
 * strings that start empty.
 */
namespace DataHunterLibrary.Models.AppTemplate;

public class CustomizeAPP
{
    private string _customizeAPPUid = string.Empty;
    public string customizeAPPUid
    {
        get => _customizeAPPUid;
        set
        {
            // The comparison only skips assigning an equal value and nothing else happens on
            // change; a null assigned here is stored as given.
            if (_customizeAPPUid != value)
            {
                _customizeAPPUid = value;
            }
        }
    }

    private string _customizeAPPName = string.Empty;
    public string customizeAPPName
    {
        get => _customizeAPPName;
        set
        {
            if (_customizeAPPName != value)
            {
                _customizeAPPName = value;
            }
        }
    }

    private string _customizeAPPDescription = string.Empty;
    public string customizeAPPDescription
    {
        get => _customizeAPPDescription;
        set
        {
            if (_customizeAPPDescription != value)
            {
                _customizeAPPDescription = value;
            }
        }
    }
}
