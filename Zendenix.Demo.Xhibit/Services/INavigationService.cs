/*
 * Navigation keyed by ContentPage type, with app lifecycle hooks and push and pop on the current
 * stack or as modals.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Services
{
    public interface INavigationService
    {
        Task InitializeAsync();
        Task OnSleepAsync();
        Task OnResumeAsync();
        Task PushOnCurrentStack<TPage>() where TPage : ContentPage;
        Task PopToRootOnCurrentStack();
        /// <summary>
        /// The flag selects whether the current stack is popped to its root before the modal is
        /// shown.
        /// </summary>
        Task PushModalAsync<TPage>(bool popCurrentStackToRoot)
            where TPage : ContentPage;
        Task PopModalAsync();
    }
}
