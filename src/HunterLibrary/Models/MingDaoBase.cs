/*
 * Generic result envelope with a success flag, an error code and message, and a data payload of
 * type T.
 */
namespace HunterLibrary.Models
{
    public class MingDaoBase<T>
    {
        public string error_msg { get; set; }
        public int error_code { get; set; }
        public bool success { get; set; }
        public T data { get; set; }
    }
}
