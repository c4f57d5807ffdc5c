namespace DataHunterLibrary.ViewModels;

/// <summary>
/// Chart kinds that PlotViewModel draws; NONE draws no series.
/// </summary>
public enum PlotType
{
    NONE,
    LINE,
    BAR,
    PIE,
}
