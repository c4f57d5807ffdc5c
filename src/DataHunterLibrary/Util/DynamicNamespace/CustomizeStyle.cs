/*
 * Derives a new WPF Style that is based on an existing one and carries copies of its setters, then
 * sets black foreground and bold font weight on it. The dictionary argument is not read.
 */
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;

namespace DataHunterLibrary.Util.DynamicNamespace
{
    public class CustomizeStyle
    {
        public Style Process(Dictionary<string, object> main, Style originalStyle)
        {
            // With the original as BasedOn, the triggers and setters it defines still apply
            // underneath the derived style.
            var customizeStyle = new Style(originalStyle.TargetType, originalStyle);

            // 复制原样式的所有Setter
            foreach (var setter in originalStyle.Setters)
            {
                // Setters are already inherited through BasedOn, and copying them as new Setters
                // lets UpdateOrAddSetter override them locally without touching the original.
                customizeStyle.Setters.Add(setter is Setter s ? new Setter(s.Property, s.Value, s.TargetName) : setter);
            }

            // 更新或添加新的Setter
            UpdateOrAddSetter(customizeStyle, Control.ForegroundProperty, Brushes.Black);
            UpdateOrAddSetter(customizeStyle, Control.FontWeightProperty, FontWeights.Bold);

            return customizeStyle;
        }


        private void UpdateOrAddSetter(Style style, DependencyProperty property, object value)
        {
            // Matches only Setter entries for the same property. The first match is overwritten in
            // place, otherwise a new setter is added, so this method never leaves two setters of
            // its own for one property.
            var existingSetter = style.Setters.OfType<Setter>().FirstOrDefault(s => s.Property == property);
            if (existingSetter != null)
            {
                existingSetter.Value = value;
            }
            else
            {
                style.Setters.Add(new Setter(property, value));
            }
        }


    }
}
