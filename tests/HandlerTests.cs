/*
 * Unit tests call the browser's handlers directly through their engine interfaces, passing null
 * for the engine objects, and watch the results through small recording fakes. Each fake sets a
 * public flag when the handler calls it, and each test checks those flags after a single handler
 * call.
 */
using CefSharp;
using KioskBrowser2;
using Xunit;

public class HandlerTests
{
    /// <summary>
    /// Records whether the context menu handler emptied the menu model.
    /// </summary>
    class MenuModel : IMenuModel
    {
        public bool Cleared;

        public bool Clear()
        {
            Cleared = true;
            return true;
        }
    }

    /// <summary>
    /// Records Cancel and Dispose separately, so the test can tell that the callback was both
    /// cancelled and released.
    /// </summary>
    class FileDialogCallback : IFileDialogCallback
    {
        public bool Cancelled;
        public bool Disposed;

        public void Cancel()
        {
            Cancelled = true;
        }

        public void Dispose()
        {
            Disposed = true;
        }
    }

    [Fact]
    public void FileDialogIsHandledAndCancelledSoNoneAppears()
    {
        IDialogHandler handler = new DialogHandler();
        FileDialogCallback callback = new FileDialogCallback();
        Assert.True(handler.OnFileDialog(null, null, CefFileDialogMode.Open, "Open", "", null, 0, callback));
        Assert.True(callback.Cancelled);
        Assert.True(callback.Disposed);
    }

    [Fact]
    public void PopupOpensAsNewPageAndIsCancelled()
    {
        MyLifeSpanHandler handler = new MyLifeSpanHandler();
        string opened = null;
        // Captures the address raised through OpenNewPage so it can be compared with the target
        // address passed in.
        handler.OpenNewPage += s => opened = s;
        bool noJavascriptAccess = false;
        IWebBrowser newBrowser;
        Assert.True(((ILifeSpanHandler)handler).OnBeforePopup(null, null, null, "https://example.org/", "", WindowOpenDisposition.NewPopup, true, null, null, null, ref noJavascriptAccess, out newBrowser));
        Assert.Equal("https://example.org/", opened);
        // No new browser comes back, because the popup is cancelled and the page opens in a tab
        // instead.
        Assert.Null(newBrowser);
    }

    [Fact]
    public void ContextMenuIsCleared()
    {
        MenuModel model = new MenuModel();
        ((IContextMenuHandler)new MenuHandler()).OnBeforeContextMenu(null, null, null, null, model);
        Assert.True(model.Cleared);
    }
}
