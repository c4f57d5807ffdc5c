/*
 * Generic reply carrying data of type T. success starts true, code may be null, and both message
 * and msg are present.
 */
namespace HunterLibrary.Models.Response
{
    public class Response<T>
    {
        public bool success { get; set; } = true;

        public int? code { get; set; }
        public string message { get; set; }
        public string msg { get; set; }
        public T data { get; set; }
    }
}
