// Stand-in for the CAD host's UI API (the host is not available here): only the members the suite
// calls.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}

namespace Autodesk.Revit.UI
{
    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        public System.Windows.FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; }
    }

    public enum DockPosition
    {
        Top,
        Left,
        Right,
        Bottom,
        Floating,
        Tabbed
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public Rectangle FloatingRectangle { get; private set; }

        public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
    }
}

namespace Autodesk.Revit.DB
{
    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }
}
