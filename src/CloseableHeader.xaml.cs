using System.Windows;
using System.Windows.Controls;

namespace KioskBrowser2
{
    /// <summary>
    /// Interaction logic for CloseableHeader.xaml
    /// </summary>
    public partial class CloseableHeader : UserControl
    {
        /// <summary>
        /// Builds the close button and title label declared in CloseableHeader.xaml.
        /// </summary>
        public CloseableHeader()
        {
            InitializeComponent();
        }
    }
}
