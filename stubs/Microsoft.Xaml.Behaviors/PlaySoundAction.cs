// Stand-in for the package Microsoft.Xaml.Behaviors.Wpf, which the package registry here does not
// serve. The project only creates a PlaySoundAction to make the library load, so the class is empty.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
