/*
 * Arcade connection status in the view-model layer, from offline through connected.
 */
namespace Zendenix.Demo.Xhibit.ViewModels
{
    public enum ArcadeConnectionState
    {
        Offline,
        CanConnect,
        Connected
    }
}
