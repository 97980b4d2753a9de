/*
 * Sets up process-wide behaviour for the WPF application. The constructor subscribes to unhandled
 * dispatcher exceptions and builds a taskbar jump list of service commands. OnStartup registers a
 * handler that runs when any Window loads and moves keyboard focus to that window's first
 * focusable element. Dispatcher exceptions are logged through SmartInspect, and only
 * ArgumentException is marked handled.
 */
using System;
using System.Windows;
using System.Windows.Shell;
using System.Windows.Threading;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Engage;

public partial class App : Application
{
    public App()
    {
        // Subscribed in the constructor, before OnStartup, so exceptions raised on the dispatcher
        // during startup are already logged.
        this.DispatcherUnhandledException += App_DispatcherUnhandledException;
        // Relies on Application.Current, which the WPF Application base constructor has already
        // set by the time this body runs.
        ConfigureJumpLists();
    }

    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        // A class handler on Window fires for every window instance, including windows created
        // after startup.
        EventManager.RegisterClassHandler(typeof(Window), FrameworkElement.LoadedEvent, new RoutedEventHandler((object s, RoutedEventArgs _e) =>
        {
            // The Loaded event can come from elements other than a Window, so anything that is not
            // a Window is ignored.
            var window = _e.Source as Window;

            if (window == null)
                return; // Not handling this

            // add delay to let window setup correctly
            System.Threading.Thread.Sleep(100);
            // FocusNavigationDirection.First moves focus to the first tab stop inside the window.
            window.Dispatcher.Invoke(new Action(()
                => window.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.First))));
        }));
    }

    private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        // The outer exception and its inner exception are logged as separate entries.
        SiAuto.Main.LogException(e.Exception);
        if (e.Exception.InnerException != null)
            SiAuto.Main.LogException("InnerException", e.Exception.InnerException);

        // Only ArgumentException is marked handled, so the app keeps running; any other exception
        // stays unhandled and WPF's default shutdown applies.
        if (e.Exception is ArgumentException)
            e.Handled = true;
    }

    /// <summary>
    /// Quick and not so dirty way to get the jumplist working.
    /// </summary>
    private void ConfigureJumpLists()
    {
        // Every task relaunches this same executable with a verb argument, and the icon comes from
        // the executable too.
        string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
        var jumpList = new JumpList();

        // CustomCategory puts Start, Stop and Restart under one heading and Install and Uninstall
        // under another.
        jumpList.JumpItems.Add(new JumpTask
        {
            ApplicationPath = path,
            IconResourcePath = path,
            Title = "Start",
            Description = "Start the DNA Fusion Engage service.",
            CustomCategory = "Service Control",
            Arguments = "start",
        });

        jumpList.JumpItems.Add(new JumpTask
        {
            ApplicationPath = path,
            IconResourcePath = path,
            Title = "Stop",
            Description = "Stop the DNA Fusion Engage service.",
            CustomCategory = "Service Control",
            Arguments = "stop",
        });

        jumpList.JumpItems.Add(new JumpTask
        {
            ApplicationPath = path,
            IconResourcePath = path,
            Title = "Restart",
            Description = "Restart the DNA Fusion Engage service.",
            CustomCategory = "Service Control",
            Arguments = "restart",
        });

        jumpList.JumpItems.Add(new JumpTask
        {
            ApplicationPath = path,
            IconResourcePath = path,
            Title = "Install",
            Description = "Install the DNA Fusion Engage service.",
            CustomCategory = "Configure",
            Arguments = "install",
        });

        jumpList.JumpItems.Add(new JumpTask
        {
            ApplicationPath = path,
            IconResourcePath = path,
            Title = "Uninstall",
            Description = "Uninstall the DNA Fusion Engage service.",
            CustomCategory = "Configure",
            Arguments = "uninstall",
        });

        JumpList.SetJumpList(Application.Current, jumpList);
    }
}
