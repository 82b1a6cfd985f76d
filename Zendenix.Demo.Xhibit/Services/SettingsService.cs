/*
 * Persists three settings through Xamarin.Essentials Preferences, reading and writing storage on
 * every property access with no caching. A missing key yields the default: an empty string for the
 * registration id and the last open tab, and DateTime.MinValue for the last synchronization time.
 * NavigationService treats an empty LastOpenTab as no saved tab.
 */
using System;
using Xamarin.Essentials;

namespace Zendenix.Demo.Xhibit.Services
{
    public class SettingsService : ISettingsService
    {
        private const string LastRegistrationIdKey = "last_registration";
        private static readonly string LastRegistrationIdDefault = "";
        public string LastRegistrationId
        {
            get => Preferences.Get(LastRegistrationIdKey, LastRegistrationIdDefault);
            set => Preferences.Set(LastRegistrationIdKey, value);
        }


        private const string LastSynchronizationDateTimeKey = "last_sync";
        private static readonly DateTime LastSynchronizationDateTimeDefault = DateTime.MinValue;
        public DateTime LastSynchronizationDateTime
        {
            get => Preferences.Get(LastSynchronizationDateTimeKey, LastSynchronizationDateTimeDefault);
            set => Preferences.Set(LastSynchronizationDateTimeKey, value);
        }

        private const string LastOpenTabKey = "last_tab";
        private static readonly string LastOpenTabDefault = "";
        public string LastOpenTab
        {
            get => Preferences.Get(LastOpenTabKey, LastOpenTabDefault);
            set => Preferences.Set(LastOpenTabKey, value);
        }
        
    }
}
