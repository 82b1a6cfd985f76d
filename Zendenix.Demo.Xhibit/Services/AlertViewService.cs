using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Services
{
    public class AlertViewService : IAlertViewService
    {
        #region methods

        /// <summary>
        /// Returns at once; the alert is shown on the main thread, so this can be called from SDK
        /// event threads. The handler runs only after the user dismisses the alert.
        /// </summary>
        public void DisplayAlert(string title, string message, string cancel, Action handler = null)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Without a main page no alert can show, and the handler runs at once.
                await (Application.Current.MainPage?.DisplayAlert(title, message, cancel) ?? Task.CompletedTask);
                 handler?.Invoke();
            });
        }

        public void DisplayAlert(string title, string message, string accept, string cancel, Action<bool> handler = null)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // True when the accept button was pressed and false for cancel, as when no main
                // page can show the alert.
                var result = await (Application.Current.MainPage?.DisplayAlert(title, message, accept, cancel) ?? Task.FromResult(false));
                handler?.Invoke(result);
            });
        }

        #endregion methods
    }
}
