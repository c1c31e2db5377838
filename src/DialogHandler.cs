using System.Collections.Generic;
using CefSharp;

namespace KioskBrowser2
{
    class DialogHandler : IDialogHandler
    {
        bool IDialogHandler.OnFileDialog(IWebBrowser browserControl, IBrowser browser, CefFileDialogMode mode, string title, string defaultFilePath, List<string> acceptFilters, int selectedAcceptFilter, IFileDialogCallback callback)
        {
            // Cancelling ends the page's request and releases the callback; returning true marks the
            // dialog as handled, so none appears.
            using (callback)
            {
                callback.Cancel();
            }
            return true;
        }
    }
}
