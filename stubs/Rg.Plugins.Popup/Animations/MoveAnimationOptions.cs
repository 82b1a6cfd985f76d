// Stands in for Rg.Plugins.Popup's MoveAnimationOptions: where a popup comes in from and goes out to.
// Only Center (no move) is used by the app, so only Center is here.
namespace Rg.Plugins.Popup.Animations
{
    public enum MoveAnimationOptions
    {
        Center
    }
}
