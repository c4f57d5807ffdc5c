/*
 * Checkable weekday entry with a Week number, a DayName and an IsChecked flag.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace HunterLibrary.Models
{
    public class DayOfWeekModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Week and DayName are plain auto-properties, so changing them after binding does not
        /// refresh the view. Only IsChecked notifies, and it does so on every assignment.
        /// </summary>
        public int Week { get; set; }

        public string DayName { get; set; } = string.Empty;
        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }
        // 实现 INotifyPropertyChanged 接口
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
