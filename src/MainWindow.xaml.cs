/*
 * Shows web pages in tabs of a WPF tab control, each tab holding its own Chromium browser with
 * file dialogs, requests and menus handled by separate handler objects. One lifespan handler is
 * shared by all browsers; its OpenNewPage event comes back through OnOpenNewPage, which opens the
 * address in a new closable tab.
 */
using System;
using System.Windows;
using System.ComponentModel;
using CefSharp;
using CefSharp.Wpf;
using System.Windows.Controls;

namespace KioskBrowser2
{
    public partial class MainWindow : Window
    {
        private MyLifeSpanHandler myHandler;

        public MainWindow()
        {
            this.Closing += new CancelEventHandler(MainWindow_Closing);
            // The handler is created and subscribed before the first tab exists, so the first
            // browser already gets it.
            myHandler = new MyLifeSpanHandler();
            myHandler.OpenNewPage += OnOpenNewPage;
            InitializeComponent();
            // Passing false makes the starting tab a plain TabItem rather than a ClosableTab.
            OpenNewTab("https://www.youtube.com/watch?v=fAanHgFeM_M#t=2m07s", false);
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e) { }

        private void OpenNewTab(string address, bool closable)
        {
            TabItem theTabItem = new TabItem();
            if (closable) theTabItem = new ClosableTab();

            ChromiumWebBrowser Browser = new ChromiumWebBrowser();
            Browser.Address = address;
            Browser.LifeSpanHandler = myHandler;
            Browser.RequestHandler = new RequestHandler2();
            Browser.DialogHandler = new DialogHandler();
            Browser.MenuHandler = new MenuHandler();

            // theTabItem is typed as TabItem, so the cast is needed to reach Title on a closable
            // tab.
            if (closable) Browser.TitleChanged += (s, e) => (theTabItem as ClosableTab).Title = e.NewValue.ToString();
            else Browser.TitleChanged += (s, e) => theTabItem.Header = e.NewValue.ToString();

            theTabItem.Content = Browser;

            tabControl1.Items.Add(theTabItem);
            theTabItem.Focus();

            Browser.Initialized += Browser_Initialized;
        }

        private void Browser_Initialized(object sender, EventArgs e)
        {
            ((ChromiumWebBrowser)sender).ShowDevTools();
        }

        private void OnOpenNewPage(string address)
        {
            // Dispatcher.Invoke runs OpenNewTab synchronously on the window's thread, which owns
            // the tab control it adds to.
            this.Dispatcher.Invoke(() => OpenNewTab(address, true));
        }
    }
}
