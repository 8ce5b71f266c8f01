/*
 * Names the views and grids, and the host-window contract used to switch views, show or focus
 * elements, add them and report the URL.
 */
using System.Windows;

namespace Dazzle.Model
{
    public enum View
    {
        HOME,
        CUSTOMPORTAL
    }

    public enum Grids
    {
        AppGroup
    }

    public interface IHostIndexControls
    {
        View CurrentView { get; set; }
        void InitialiseViewProperties(UIElement element, Visibility visibility, bool focus);
        void AddElementToGrid(UIElement element, Grids grid);
        void UpdateCustomPortalUrl(string url);
    }
}
