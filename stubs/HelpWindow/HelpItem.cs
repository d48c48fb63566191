// Stand-in for the outside library HelpWindow, which can't be had here: only the type that the suite's
// preloader constructs, to load this assembly.
namespace HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
