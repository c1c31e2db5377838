using CefSharp;

namespace KioskBrowser2
{
    class MenuHandler : IContextMenuHandler
    {
        void IContextMenuHandler.OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            // An empty menu model makes the engine show no context menu.
            model.Clear();
        }
    }
}
