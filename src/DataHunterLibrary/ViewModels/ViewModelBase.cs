/*
 * Base for view models: OnPropertyChanged raises PropertyChanged by property name, and subclasses
 * share a static NLog logger, a resource manager for this assembly's Resources strings and the
 * current thread's UI culture.
 */
using NLog;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace DataHunterLibrary.ViewModels;

public abstract class ViewModelBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected static readonly Logger Logger = LogManager.GetCurrentClassLogger();
    protected ResourceManager ResourceManager = new ResourceManager("DataHunterLibrary.Properties.Resources", typeof(ViewModelBase).Assembly);
    public CultureInfo CurrentUICulture => Thread.CurrentThread.CurrentUICulture;
    public void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
