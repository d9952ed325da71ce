// Stand-in for PlaySoundAction of the Microsoft.Xaml.Behaviors library, which no registry serves
// here: only the constructor, which Preloader.Load calls to load the library early.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
