// Plain stand-in for FontAwesome.Sharp (a renderer of icon glyphs), which no registry here serves:
// an image element that carries the icon it should show, and the icons DataHunterLibrary names.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.awesome.incremented/wpf/xaml/fontawesome.sharp", "FontAwesome.Sharp")]

namespace FontAwesome.Sharp;

public enum IconChar
{
    None,
    ArrowsRotate,
    Rotate,
    Forward,
    CirclePause,
    CirclePlay,
}

public class IconImage : Image
{
    public static readonly DependencyProperty IconProperty =
        DependencyProperty.Register(nameof(Icon), typeof(IconChar), typeof(IconImage), new PropertyMetadata(IconChar.None));

    public IconChar Icon
    {
        get => (IconChar)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }
}
