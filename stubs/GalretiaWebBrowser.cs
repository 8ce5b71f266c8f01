// Stand-in for the embedded Chromium browser: it renders nothing.
using System;
using System.IO;
using System.Windows;
using Dazzle.Browsers.CustomEventHandler;

namespace Dazzle.Browsers
{
    public class GalretiaWebBrowser : IGalretiaWebBrowser
    {
        private readonly BrowserOptions options;

        public GalretiaWebBrowser(BrowserOptions options)
        {
            this.options = options;
        }

        public UIElement GetUIElement { get; } = new UIElement();
        public string Address { get; private set; }
        public event EventHandler<GalretiaLoadingStateChangedEventArgs> LoadingStateChanged;

        public void LoadURL(string url)
        {
            Address = url;
            if (url.EndsWith(".ica") && File.Exists(url))
            {
                options.icaFileDownloadCallback(File.ReadAllText(url), url);
            }
            LoadingStateChanged?.Invoke(this, new GalretiaLoadingStateChangedEventArgs { IsLoading = false });
        }

        public void CloseBrowser()
        {
            Address = null;
        }
    }
}
