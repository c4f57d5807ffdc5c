/*
 * User record with id, userName, phone, email, an accessToken and a type code that starts at 1;
 * the strings default to empty.
 */
namespace HunterLibrary.Models
{
    public class UserModel
    {
        public int id { get; set; }
        public string userName { get; set; } = string.Empty;
        public string phone { get; set; } = string.Empty;
        public string email { get; set; } = string.Empty;
        public int type { get; set; } = 1;
        public string accessToken { get; set; } = string.Empty;
    }
}
