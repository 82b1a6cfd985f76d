/*
 * Drives the tabbed UI and ties page changes to the ViewModelBase project lifecycle. Each tab is a
 * Xamarin.Forms NavigationPage whose root page's BindingContext is the project view model. When
 * the selected tab changes, the old root view model is deactivated and its stack popped to the
 * root, then the new root view model becomes the SDK's active project and is activated. Sleep and
 * resume deactivate and reactivate the current root view model. The selected tab is saved on sleep
 * and restored on start through LastOpenTab and NavigationViewModel.TabPages. InitializeAsync must
 * run first, since every other member uses _navigationPage.
 */
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Views;
using Rg.Plugins.Popup.Services;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

using Zendenix.Demo.Xhibit.ViewModels;

using GalaSoft.MvvmLight.Ioc;

namespace Zendenix.Demo.Xhibit.Services
{
    using NavigationPage = Xamarin.Forms.NavigationPage;

    public class NavigationService : INavigationService
    {
        private Views.NavigationPage _navigationPage;
        /// <summary>
        /// The tab last seen as selected, compared with the new selection to detect real tab
        /// changes.
        /// </summary>
        private Page _currentPage;

        public async Task InitializeAsync()
        {
            if (_navigationPage == null)
            {
                _navigationPage = new Views.NavigationPage();
            }

            // The saved tab is selected before the handler is attached, so restoring does not fire
            // CurrentPageChanged; the startup tab is activated explicitly below instead.
            RestoreCurrentTab();
            _navigationPage.CurrentPageChanged += CurrentPageChanged;
            _currentPage = _navigationPage.CurrentPage;
            Application.Current.MainPage = _navigationPage;

            // app startup
            if (_currentPage is NavigationPage navPage)
            {
                if (navPage.RootPage?.BindingContext is ViewModelBase vm)
                {
                    // The SDK is told the active project before the view model activates, the same
                    // order CurrentPageChanged uses.
                    SimpleIoc.Default.GetInstance<IZendenixMobileSdkService>().ChangeActiveProject(vm);
                    await vm.DidBecomeActiveProjectBaseAsync();
                }
            }
        }

        public async Task OnSleepAsync()
        {
            // Only the root view model is deactivated; view models of pages pushed above it are
            // not touched on sleep or resume.
            if (_navigationPage.CurrentPage is NavigationPage navigationPage)
            {
                StoreCurrentTab(navigationPage.RootPage);
                if (navigationPage.RootPage.BindingContext is ViewModelBase vm)
                {
                    await vm.WillBecomeInactiveProjectBaseAsync();
                }
            }
        }

        public async Task OnResumeAsync()
        {
            if (_navigationPage.CurrentPage is NavigationPage navigationPage)
            {
                if (navigationPage.RootPage.BindingContext is ViewModelBase vm)
                {
                    await vm.DidBecomeActiveProjectBaseAsync();
                }
            }
        }

        private async void CurrentPageChanged(object sender, System.EventArgs e)
        {
            // since we have our own navigation stack and bypasse Xamarin Forms's, the current page
            // reflects whatever's am on that stack . we therefore have to implement a notification
            // infrastructure on our own
            var oldNavPage = _currentPage as NavigationPage;
            var newNavPage = _navigationPage.CurrentPage as NavigationPage;
            if (oldNavPage == newNavPage)
            {
                // still no page change. might be because we're about to switch to another view tab
                return;
            }

            // The old root is deactivated first, then the pages above it via PopToRootOnStack, and
            // only then is the new root activated, so the old tab's teardown completes before
            // activation.
            if (oldNavPage?.RootPage?.BindingContext is ViewModelBase oldVm)
            {
                await oldVm.WillBecomeInactiveProjectBaseAsync();
            }

            // make sure to clean up old one (the tab has already changed, so the old stack is named)
            await PopToRootOnStack(oldNavPage);

            _currentPage = newNavPage;
            // alright, the page has changed - but has the new page do anything?
            if (newNavPage?.RootPage?.BindingContext is ViewModelBase newVm)
            {
                SimpleIoc.Default.GetInstance<IZendenixMobileSdkService>().ChangeActiveProject(newVm);
                await newVm.DidBecomeActiveProjectBaseAsync();
            }
        }

