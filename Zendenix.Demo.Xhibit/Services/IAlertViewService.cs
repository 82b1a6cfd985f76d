/*
 * Shows an alert with one button and an optional Action, or with two buttons and an optional bool
 * callback.
 */
using System;

namespace Zendenix.Demo.Xhibit.Services
{
    public interface IAlertViewService
    {
        void DisplayAlert(string title, string message, string cancel,
                          Action handler = null);
        void DisplayAlert(string title, string message, string accept,
                          string cancel, Action<bool> handler = null);
    }
}
