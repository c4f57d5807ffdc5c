/*
 * One page of values of type T, with currentPage, totalPages and a double point.
 */
namespace HunterLibrary.Models
{
    public class PageInfo<T>
    {
        public double point { get; set; }
        public int totalPages { get; set; }
        public int currentPage { get; set; }
        public List<T> values { get; set; }
    }
}
