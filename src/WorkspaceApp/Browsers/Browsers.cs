/*
 * Declares the embedded browser contract, its options and its loading event arguments.
 * ChromiumBrowserFactory builds a ChromiumWebBrowser from the options alone.
 */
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
    public class ChromiumLoadingStateChangedEventArgs : EventArgs
    {
        public bool IsLoading { get; set; }
    }
}

namespace Dazzle.Browsers
{
    public interface IChromiumWebBrowser
    {
        UIElement GetUIElement { get; }
        string Address { get; }
        event EventHandler<ChromiumLoadingStateChangedEventArgs> LoadingStateChanged;
        void LoadURL(string url);
        void CloseBrowser();
    }

    public class BrowserOptions
    {
        public Dictionary<string, string> additionalHeaders, CookiesForAllUrls;
        public Action<string, string> icaFileDownloadCallback;
        public bool allowWebResourceFilter, openInSystemBrowser;
    }

    public class ChromiumBrowserFactory
    {
        public IChromiumWebBrowser GetBrowser(global::Browsers.IBrowserEnvironment environment, string name, BrowserOptions options)
        {
            // The environment and name arguments are ignored; only the options reach the browser.
            return new ChromiumWebBrowser(options);
        }
    }
}
