/*
 * Pairs a tab name with an ImportDataSet.
 */
using HunterLibrary.SqliteDb.Model;

namespace DataHunterLibrary.ViewModels;

public class TabItemViewModel
{
    public string Name { get; set; }

    public ImportDataSet ImportDataSet { get; set; }

}