        public async Task PushOnCurrentStack<TPage>() where TPage : ContentPage
        {
            if (_navigationPage.CurrentPage is NavigationPage navigationPage)
            {
                // Activator needs TPage to have a public parameterless constructor; after the push
                // the new page's view model is activated while the root underneath stays active,
                // and nothing happens if the selected tab is not a NavigationPage.
                var pushedPage = System.Activator.CreateInstance<TPage>();
                await navigationPage.Navigation.PushAsync(pushedPage);
                if (pushedPage.BindingContext is ViewModelBase vm)
                {
                    await vm.DidBecomeActiveProjectBaseAsync();
                }
            }
        }

        /// <summary>
        /// Every page above the root is deactivated before popping; the root page stays on the
        /// stack, and its view model stays active.
        /// </summary>
        public Task PopToRootOnCurrentStack() => PopToRootOnStack(_navigationPage.CurrentPage);

        /// <summary>
        /// Skip(1) leaves the root out, so only pages above it are deactivated, bottom to top,
        /// before the pop; a tab that is not a NavigationPage, null included, is left as is.
        /// </summary>
        private async Task PopToRootOnStack(Page tabPage)
        {
            if (tabPage is NavigationPage navPage)
            {
                foreach (var p in navPage.Navigation.NavigationStack.Skip(1))
                {
                    if (p.BindingContext is ViewModelBase vm)
                    {
                        await vm.WillBecomeInactiveProjectBaseAsync();
                    }
                }
                await navPage.Navigation.PopToRootAsync();
            }
        }

        public async Task PushModalAsync<TPage>(bool popCurrentStackToRoot) where TPage : ContentPage
        {
            var topOfModalStack = _navigationPage.Navigation.ModalStack.LastOrDefault();
            // Requesting the page type already on top of the modal stack does nothing; with an
            // empty modal stack the null type never matches, so the page is pushed.
            if (topOfModalStack?.GetType() != typeof(TPage))
            {
                if (popCurrentStackToRoot)
                {
                    await PopToRootOnCurrentStack();
                }

                await _navigationPage.Navigation.PushModalAsync(System.Activator.CreateInstance<TPage>());
            }
        }

        public async Task PopModalAsync()
        {
            await _navigationPage.Navigation.PopModalAsync();
        }

        private void RestoreCurrentTab()
        {
            // An empty key, the stored default, or a key or page no longer among the tabs keeps
            // the default selection.
            string tabKey = SimpleIoc.Default.GetInstance<ISettingsService>().LastOpenTab;
            if (!string.IsNullOrEmpty(tabKey))
            {
                var navViewModel = SimpleIoc.Default.GetInstance<NavigationViewModel>();
                if (navViewModel.TabPages.TryGetValue(tabKey, out ContentPage lastPage))
                {
                    var lastPageTab = _navigationPage.Children.FirstOrDefault(p =>
                                      p is NavigationPage nav &&
                                      nav.RootPage == lastPage);

                    if (lastPageTab != null)
                    {
                        _navigationPage.CurrentPage = lastPageTab;
                    }
                }
            }
        }

        private void StoreCurrentTab(Page page)
        {
            // For a page that is not a known tab, FirstOrDefault yields a default pair with a null
            // Key, which the check below turns into no write.
            string key = SimpleIoc.Default.GetInstance<NavigationViewModel>().TabPages
                .FirstOrDefault(x => x.Value == page)
                .Key;
            if (!string.IsNullOrEmpty(key))
            {
                SimpleIoc.Default.GetInstance<ISettingsService>().LastOpenTab = key;
            }
        }
    }
}
