using CefSharp;

namespace KioskBrowser2
{
    /// <summary>
    /// Changes no request, so the engine's own request handling stays.
    /// </summary>
    class RequestHandler2 : IRequestHandler
    {
    }
}
