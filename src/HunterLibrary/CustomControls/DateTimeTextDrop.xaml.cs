/*
 * Drop-down date and time picker. Value is the bound result, while TempDate and TempTime hold the
 * pending date and time shown inside the drop-down. Loading the control and checking DropToggle
 * both copy Value into the temps. OK joins the temps back into Value and closes the drop-down,
 * while Cancel only closes it, so unconfirmed edits are overwritten from Value the next time it
 * opens.
 */
using System.Windows;
using System.Windows.Controls;

namespace HunterLibrary.CustomControls
{
    public partial class DateTimeTextDrop : UserControl
    {
        #region 依赖属性（可选：直接绑定目标属性）
        /// <summary>
        /// Binds two-way by default, so a binding on Value writes the confirmed date and time back
        /// to its source without setting Mode.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                nameof(Value), typeof(DateTime), typeof(DateTimeTextDrop),
                new FrameworkPropertyMetadata(
                    DateTime.Now,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public DateTime Value { get => (DateTime)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        #endregion

        // 视图内部绑定的两个“临时值”
        public static readonly DependencyProperty TempDateProperty =
            DependencyProperty.Register(
                nameof(TempDate), typeof(DateTime), typeof(DateTimeTextDrop),
                new PropertyMetadata(DateTime.Today));
        public DateTime TempDate
        {
            get => (DateTime)GetValue(TempDateProperty);
            set => SetValue(TempDateProperty, value);
        }

        public static readonly DependencyProperty TempTimeProperty =
            DependencyProperty.Register(
                nameof(TempTime), typeof(DateTime?), typeof(DateTimeTextDrop));
        public DateTime? TempTime
        {
            get => (DateTime?)GetValue(TempTimeProperty);
            set => SetValue(TempTimeProperty, value);
        }

        #region 构造

        public DateTimeTextDrop()
        {
            InitializeComponent();

            Loaded += (s, e) => SyncTempFromValue();
            DropToggle.Checked += (s, e) => SyncTempFromValue();
        }
        #endregion

        #region 视图 → 目标（按钮）
        /// <summary>Value ⇀ TempDate &amp; TempTime</summary>
        private void SyncTempFromValue()
        {
            DateTime value = Value;          // 直接拿依赖属性

            TempDate = value.Date;
            // Seconds are kept but milliseconds are dropped. For example, a Value at 14:30:15.750
            // gives a TempTime of 14:30:15 on the first day of year 1, and only its TimeOfDay is
            // used later.
            TempTime = new DateTime(1, 1, 1,
                                    value.Hour, value.Minute, value.Second);
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // 1) 先取出日期部分和时间部分（如果用户没有选，就给默认值）
            DateTime dateOnly = TempDate.Date;                          // 日期
            // A null TempTime counts as midnight. With a TempTime of 09:05, the chosen day at
            // 00:00 plus 09:05 gives that day at 09:05.
            TimeSpan timeOnly = TempTime?.TimeOfDay ?? TimeSpan.Zero;   // 时间

            // 2) 组合成一个新的 DateTime —— 走 DateTime.operator+，Value 必定属于 DateTime 类型
            Value = dateOnly + timeOnly;

            // 3) 收起弹窗
            DropToggle.IsChecked = false;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // 直接收起，临时绑定值保持上次的值
            DropToggle.IsChecked = false;
        }
        #endregion
    }
}
