// Stand-in for the WPF behaviors library (Microsoft.Xaml.Behaviors.Wpf), which is not served here:
// it holds the library's namespace and the one type the suite constructs, and plays nothing.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
