// Stand-in for the phone host (the Android head's MainActivity and renderers): it registers what
// the head registers, starts the shared App on a headless main loop and shows, as text, what
// would come on screen. Alerts and action sheets wait for their caller to pick a button.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Zendenix.Demo.Xhibit;
using Zendenix.Demo.Xhibit.NativeInterfaces;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Zendenix.MobileSdk.StandIn;

namespace HeadlessHost
{
    /// <summary>
    /// An alert or action sheet on screen, waiting for a button.
    /// </summary>
    public class Dialog
    {
        readonly Action<string> _answer;

        public Dialog(string title, string message, string[] buttons, Action<string> answer)
        {
            Title = title;
            Message = message;
            Buttons = buttons;
            _answer = answer;
        }

        public string Title { get; }
        public string Message { get; }
        public string[] Buttons { get; }

        public void Choose(string button) => Host.Loop.Enqueue(() => _answer(button));

        public override string ToString() =>
            $"{Title}: {Message} [{string.Join(" | ", Buttons.Where(b => b != null))}]";
    }

    public static class Host
    {
        static readonly object _dialogLock = new object();
        static readonly List<Dialog> _dialogs = new List<Dialog>();

        public static MainLoop Loop { get; } = new MainLoop();
        public static App App { get; private set; }
        public static ZendenixMobileSdkStandIn Sdk { get; private set; }
        public static HeadlessPermissionsManager Permissions { get; } = new HeadlessPermissionsManager();
        public static string DataDirectory { get; private set; }

        /// <summary>
        /// Does the phone host's part: platform services, the head's DependencyService
        /// registrations, then `new App()` and its start on the main loop. The caller runs the loop.
        /// </summary>
        public static void Start(string dataDirectory)
        {
            DataDirectory = Path.GetFullPath(dataDirectory);
            Directory.CreateDirectory(DataDirectory);
            Environment.SetEnvironmentVariable("XHIBIT_DATA_DIR", DataDirectory);

            Device.PlatformServices = new HeadlessPlatformServices(Loop);
            Sdk = new ZendenixMobileSdkStandIn(DataDirectory, Environment.GetEnvironmentVariable("XHIBIT_BACKEND_FILE"));
            DependencyService.RegisterSingleton<IZendenixMobileSdkManagerFactory>(new StandInSdkFactory(Sdk));
            DependencyService.RegisterSingleton<IPermissionsManager>(Permissions);
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new HeadlessSystemResources());

            MessagingCenter.Subscribe<Page, AlertArguments>(Loop, Page.AlertSignalName, (page, args) =>
                Show(new Dialog(args.Title, args.Message, new[] { args.Accept, args.Cancel },
                    button => args.SetResult(button != null && button == args.Accept))));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Loop, Page.ActionSheetSignalName, (page, args) =>
                Show(new Dialog(args.Title, "", new[] { args.Destruction }.Concat(args.Buttons).Concat(new[] { args.Cancel }).ToArray(),
                    button => args.SetResult(button))));

