/*
 * Pairs a column name with its MinDaoColumnName counterpart; both default to empty.
 */
namespace HunterLibrary.Models
{
    public class MinDaoColumn
    {
        public string ColumnName { get; set; } = string.Empty;

        public string MinDaoColumnName { get; set; } = string.Empty;
    }


}
