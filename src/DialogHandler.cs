using System.Collections.Generic;
using CefSharp;

namespace KioskBrowser2
{
    class DialogHandler : IDialogHandler
    {
        bool IDialogHandler.OnFileDialog(IWebBrowser browserControl, IBrowser browser, CefFileDialogMode mode, string title, string defaultFilePath, List<string> acceptFilters, int selectedAcceptFilter, IFileDialogCallback callback)
        {
            // Returning true marks the dialog as handled, so none appears.
            return true;
        }
    }
}
