using System;
using System.Collections.Generic;
using System.Windows;
using Dazzle.Browsers.CustomEventHandler;

namespace Browsers
{
    public interface IBrowserEnvironment
    {
    }
}

namespace Dazzle.Browsers.CustomEventHandler
{
    public class GalretiaLoadingStateChangedEventArgs : EventArgs
    {
        public bool IsLoading { get; set; }
    }
}

namespace Dazzle.Browsers
{
    public interface IGalretiaWebBrowser
    {
        UIElement GetUIElement { get; }
        string Address { get; }
        event EventHandler<GalretiaLoadingStateChangedEventArgs> LoadingStateChanged;
        void LoadURL(string url);
        void CloseBrowser();
    }

    public class BrowserOptions
    {
        public Dictionary<string, string> additionalHeaders, CookiesForAllUrls;
        public Action<string, string> icaFileDownloadCallback;
        public bool allowWebResourceFilter, openInSystemBrowser;
    }

    public class GALRETIABrowserFactory
    {
        public IGalretiaWebBrowser GetBrowser(global::Browsers.IBrowserEnvironment environment, string name, BrowserOptions options)
        {
            return new GalretiaWebBrowser(options);
        }
    }
}