            Loop.Enqueue(() =>
            {
                App = new App();
                App.ModalPushed += (s, e) => Bring("modal", e.Modal);
                App.ModalPopped += (s, e) =>
                {
                    e.Modal.SendDisappearing();
                    Print("modal closed", e.Modal);
                };
                App.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(Application.MainPage))
                        ShowMainPage();
                };
                PopupNavigation.Instance.Pushed += (s, e) =>
                {
                    Enable(e.Page);
                    Print("popup", e.Page);
                };
                PopupNavigation.Instance.Popped += (s, e) => Print("popup closed", e.Page);
                ShowMainPage();
                App.SendStart();
            });
        }

        /// <summary>
        /// Starts the app with the main loop on a thread of its own, for tests.
        /// </summary>
        public static void StartInBackground(string dataDirectory)
        {
            Start(dataDirectory);
            new Thread(Loop.Run) { IsBackground = true, Name = "main" }.Start();
        }

        public static Task Run(Action action) => Loop.Invoke(action);

        public static async Task<T> Run<T>(Func<T> func)
        {
            T result = default;
            await Loop.Invoke(() => result = func());
            return result;
        }

        /// <summary>
        /// Waits until the condition, checked on the main loop, holds; fails after the timeout.
        /// </summary>
        public static async Task WaitFor(Func<bool> condition, int timeoutMs = 10000, string what = null)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!await Run(condition))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("Timed out waiting for " + (what ?? "a condition"));
                await Task.Delay(20);
            }
        }

        /// <summary>
        /// The oldest alert or action sheet still on screen, waited for up to the timeout.
        /// </summary>
        public static async Task<Dialog> NextDialog(int timeoutMs = 10000)
        {
            Dialog dialog = null;
            await WaitFor(() =>
            {
                lock (_dialogLock)
                {
                    dialog = _dialogs.FirstOrDefault();
                    if (dialog != null)
                        _dialogs.RemoveAt(0);
                    return dialog != null;
                }
            }, timeoutMs, "a dialog");
            return dialog;
        }

        public static void Stop() => Loop.Stop();

        static void Show(Dialog dialog)
        {
            lock (_dialogLock)
                _dialogs.Add(dialog);
            Log("DIALOG: " + dialog);
        }

        static Page _mainPage;

        static void ShowMainPage()
        {
            if (App.MainPage == _mainPage)
                return;
            _mainPage?.SendDisappearing();
            _mainPage = App.MainPage;
            if (_mainPage is TabbedPage tabs)
            {
                Log("MAIN PAGE: tabs " + string.Join(", ", tabs.Children.Select(c => c.Title)));
                tabs.CurrentPageChanged += (s, e) => Bring("tab", tabs.CurrentPage);
                foreach (var child in tabs.Children)
                    Enable(child);
                Bring("tab", tabs.CurrentPage);
            }
            else
            {
                Bring("main page", _mainPage);
            }
            Enable(_mainPage);
        }

        static readonly Dictionary<string, Page> _onScreen = new Dictionary<string, Page>();

        /// <summary>
        /// As a renderer would: the page (and, for a tab, the tab it replaces) gets its
        /// appearing and disappearing calls, and can show alerts.
        /// </summary>
        static void Bring(string kind, Page page)
        {
            if (kind == "tab" && _onScreen.TryGetValue(kind, out var old) && old != page)
                old.SendDisappearing();
            _onScreen[kind] = page;
            Enable(page);
            page.SendAppearing();
            Print(kind, page);
        }

        static void Enable(Page page)
        {
            page.IsPlatformEnabled = true;
            if (page is NavigationPage nav)
                foreach (var p in nav.Navigation.NavigationStack)
                    p.IsPlatformEnabled = true;
        }

        static readonly List<string> _screenLog = new List<string>();

        /// <summary>
        /// Every line printed for a page that came on screen or left it, in order.
        /// </summary>
        public static IReadOnlyList<string> ScreenLog
        {
            get { lock (_screenLog) return _screenLog.ToList(); }
        }

        static void Print(string kind, Page page)
        {
            var shown = page is NavigationPage nav ? nav.CurrentPage : page;
            Log($"{kind.ToUpperInvariant()}: {shown.GetType().Name} \"{shown.Title}\"");
        }

        static void Log(string line)
        {
            lock (_screenLog)
                _screenLog.Add(line);
            Console.WriteLine(line);
        }
    }

    /// <summary>
    /// The head's IZendenixMobileSdkManagerFactory: one SDK for the process.
    /// </summary>
    public class StandInSdkFactory : IZendenixMobileSdkManagerFactory
    {
        readonly IZendenixMobileSdkManager _sdk;

        public StandInSdkFactory(IZendenixMobileSdkManager sdk) { _sdk = sdk; }

        public IZendenixMobileSdkManager GetInstance() => _sdk;
    }
}
