// Stands in for Rg.Plugins.Popup's PopupPage: a ContentPage shown over the current page by PopupNavigation.
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        public IPopupAnimation Animation { get; set; } = new ScaleAnimation();

        protected virtual void OnAppearingAnimationBegin()
        {
        }

        protected virtual void OnAppearingAnimationEnd()
        {
        }

        protected virtual void OnDisappearingAnimationBegin()
        {
        }

        protected virtual void OnDisappearingAnimationEnd()
        {
        }

        protected virtual bool OnBackgroundClicked()
        {
            return CloseWhenBackgroundIsClicked;
        }

        // Host hook: a tap outside the popup's content. Closes the popup when OnBackgroundClicked says so.
        public async void SendBackgroundClicked()
        {
            // This stub raises no BackgroundClicked event before asking OnBackgroundClicked,
            // unlike the library's PopupPage, which raises that event first.
            if (OnBackgroundClicked())
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }

        internal void SendAppearingAnimationBegin() => OnAppearingAnimationBegin();

        internal void SendAppearingAnimationEnd() => OnAppearingAnimationEnd();

        internal void SendDisappearingAnimationBegin() => OnDisappearingAnimationBegin();

        internal void SendDisappearingAnimationEnd() => OnDisappearingAnimationEnd();
    }
}
