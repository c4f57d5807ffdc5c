/*
 * Window that shows a plot. Each of the three constructors loads the XAML and sets as DataContext
 * a PlotViewModel built from the plot type, title and data lists. The constructors differ only in
 * the element type of yAxis: string, DateTime or double. A button opens a popup of plot types, and
 * picking one writes the new type into the view model, calls CreateModel and closes the popup.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using DataHunterLibrary.ViewModels;

namespace DataHunterLibrary.Views
{
    public partial class PlotView : Window
    {
        public PlotView(PlotType type, string title, List<string> yAxis, List<double> xAxis)
        {
            InitializeComponent();
            this.DataContext = new PlotViewModel(type, title, yAxis, xAxis);
        }

        public PlotView(PlotType type, string title, List<DateTime> yAxis, List<double> xAxis)
        {
            InitializeComponent();
            this.DataContext = new PlotViewModel(type, title, yAxis, xAxis);
        }
        public PlotView(PlotType type, string title, List<double> yAxis, List<double> xAxis)
        {
            InitializeComponent();
            this.DataContext = new PlotViewModel(type, title, yAxis, xAxis);
        }
        private void PlotTypeSwitch_Click(object sender, RoutedEventArgs e)
        {
            // The popup is made as wide as the button as rendered. ActualWidth is only known after
            // layout, so it is read at click time rather than in the constructor.
            this.PlotTypeSwitch_Popup.Width = this.PlotTypeSwitch_Button.ActualWidth;
            this.PlotTypeSwitch_Popup.IsOpen = true;
        }
        private void PlotTypeChanged_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                PlotViewModel viewModel = this.DataContext as PlotViewModel;
                if (viewModel != null)
                {
                    // Each option button's Tag must hold the text of a PlotType member name or
                    // numeric value. Enum.Parse throws on any other text, and a null Tag throws
                    // even before the parse.
                    viewModel.Type = (PlotType)Enum.Parse(typeof(PlotType), button.Tag.ToString());
                    viewModel.CreateModel();
                    this.PlotTypeSwitch_Popup.IsOpen = false;
                }
            }
        }
    }
}
