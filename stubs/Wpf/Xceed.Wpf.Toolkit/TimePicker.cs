// Plain stand-in for Extended.Wpf.Toolkit's TimePicker, which no registry here serves: a control
// that holds the picked time (Value, bound two-way by default) and its display format.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit;

public enum DateTimeFormat
{
    FullDateTime,
    LongDate,
    LongTime,
    ShortDate,
    ShortTime,
    Custom,
}

public class TimePicker : Control
{
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value), typeof(DateTime?), typeof(TimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty FormatProperty =
        DependencyProperty.Register(nameof(Format), typeof(DateTimeFormat), typeof(TimePicker), new PropertyMetadata(DateTimeFormat.ShortTime));

    public DateTime? Value
    {
        get => (DateTime?)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public DateTimeFormat Format
    {
        get => (DateTimeFormat)GetValue(FormatProperty);
        set => SetValue(FormatProperty, value);
    }
}
