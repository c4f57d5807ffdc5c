/*
 * Builds an OxyPlot PlotModel from a value list paired with category, date or numeric positions,
 * drawn as a line, bar or pie chart. Each constructor records which position list it got in
 * YAxisType and then calls CreateModel. CreateModel puts a fresh model together from CreateSeries
 * and CreateAxis and assigns it to Model, which notifies bound views. ChangeTypeCommand switches
 * to a line chart and rebuilds. Positions and values are paired by index, so ValueAxis must hold
 * at least as many entries as the position list.
 */
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot;
using System.Collections.Generic;
using System.Linq;
using static System.DateTime;
using OxyPlot.Annotations;
using System;

namespace DataHunterLibrary.ViewModels;


public class PlotViewModel : ViewModelBase
{
    /// <summary>
    /// A public field, so changing it neither notifies nor rebuilds; call CreateModel afterwards.
    /// </summary>
    public PlotType Type;

    private readonly string? Title;
    /// <summary>
    /// Records which of the three position lists was supplied; only that list is non-null, and
    /// every series and axis builder switches on it.
    /// </summary>
    private readonly AxisType YAxisType;
    private readonly List<string>? CategoryAxis;
    private readonly List<DateTime>? DatetimeAxis;
    private readonly List<double>? LinearAxis;
    private readonly List<double> ValueAxis; 

    /// <summary>
    /// The setter raises PropertyChanged on every assignment, even of the same model.
    /// </summary>
    public PlotModel Model { get => _model; set { _model = value;  OnPropertyChanged(nameof(Model));  } }
    public System.Windows.Input.ICommand ChangeTypeCommand { get; private set; }

    #region Constructor
    public PlotViewModel(PlotType Type, string? Title, List<string> CategoryAxis, List<double> ValueAxis)
    {
        this.Type = Type;
        this.Title = Title;
        this.YAxisType = AxisType.CATEGORY;
        this.CategoryAxis = CategoryAxis;
        this.ValueAxis = ValueAxis;
        this.CreateModel();
        this.RegisterCommand();
    }
    public PlotViewModel(PlotType Type, string? Title, List<DateTime> DatetimeAxis, List<double> ValueAxis)
    {
        this.Type = Type;
        this.Title = Title;
        this.YAxisType = AxisType.DATETIME;
        this.DatetimeAxis = DatetimeAxis;
        this.ValueAxis = ValueAxis;
        this.CreateModel();
        this.RegisterCommand();
    }
    public PlotViewModel(PlotType Type, string? Title, List<double> LinearAxis, List<double> ValueAxis)
    {
        this.Type = Type;
        this.Title = Title;
        this.YAxisType = AxisType.LINEAR;
        this.LinearAxis = LinearAxis;
        this.ValueAxis = ValueAxis;
        this.CreateModel();
        this.RegisterCommand();
    }
    #endregion


    #region private method
    private void RegisterCommand()
    {
        ChangeTypeCommand = new ViewModelCommand(ChangeType);
    }

    /// <summary>
    /// Ignores the command parameter, sets LINE and rebuilds the model.
    /// </summary>
    private void ChangeType(object obj)
    {
        this.Type = PlotType.LINE;
        this.CreateModel();
    }


    /// <summary>
    /// Empty starting model, replaced by the constructor's call to CreateModel.
    /// </summary>
    private PlotModel _model = new PlotModel();



    #endregion

    #region public method
    /// <summary>
    /// Builds a new model on each call rather than changing the existing one. A null series or axis
    /// is left out, so NONE gives a titled model with no series, and pie charts get no axis.
    /// </summary>
    public void CreateModel()
    {
        PlotModel plotModel = new PlotModel() { Title = Title };
        Series? series  = CreateSeries();
        if (series is not null) plotModel.Series?.Add(series);
        Axis? axis = CreateAxis();
        if (axis is not null) plotModel.Axes.Add(axis);     
        this.Model = plotModel;
    }

