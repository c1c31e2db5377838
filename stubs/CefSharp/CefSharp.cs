// Stand-in for CefSharp.Wpf, which the NuGet registry here does not serve: no engine runs and
// nothing is rendered. It holds only the members KioskBrowser2 uses, under CefSharp's own names.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace CefSharp
{
    public interface IWebBrowser { }
    public interface IBrowser { }
    public interface IFrame { }
    public interface IPopupFeatures { }
    public interface IWindowInfo { }
    public interface IBrowserSettings { }
    public interface IContextMenuParams { }
    public interface IRequestHandler { }
    public enum CefFileDialogMode { Open }
    public enum WindowOpenDisposition { NewPopup }

    public interface IFileDialogCallback : IDisposable
    {
        void Cancel();
    }

    public interface IDialogHandler
    {
        bool OnFileDialog(IWebBrowser browserControl, IBrowser browser, CefFileDialogMode mode, string title, string defaultFilePath, List<string> acceptFilters, int selectedAcceptFilter, IFileDialogCallback callback);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
    }

    public interface IMenuModel
    {
        bool Clear();
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
    }

    public static class WebBrowserExtensions
    {
        /// <summary>
        /// No engine runs here, so this shows nothing.
        /// </summary>
        public static void ShowDevTools(this IWebBrowser browser) { }
    }
}

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public string Address { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public IDialogHandler DialogHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }

        /// <summary>
        /// The engine raises this; the stand-in never does.
        /// </summary>
        public event DependencyPropertyChangedEventHandler TitleChanged;
    }
}
