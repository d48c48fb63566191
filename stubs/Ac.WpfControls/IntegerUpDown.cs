// Stand-in for the outside library Ac.WpfControls, which can't be had here: only the type that the suite's
// preloader constructs, to load this assembly.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
