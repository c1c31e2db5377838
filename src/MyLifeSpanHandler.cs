using System;
using CefSharp;

namespace KioskBrowser2
{
    class MyLifeSpanHandler : ILifeSpanHandler
    {
        /// <summary>
        /// Raised with the address of each page that a page asks to open in a new window.
        /// </summary>
        public event Action<string> OpenNewPage;

        bool ILifeSpanHandler.OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
        {
            OpenNewPage?.Invoke(targetUrl);
            // Returning true cancels the engine's own popup window; the page opens in a new tab instead.
            newBrowser = null;
            return true;
        }
    }
}
