/*
 * Connection states of an arcade machine, including two pending in-between states.
 */
namespace Zendenix.Demo.Xhibit.Models
{
    public enum ArcadeMachineState
    {
        Disconnected,
        DisconnectPending,
        Connected,
        ConnectPending
    }
}
