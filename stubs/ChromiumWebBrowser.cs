// Stand-in for the embedded Chromium browser: it renders nothing.
using System;
using System.IO;
using System.Windows;
using Dazzle.Browsers.CustomEventHandler;

namespace Dazzle.Browsers
{
    public class ChromiumWebBrowser : IChromiumWebBrowser
    {
        private readonly BrowserOptions options;

        public ChromiumWebBrowser(BrowserOptions options)
        {
            this.options = options;
        }

        public UIElement GetUIElement { get; } = new UIElement();
        public string Address { get; private set; }
        public event EventHandler<ChromiumLoadingStateChangedEventArgs> LoadingStateChanged;

        public void LoadURL(string url)
        {
            Address = url;
            if (url.EndsWith(".ica") && File.Exists(url))
            {
                options.icaFileDownloadCallback(File.ReadAllText(url), url);
            }
            LoadingStateChanged?.Invoke(this, new ChromiumLoadingStateChangedEventArgs { IsLoading = false });
        }

        public void CloseBrowser()
        {
            Address = null;
        }
    }
}
