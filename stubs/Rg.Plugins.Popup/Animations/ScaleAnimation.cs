// Stands in for Rg.Plugins.Popup's ScaleAnimation: scales and fades the popup's content in and out
// (PositionIn/PositionOut are kept but only Center, no move, exists).
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public class ScaleAnimation : IPopupAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;

        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;

        public double ScaleIn { get; set; } = 0.8;

        public double ScaleOut { get; set; } = 0.8;

        public uint DurationIn { get; set; } = 200;

        public uint DurationOut { get; set; } = 200;

        public Easing EasingIn { get; set; } = Easing.SinOut;

        public Easing EasingOut { get; set; } = Easing.SinIn;

        public bool HasBackgroundAnimation { get; set; } = true;

        public void Preparing(PopupPage page)
        {
            if (page.Content != null)
            {
                page.Content.Scale = ScaleIn;
                page.Content.Opacity = 0;
            }
            if (HasBackgroundAnimation)
            {
                page.Opacity = 0;
            }
        }

        public Task Appearing(PopupPage page)
        {
            var content = page.Content;
            return Task.WhenAll(
                content?.ScaleTo(1, DurationIn, EasingIn) ?? Task.CompletedTask,
                content?.FadeTo(1, DurationIn, EasingIn) ?? Task.CompletedTask,
                HasBackgroundAnimation ? page.FadeTo(1, DurationIn, EasingIn) : Task.CompletedTask);
        }

        public Task Disappearing(PopupPage page)
        {
            var content = page.Content;
            return Task.WhenAll(
                content?.ScaleTo(ScaleOut, DurationOut, EasingOut) ?? Task.CompletedTask,
                content?.FadeTo(0, DurationOut, EasingOut) ?? Task.CompletedTask,
                HasBackgroundAnimation ? page.FadeTo(0, DurationOut, EasingOut) : Task.CompletedTask);
        }

        /// <summary>
        /// This stub resets Scale, Opacity and the page Opacity to 1. The library's animation
        /// instead restores the values that were in place before Preparing.
        /// </summary>
        public void Disposing(PopupPage page)
        {
            if (page.Content != null)
            {
                page.Content.Scale = 1;
                page.Content.Opacity = 1;
            }
            page.Opacity = 1;
        }
    }
}
