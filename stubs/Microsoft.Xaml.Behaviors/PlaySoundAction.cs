// Stand-in for the Microsoft.Xaml.Behaviors package, which no registry here serves: only what this
// add-in uses (the preloader constructs this class).
namespace Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction
{
}
