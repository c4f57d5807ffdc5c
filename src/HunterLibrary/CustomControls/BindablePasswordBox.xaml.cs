/*
 * User control that wraps a PasswordBox so its contents can be bound through a SecureString
 * dependency property. Typing raises PasswordChanged, which copies SecurePassword into Password.
 * UpdatePasswordBox goes the other way: it converts a SecureString to plain text to fill the box,
 * detaching the handler first so that write does not echo back into Password.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Controls;

namespace HunterLibrary.CustomControls
{
    public partial class BindablePasswordBox : UserControl
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(SecureString), typeof(BindablePasswordBox));

        public SecureString Password
        {
            get { return (SecureString)GetValue(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }
        public void UpdatePasswordBox(SecureString secureString)
        {
            if (txtPassword.SecurePassword != secureString)
            {
                txtPassword.PasswordChanged -= OnPasswordChanged; // 暂时停止事件监听
                txtPassword.Password = ToUnsecureString(secureString);
                txtPassword.PasswordChanged += OnPasswordChanged; // 重新启用事件监听
            }
        }

        private string ToUnsecureString(SecureString secureString)
        {
            // A null SecureString yields an empty string, which clears the box.
            if (secureString == null)
                return string.Empty;

            IntPtr unmanagedString = IntPtr.Zero;
            try
            {
                // The SecureString is copied into unmanaged memory as UTF-16. The finally block
                // zeroes and frees that buffer even if the copy throws, while the returned managed
                // string remains an ordinary string.
                unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(secureString);
                return Marshal.PtrToStringUni(unmanagedString);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
            }
        }
        public BindablePasswordBox()
        {
            InitializeComponent();
            txtPassword.PasswordChanged += OnPasswordChanged; // 订阅 PasswordChanged 事件
        }
        private void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            this.Password = txtPassword.SecurePassword; // 更新 Password 属性以维护绑定关系
        }
    }
}
