// Stands in for Rg.Plugins.Popup's PopupNavigation: the popup stack shown above the app's pages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        private readonly List<PopupPage> _popupStack = new List<PopupPage>();

        public static PopupNavigation Instance { get; } = new PopupNavigation();

        public IReadOnlyList<PopupPage> PopupStack => _popupStack.ToList();

        public event EventHandler<PopupNavigationEventArgs> Pushed;

        public event EventHandler<PopupNavigationEventArgs> Popped;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
            {
                throw new ArgumentNullException(nameof(page));
            }
            // A page already on screen stays where it is.
            if (_popupStack.Contains(page))
            {
                // Rg.Plugins.Popup throws InvalidOperationException here.
                return;
            }

            // Nothing is drawn: the stub only records the page and raises events, where
            // Rg.Plugins.Popup shows it through the platform.
            _popupStack.Add(page);
            page.Parent = Application.Current;
            if (animate)
            {
                page.Animation?.Preparing(page);
            }
            page.SendAppearingAnimationBegin();
            page.SendAppearing();
            Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
            if (animate && page.Animation != null)
            {
                await page.Animation.Appearing(page);
            }
            page.SendAppearingAnimationEnd();
        }

        // Popping with no popup on screen does nothing.
        public Task PopAsync(bool animate = true)
        {
            var page = _popupStack.LastOrDefault();
            // An empty stack makes Rg.Plugins.Popup throw IndexOutOfRangeException instead.
            return page == null ? Task.CompletedTask : RemovePageAsync(page, animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            foreach (var page in _popupStack.AsEnumerable().Reverse().ToList())
            {
                await RemovePageAsync(page, animate);
            }
        }

        internal async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            // Taken off the stack first, so a second pop during the animation takes the next popup.
            if (!_popupStack.Remove(page))
            {
                // Rg.Plugins.Popup throws InvalidOperationException here too.
                return;
            }

            page.SendDisappearingAnimationBegin();
            if (animate && page.Animation != null)
            {
                await page.Animation.Disappearing(page);
            }
            page.SendDisappearing();
            page.SendDisappearingAnimationEnd();
            if (animate)
            {
                page.Animation?.Disposing(page);
            }
            page.Parent = null;
            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }
    }
}
