/*
 * Keeps one shared UI culture for the app, serves resource strings for that culture through an
 * indexer and picks a font to match its language. Setting CurrentUICulture also sets the thread's
 * UI culture and raises change notices, so bindings to the culture, the font and the indexed
 * strings all refresh.
 */
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
namespace HunterLibrary.Util
{
    public class CultureManager : INotifyPropertyChanged
    {
        private static CultureManager instance;

        private CultureInfo currentUICulture;

        public event PropertyChangedEventHandler PropertyChanged;

        private CultureManager()
        {
            CurrentUICulture = CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// Created lazily on first access, starting from the thread's current UI culture.
        /// </summary>
        public static CultureManager Instance => instance ?? (instance = new CultureManager());

        public CultureInfo CurrentUICulture
        {
            get
            {
                return currentUICulture;
            }
            set
            {
                // An equal culture returns at once, so no change notices fire.
                if (object.Equals(currentUICulture, value)) return;
                Thread.CurrentThread.CurrentUICulture = value;
                currentUICulture = value;
                OnPropertyChanged("CurrentUICulture");
                OnPropertyChanged("FontFamily");
                // "Item[]" is the property name WPF bindings watch for indexer changes, so every
                // bound this[key] string is read again in the new culture.
                OnPropertyChanged("Item[]");
            }
        }

        public string this[string key]
        {
            get
            {
                return DataHunterLibrary.Properties.Resources.ResourceManager.GetString(key, CurrentUICulture);
            }
        }

        public string FontFamily
        {
            get
            {
                // Chosen by language only: zh-CN and zh-TW both give Microsoft YaHei, ja-JP gives
                // Meiryo, and en-US or any other language gives Montserrat.
                switch (CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "zh":
                        return "Microsoft YaHei";
                    case "ja":
                        return "Meiryo";
                    default:
                        return "Montserrat";
                }
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
