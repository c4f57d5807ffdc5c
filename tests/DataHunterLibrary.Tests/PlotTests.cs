/*
 * Checks how PlotViewModel turns x values and y values into an OxyPlot model for each PlotType.
 * The type of the x values picks the layout: string x gives category positions, DateTime and
 * double x keep their real values on line charts, and bar and pie charts turn any x into text
 * labels. AssertOxyPlotAccepts runs a real OxyPlot update, so a layout that OxyPlot rejects fails
 * the test. The last test checks that ChangeTypeCommand rebuilds the model.
 */
using DataHunterLibrary.ViewModels;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using PlotType = DataHunterLibrary.ViewModels.PlotType;

namespace DataHunterLibrary.Tests;

public class PlotTests
{
    /// <summary>
    /// Shared by every test, so no test may change these lists. The dates are not evenly spaced, so
    /// a date axis that kept real values would show the gap.
    /// </summary>
    private static readonly List<double> Values = [3, 5, 4];
    private static readonly List<DateTime> Days = [new(2026, 1, 2), new(2026, 1, 3), new(2026, 1, 5)];

    [Fact]
    public void CategoryLabels()
    {
        var line = new PlotViewModel(PlotType.LINE, "Sales", ["a", "b", "c"], Values).Model;
        Assert.Equal("Sales", line.Title);
        // With string x, a line chart places point i at x = i, so "b" becomes (1, 5).
        Assert.Equal([new DataPoint(0, 3), new DataPoint(1, 5), new DataPoint(2, 4)], ((LineSeries)line.Series.Single()).Points);
        var axis = Assert.IsType<CategoryAxis>(line.Axes.Single());
        Assert.Equal(AxisPosition.Bottom, axis.Position);
        Assert.Equal(["a", "b", "c"], axis.Labels);
        AssertOxyPlotAccepts(line);

        // A null title is accepted.
        var bar = new PlotViewModel(PlotType.BAR, null, ["a", "b", "c"], Values).Model;
        Assert.Equal(Values, ((BarSeries)bar.Series.Single()).Items.Select(i => i.Value));
        Assert.IsType<CategoryAxis>(bar.Axes.Single());

        var pie = new PlotViewModel(PlotType.PIE, null, ["a", "b", "c"], Values).Model;
        // Slices pair each label with its value in input order.
        Assert.Equal([("a", 3.0), ("b", 5.0), ("c", 4.0)], ((PieSeries)pie.Series.Single()).Slices.Select(s => (s.Label, s.Value)));
        Assert.Empty(pie.Axes);
    }

    [Fact]
    public void DateLabels()
    {
        var line = new PlotViewModel(PlotType.LINE, null, Days, Values).Model;
        // With DateTime x, each point's X is the DateTimeAxis double for its date.
        Assert.Equal(DateTimeAxis.ToDouble(Days[2]), ((LineSeries)line.Series.Single()).Points[2].X);
        var axis = Assert.IsType<DateTimeAxis>(line.Axes.Single());
        // The axis range is set to span the x values, from the first date to the last.
        Assert.Equal((AxisPosition.Bottom, DateTimeAxis.ToDouble(Days[0]), DateTimeAxis.ToDouble(Days[2])), (axis.Position, axis.Minimum, axis.Maximum));

        var bar = new PlotViewModel(PlotType.BAR, null, Days, Values).Model;
        Assert.IsType<BarSeries>(bar.Series.Single());
        // Bar charts turn the dates into month-day text, each part written with two digits.
        Assert.Equal(["01-02", "01-03", "01-05"], Assert.IsType<CategoryAxis>(bar.Axes.Single()).Labels);

        var pie = new PlotViewModel(PlotType.PIE, null, Days, Values).Model;
        Assert.Equal(["01-02", "01-03", "01-05"], ((PieSeries)pie.Series.Single()).Slices.Select(s => s.Label));
        Assert.Empty(pie.Axes);
    }

    [Fact]
    public void NumberLabels()
    {
        List<double> xs = [1.5, 2, 8];
        var line = new PlotViewModel(PlotType.LINE, null, xs, Values).Model;
        Assert.Equal([new DataPoint(1.5, 3), new DataPoint(2, 5), new DataPoint(8, 4)], ((LineSeries)line.Series.Single()).Points);
        var axis = Assert.IsType<LinearAxis>(line.Axes.Single());
        // With double x, points keep their real x and a LinearAxis spans 1.5 to 8.
        Assert.Equal((AxisPosition.Bottom, 1.5, 8.0), (axis.Position, axis.Minimum, axis.Maximum));

        var bar = new PlotViewModel(PlotType.BAR, null, xs, Values).Model;
        Assert.IsType<BarSeries>(bar.Series.Single());
        var labels = Assert.IsType<CategoryAxis>(bar.Axes.Single());
        // OxyPlot's BarSeries draws horizontal bars, so its category axis sits on the left; the
        // update check below confirms OxyPlot accepts this.
        Assert.Equal(AxisPosition.Left, labels.Position);
        // The labels come from ToString with the current culture, so 1.5 is compared through
        // 1.5.ToString() and the test passes under a culture that uses a decimal comma.
        Assert.Equal([1.5.ToString(), "2", "8"], labels.Labels);
        AssertOxyPlotAccepts(bar);

        var pie = new PlotViewModel(PlotType.PIE, null, xs, Values).Model;
        Assert.Equal([1.5.ToString(), "2", "8"], ((PieSeries)pie.Series.Single()).Slices.Select(s => s.Label));
        Assert.Empty(pie.Axes);

        // PlotType.NONE produces no series.
        Assert.Empty(new PlotViewModel(PlotType.NONE, null, ["a"], [1]).Model.Series);
    }

    /// <summary>
    /// OxyPlot catches errors during Update and stores them instead of throwing, so the stored
    /// exception is checked after the update.
    /// </summary>
    private static void AssertOxyPlotAccepts(PlotModel model)
    {
        ((IPlotModel)model).Update(true);
        Assert.Null(model.GetLastPlotException());
    }

    [Fact]
    public void ChangeTypeCommandMakesALineChart()
    {
        var viewModel = new PlotViewModel(PlotType.PIE, null, ["a", "b", "c"], Values);
        var raised = new List<string?>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        // From PIE, the command switches to LINE and raises only "Model", not "Type", while
        // rebuilding the series and the category axis.
        viewModel.ChangeTypeCommand.Execute(null);

        Assert.Equal(PlotType.LINE, viewModel.Type);
        Assert.Equal(["Model"], raised);
        Assert.IsType<LineSeries>(viewModel.Model.Series.Single());
        Assert.IsType<CategoryAxis>(viewModel.Model.Axes.Single());
    }
}
