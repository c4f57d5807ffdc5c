namespace DataHunterLibrary.ViewModels;

/// <summary>
/// Kind of the labels a PlotViewModel is built from.
/// </summary>
public enum AxisType
{
    CATEGORY,
    DATETIME,
    LINEAR,
}
