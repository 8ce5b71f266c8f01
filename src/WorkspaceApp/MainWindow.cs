/*
 * Main takes the portal URL from the first argument and passes this window to a new
 * CustomPortalController. It then runs the WPF application and closes the controller's browser
 * when the window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CustomPortal;
using Dazzle.Model;

namespace WorkspaceApp
{
    public class MainWindow : Window, IHostIndexControls
    {
        private readonly Grid appGroup = new Grid();

        public View CurrentView
        {
            // Any content other than appGroup, including null, reads as CUSTOMPORTAL.
            get { return Content == appGroup ? View.HOME : View.CUSTOMPORTAL; }
            // Choosing CUSTOMPORTAL just empties the window's content.
            set { Content = value == View.HOME ? appGroup : null; }
        }

        public void InitialiseViewProperties(UIElement element, Visibility visibility, bool focus)
        {
            element.Visibility = visibility;
            if (focus)
            {
                element.Focus();
            }
        }

        public void AddElementToGrid(UIElement element, Grids grid)
        {
            // The grid argument is ignored; every element goes into appGroup.
            appGroup.Children.Add(element);
        }

        public void UpdateCustomPortalUrl(string url)
        {
            // The portal URL is shown only as the window title.
            Title = url;
        }

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                MessageBox.Show("Usage: WorkspaceApp <portal URL>");
                return;
            }
            MainWindow window = new MainWindow();
            CustomPortalController controller = new CustomPortalController(window, args[0], null);
            window.Closed += (sender, e) => controller.CloseBrowser();
            new Application().Run(window);
        }
    }
}
