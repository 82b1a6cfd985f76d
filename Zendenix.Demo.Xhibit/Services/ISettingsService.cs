/*
 * Settings with getters and setters for the last registration id, synchronization time and open
 * tab.
 */
using System;

namespace Zendenix.Demo.Xhibit.Services
{
    public interface ISettingsService
    {
        string LastRegistrationId { get; set; }
        DateTime LastSynchronizationDateTime { get; set; }
        string LastOpenTab { get; set; }
    }
}