    private Series? CreateSeries()
    {
        Series? series; 
        switch (this.Type)
        {
            case PlotType.LINE:
                series = CreateLineSeries();
                break;
            case PlotType.BAR:
                series = CreateBarSeries();
                break;
            case PlotType.PIE:
                series = CreatePieSeries();
                break;
            default:
                series = null;
                break;
        }
        return series;
    }
    private LineSeries CreateLineSeries()
    {
        LineSeries lineSeries = new LineSeries();
        switch (this.YAxisType)
        {
            case AxisType.CATEGORY:
                {
                    // Category lines plot at index positions, and the names appear as axis labels.
                    // Categories ["A","B"] with values [5,7] give the points (0,5) and (1,7).
                    lineSeries.Points.AddRange(this.CategoryAxis!.Select((x, i) => new DataPoint(i, ValueAxis[i])));
                    break;
                }
            case AxisType.DATETIME:
                {
                    // Dates are converted to OxyPlot's double form, matching the range of the
                    // DateTimeAxis built by the same conversion.
                    lineSeries.Points.AddRange(this.DatetimeAxis!.Select((x, i) => new DataPoint(DateTimeAxis.ToDouble(x), ValueAxis[i])));
                    break;
                }
            case AxisType.LINEAR:
                {
                    lineSeries.Points.AddRange(this.LinearAxis!.Select((x, i) => new DataPoint(x, ValueAxis[i])));
                    break;
                }
        }
        return lineSeries;
    }
    private BarSeries CreateBarSeries()
    {
        BarSeries barSeries = new BarSeries();
        // Bars use only the values; category index -1 places each bar by its order in Items, in
        // line with the left axis labels.
        barSeries.Items.AddRange(this.ValueAxis.Select(x => new BarItem(x, -1)));
        return barSeries;
    }
    private PieSeries CreatePieSeries()
    {
        PieSeries series = new PieSeries();
        List<PieSlice> pieSlices = new List<PieSlice>();
        switch (this.YAxisType)
        {
            case AxisType.CATEGORY:
                {
                    pieSlices = this.CategoryAxis!.Select((x, i) => new PieSlice(x, ValueAxis[i])).ToList();
                    break;
                }
            case AxisType.DATETIME:
                {
                    // Dates are labelled month-day, so dates in different years that share a month
                    // and day get the same label.
                    pieSlices = this.DatetimeAxis!.Select((x, i) => new PieSlice(x.ToString("MM-dd"), ValueAxis[i])).ToList();
                    break;
                }
            case AxisType.LINEAR:
                {
                    pieSlices = this.LinearAxis!.Select((x, i) => new PieSlice(x.ToString(), ValueAxis[i])).ToList();
                    break;
                }
        }
        pieSlices.ForEach(x => series.Slices.Add(x));
        return series;
    }
    private Axis? CreateAxis()
    {
        if (this.Type == PlotType.PIE) return null;
        Axis? axis;
        switch (this.YAxisType)
        {
            case AxisType.CATEGORY:
                axis = CreateCategoryAxis();
                break;
            case AxisType.DATETIME:
                axis = CreateDateTimeAxis();
                break;
            case AxisType.LINEAR:
                axis = CreateLinearAxis();
                break;
            default:
                axis = null;
                break;
        }
        return axis;
    }
    private CategoryAxis? CreateCategoryAxis()
    {
        if (this.Type == PlotType.PIE || this.Type == PlotType.NONE) return null;
        // Line charts put the categories along the bottom; bar charts take them on the left, where
        // the bars are labelled.
        CategoryAxis categoryAxis = new CategoryAxis() { Position = this.Type == PlotType.LINE ? AxisPosition.Bottom : AxisPosition.Left };     
        categoryAxis.Labels.AddRange(CategoryAxis!); 
        return categoryAxis;
    }

    /// <summary>
    /// Line charts get a date axis; bar charts get the dates as month-day labels on a left category
    /// axis, as the category case does; any other type gets null.
    /// </summary>
    private Axis? CreateDateTimeAxis()
    {
        if (this.Type == PlotType.PIE) return null;

        Axis? axis = null;
        switch (this.Type)
        {
            case PlotType.LINE:
                {
                    // The range runs exactly from the earliest to the latest date; Min throws on
                    // an empty list.
                    axis = new DateTimeAxis
                    {
                        Position = AxisPosition.Bottom,
                        StringFormat = "MM-dd",
                        Minimum = DateTimeAxis.ToDouble(DatetimeAxis!.Min()),
                        Maximum = DateTimeAxis.ToDouble(DatetimeAxis.Max()),
                    };
                    break;
                }
            case PlotType.BAR:
                {
                    axis = new CategoryAxis { Position = AxisPosition.Left };
                    (axis as CategoryAxis)!.Labels.AddRange(this.DatetimeAxis!.Select(x => x.ToString("MM-dd")));
                    break;
                }
        }
        return axis;

    }
    private Axis? CreateLinearAxis()
    {
        if (this.Type == PlotType.PIE) return null;
        // Bars show the numbers as category labels on the left axis, as the date form does.
        if (this.Type == PlotType.BAR)
        {
            CategoryAxis categoryAxis = new CategoryAxis { Position = AxisPosition.Left };
            categoryAxis.Labels.AddRange(LinearAxis!.Select(x => x.ToString()));
            return categoryAxis;
        }
        // Line charts use the numeric positions for the bottom axis range, and Min throws on an
        // empty list. Any other type that reaches this point keeps the axis's default position.
        LinearAxis linearYAxis = new LinearAxis
        {
            Minimum = LinearAxis!.Min(),
            Maximum = LinearAxis.Max(),
        };
        switch (this.Type)
        {
            case PlotType.LINE:
                linearYAxis.Position = AxisPosition.Bottom;
                break;
        }
        return linearYAxis;
    }
    #endregion
}
