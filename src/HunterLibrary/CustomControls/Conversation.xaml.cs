/*
 * Code-behind for the Conversation control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace HunterLibrary.CustomControls
{
    public partial class Conversation : UserControl
    {
        public Conversation()
        {
            InitializeComponent();
        }
    }
}
