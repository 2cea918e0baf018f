// Replaces the XAML behaviours package, which the registry does not serve: the sound action that the preloader creates.
namespace GarsaZo.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
