using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Xml.Linq;

using De.Lantavo.Client.Common;
using De.Lantavo.Client.Common.Views;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Common;
using De.Lantavo.Common.Localization;
using De.Lantavo.Common.Model;

using GalaSoft.MvvmLight.Messaging;

namespace De.Lantavo.Client.RichClient
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : LantavoMutexApplication<Views.LantavoAppMainWindow>
    {
        /// <summary>
        /// Add this name to App.config 'sharedListeners'.
        /// </summary>
        const string wpfTraceListenerName = "wpfListener";

        /// <summary>
        /// Runs once per AppDomain before any instance member, so every step below precedes
        /// construction of the main window.
        /// </summary>
        static App()
        {
            // A false result means another instance already holds the mutex; all setup below is
            // then skipped.
            if (!TryCreateMutex(Assembly.GetExecutingAssembly(), "DorrelorPrintProSplashScreen.png"))
            {
                // Tracing and the view model locator stay uninitialized on this path, so nothing
                // here may assume they exist.
                return;
            }

            // first initialize the trace mechanism
            LantavoTracer.Init(new LantavoTracerCore());
            // Tracing must be initialized on the line above before this or any later trace call.
            LantavoTracer.TraceInfo("Mutex '{0}' created.", MutexName);

            LantavoLocalizationTools.DefineTracing();

            // * Initialize and define static variables.
            LantavoDispatcherHelper.Initialize(new LantavoDispatcherWrapper());
            // The dispatcher helper must be initialized first, because its method is handed in
            // here.
            LantavoProviders.WorkaroundPseudoUserProvider = new LantavoWorkaroundPseudoUserProvider(LantavoDispatcherHelper.RunNormalPriorityAsync);
            // Depends on the dispatcher helper and the provider set just above.
            LantavoViewModelLocator.Initialize();

            // Nun haben wir überall Tracing - versuchen wir, zum Tracing Mechanismus die Daten der Environment zu machen.
            LantavoTracerCore.TraceEnvironment(LantavoTraceLevels.Info, typeof(App).Assembly);

            // Traces explicitly to XAML binding errors in debug mode, also works in release mode.
            // Doing this in code has the advantage of being able to control trace levels at runtime.
            // In order to use it, we also must enable trace source 'System.Windows.Data'.
            // Have a look at the App.config file to see how to do this.
            // Since this is debug code, we do it only when a debugger is attached.
            if (Debugger.IsAttached)
            {
                // Rereads trace sources so the App.config settings for 'System.Windows.Data' take
                // effect.
                PresentationTraceSources.Refresh();
                // Single() throws unless exactly one shared listener carries the name; a missing
                // initializeData attribute also throws, and both end in the warning below.
                try
                {
                    // Creates the log file of the WPF trace listener.
                    File.Create(
                        (from listener in XElement.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                                         .Descendants("sharedListeners")
                                         .SelectMany(x => x.Elements("add"))
                         where listener.Attribute("name").Value == wpfTraceListenerName
                         select listener.Attribute("initializeData").Value).Single()).Close();
                }
                catch (Exception ex)
                {
                    // Startup continues without the log file; only a warning is traced.
                    LantavoTracer.TraceWarning("exception for listener '{0}': {1}", wpfTraceListenerName, ex.MessageAndType());
                }
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Exit event handler")]
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            // Releases the view models created by the locator in the static constructor.
            LantavoViewModelLocator.Cleanup();

            LantavoTracer.TraceInfo("Leaving Application_Exit event handler.");
        }

        /// <summary>
        /// Application is deactivated due to switching to external application or box window.
        /// </summary>
        private void LantavoMutexApplication_Deactivated(object sender, EventArgs e)
        {
            // Subscribers receive this through the default MVVM Light messenger.
            Messenger.Default.Send(new LantavoApplicationDeactivatedMessageObject());
        }

        /// <summary>
        /// Application is activated due to returning from external application or box window.
        /// </summary>
        private void LantavoMutexApplication_Activated(object sender, EventArgs e)
        {
            // Counterpart of the deactivated message, sent on the same default messenger.
            Messenger.Default.Send(new LantavoApplicationActivatedMessageObject());
        }
    }
}
