namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// One row of an import or task data table: its Id and its values by column name, in the
    /// order they were added.
    /// </summary>
    public class ExcelDataModel
    {
        public int Id { get; set; }
        public Dictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
    }
}
