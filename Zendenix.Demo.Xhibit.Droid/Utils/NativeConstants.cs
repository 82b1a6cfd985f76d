/*
 * Holds fixed strings for a car-key update notification channel (id, name, description) and a
 * "count" key.
 */
namespace Zendenix.Demo.Xhibit.Droid.Utils
{
    public static class NativeConstants 
    {
        public const string CHANNEL_ID = "car_key_channel";
        public const string CHANNEL_NAME = "Car Key Updates";
        public const string CHANNEL_DESCRIPTION = "Receive notifications when your car keys are updated.";
        /// <summary>
        /// Unlike the consts above, this static readonly field is read at run time instead of being
        /// compiled into callers, and is visible only within this assembly.
        /// </summary>
        internal static readonly string COUNT_KEY = "count";
    }
}
