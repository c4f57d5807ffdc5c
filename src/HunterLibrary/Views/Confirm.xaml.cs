using HunterLibrary.Views;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;

namespace HunterLibrary.Views
{
    public partial class Confirm : Window, INotifyPropertyChanged
    {
        public string Message
        {
            get => _message;
            set
            {
                if (_message != value)
                {
                    _message = value;
                    OnPropertyChanged(nameof(Message));
                }
            }
        }
        public string LinkUrl
        {
            get => _linkUrl;
            set
            {
                if (_linkUrl != value)
                {
                    _linkUrl = value;
                    OnPropertyChanged(nameof(LinkUrl));
                }
            }
        }
        string _message = string.Empty;
        string _linkUrl = string.Empty;
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public Confirm()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against this window, so Message and LinkUrl are bound
            // directly.
            DataContext = this;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog returns this value to the caller, and setting DialogResult requires the
            // window to have been opened with ShowDialog.
            this.DialogResult = false;
            this.Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        private void btnLink_Click(object sender, RoutedEventArgs e)
        {
            // UseShellExecute lets the shell open LinkUrl with its default handler instead of
            // running it as an executable path.
            var psi = new ProcessStartInfo
            {
                FileName = LinkUrl,
                UseShellExecute = true
            };
            Process.Start(psi); // 使用系统默认浏览器打开
        }
    }
}
