// Stands in for Rg.Plugins.Popup's popup animation contract: what PopupNavigation runs around a push and a pop.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Animations
{
    public interface IPopupAnimation
    {
        void Preparing(PopupPage page);

        Task Appearing(PopupPage page);

        Task Disappearing(PopupPage page);

        void Disposing(PopupPage page);
    }
}
