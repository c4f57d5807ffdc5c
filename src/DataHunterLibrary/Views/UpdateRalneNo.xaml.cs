/*
 * Dialog window that binds to itself. The constructor sets DataContext to this, so XAML bindings
 * read Message and LinkUrl, whose setters raise PropertyChanged only when the value actually
 * changes. The OK and close buttons set DialogResult to true or false and close the window, and
 * the link button hands LinkUrl to the shell.
 */
using System.Diagnostics;
using System.Windows;
using System.ComponentModel;

namespace DataHunterLibrary.Views
{
    public partial class UpdateRalneNo : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public UpdateRalneNo()
        {
            InitializeComponent();
            this.DataContext = this;
        }

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private string _message = string.Empty;
        public string Message
        {
            get { return _message; }
            set
            {
                if (_message != value)
                {
                    _message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        private string _linkUrl = string.Empty;
        public string LinkUrl
        {
            get { return _linkUrl; }
            set
            {
                if (_linkUrl != value)
                {
                    _linkUrl = value;
                    OnPropertyChanged("LinkUrl");
                }
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult can only be set when the window was opened with ShowDialog, otherwise
            // WPF throws InvalidOperationException. When it is set, ShowDialog returns this value
            // to the caller.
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
            // starting it as an executable path.
            Process.Start(new ProcessStartInfo { FileName = LinkUrl, UseShellExecute = true });
        }
    }
}
