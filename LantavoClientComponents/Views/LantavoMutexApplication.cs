using System;
using System.Reflection;
using System.Threading;
using System.Windows;

namespace De.Lantavo.Client.Common.Views
{
    /// <summary>
    /// An application of which only one instance runs at a time. The derived class calls
    /// <see cref="TryCreateMutex"/> first (in its static constructor); the first instance then
    /// shows <typeparamref name="TWindow"/> as its main window, a second instance shuts down.
    /// </summary>
    /// <typeparam name="TWindow">the main window</typeparam>
    public class LantavoMutexApplication<TWindow> : Application
        where TWindow : Window, new()
    {
        private static Mutex _mutex;
        private static SplashScreen _splashScreen;

        /// <summary>
        /// Gets the name of the mutex, made from the assembly's identity.
        /// </summary>
        public static string MutexName { get; private set; }

        /// <summary>
        /// Creates the named mutex of the assembly. When it is new, the splash image (a resource of
        /// the assembly) is shown until the main window is.
        /// </summary>
        /// <returns>true when this is the first instance; false when another instance holds the mutex</returns>
        public static bool TryCreateMutex(Assembly assembly, string splashImageName)
        {
            MutexName = assembly.GetName().FullName;

            bool createdNew;
            Mutex mutex = new Mutex(true, MutexName, out createdNew);
            if (!createdNew)
            {
                mutex.Dispose();
                return false;
            }

            _mutex = mutex;
            _splashScreen = new SplashScreen(assembly, splashImageName);
            _splashScreen.Show(false);
            return true;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            if (_mutex == null)
            {
                // Another instance is running.
                Shutdown();
                return;
            }

            MainWindow = new TWindow();
            MainWindow.Show();
            _splashScreen.Close(TimeSpan.Zero);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            if (_mutex != null)
            {
                _mutex.ReleaseMutex();
                _mutex.Dispose();
                _mutex = null;
            }
            base.OnExit(e);
        }
    }
}
