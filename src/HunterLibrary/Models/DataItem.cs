/*
 * Bindable key/value row with IsOpen and Display flags, notifying through
 * ViewModelBase.OnPropertyChanged.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.Models
{
    public class DataItem : ViewModelBase
    {
        private string _key;

        private string _value;

        private bool _isOpen;

        private bool _display = true;

        public string Key
        {
            get { return _key; }
            set
            {
                // Key, Value and IsOpen raise a notification on every assignment, even for an
                // unchanged value. Display starts true and notifies only on a real change.
                _key = value;
                OnPropertyChanged("Key");
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                _isOpen = value;
                OnPropertyChanged("IsOpen");
            }
        }
        public bool Display
        {
            get { return _display; }
            set
            {
                if (_display != value)
                {
                    _display = value;
                    OnPropertyChanged("Display");
                }
            }
        }
    }
}
