// Stand-in for the outside library TreeListViewControl, which can't be had here: only the type that the suite's
// preloader constructs, to load this assembly.
namespace TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
