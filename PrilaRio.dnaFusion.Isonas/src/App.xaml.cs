/*
 * Sets up the WPF application shell. The constructor attaches a handler for unhandled dispatcher
 * exceptions, which logs them through SmartInspect and keeps the app running only for argument
 * errors. It also builds a taskbar jump list whose tasks each relaunch this executable with one
 * service-control verb as the argument. OnStartup then registers a handler for all windows that
 * moves keyboard focus to the first focusable element once the window has loaded.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shell;
using System.Windows.Threading;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Isonas {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        public App() {
            DispatcherUnhandledException += App_DispatcherUnhandledException;
            ConfigureJumpLists();
        }             

        protected override void OnStartup(StartupEventArgs e) {
            base.OnStartup(e);
            // The class handler is registered once for the Window type, so it applies to every
            // window the app opens later, including derived window classes. Any event source that
            // is not a Window is ignored.
            EventManager.RegisterClassHandler(typeof(Window), FrameworkElement.LoadedEvent, new RoutedEventHandler(delegate (object s, RoutedEventArgs _e) {
                Window window = _e.Source as Window;

                if (window == null) {
                    return;
                }

                // The sleep runs on the UI thread inside the Loaded handler, so the window is
                // unresponsive for those 100 ms.
                Thread.Sleep(100);   // Binding won't have been evaluated yet so we'll give it a chance.
                window.Dispatcher.Invoke(new Action(delegate () {
                    window.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                }));
            }));
        }

        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e) {
            // The exception is logged before it is classified, so every unhandled dispatcher
            // exception is recorded, including those that then end the app.
            SiAuto.Main.LogException(e.Exception);
            if (e.Exception.InnerException != null)
                SiAuto.Main.LogException("InnerException", e.Exception.InnerException);
            // Only ArgumentException and its subclasses, such as ArgumentNullException, are marked
            // handled. All other exceptions keep WPF's default behaviour, which shuts the
            // application down.
            if (e.Exception is ArgumentException)
                e.Handled = true;
        }

        private void ConfigureJumpLists() {
            // The assembly path serves as both the program to launch and the icon source. Each
            // task differs only in its verb argument and category.
            var executablePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            JumpList jumpList = new JumpList();
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = executablePath,
                IconResourcePath = executablePath,
                Title = "Start",
                Description = "Start the DNA Fusion Isonas service.",
                CustomCategory = "Service Control",
                Arguments = "start"
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = executablePath,
                IconResourcePath = executablePath,
                Title = "Stop",
                Description = "Stop the DNA Fusion Isonas service.",
                CustomCategory = "Service Control",
                Arguments = "stop"
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = executablePath,
                IconResourcePath = executablePath,
                Title = "Restart",
                Description = "Restart the DNA Fusion Isonas service.",
                CustomCategory = "Service Control",
                Arguments = "restart"
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = executablePath,
                IconResourcePath = executablePath,
                Title = "Install",
                Description = "Install the DNA Fusion Isonas service.",
                CustomCategory = "Configure",
                Arguments = "install"
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = executablePath,
                IconResourcePath = executablePath,
                Title = "Uninstall",
                Description = "Uninstall the DNA Fusion Isonas service.",
                CustomCategory = "Configure",
                Arguments = "uninstall"
            });
            JumpList.SetJumpList(Application.Current, jumpList);
        }
    }
}
