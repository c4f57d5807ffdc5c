/*
 * Holds only a DisplayName, empty by default.
 */
namespace HunterLibrary.Models
{
    public class UserAccountModel
    {
        public string DisplayName { get; set; } = string.Empty;
    }
}
