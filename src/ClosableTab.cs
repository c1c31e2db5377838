using System.Windows.Controls;

namespace KioskBrowser2
{
    /// <summary>
    /// A tab whose header shows the page's title and a button that closes the tab.
    /// </summary>
    class ClosableTab : TabItem
    {
        public ClosableTab()
        {
            CloseableHeader header = new CloseableHeader();
            header.button_close.Click += (s, e) => ((TabControl)Parent).Items.Remove(this);
            Header = header;
        }

        public string Title
        {
            set { ((CloseableHeader)Header).label_TabTitle.Content = value; }
        }
    }
}
