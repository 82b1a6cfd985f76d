/*
 * Kinds of arcade command; every member except Unknown has a matching MessageType string.
 */
namespace Zendenix.Demo.Xhibit.Models
{
    public enum ArcadeCommandType
    {
        Unknown,
        Identification,
        Polling,
        Balance,
        Log,
        Connect,
        Disconnect,
        Debit,
        Querylog
    }
}
