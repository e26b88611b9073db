/*
 * Starts the launcher as a single instance: a named mutex guards entry, a second copy stops the
 * tray helper and exits, and the first copy sets up configuration, registry, tray icon and update
 * check before running RunForm until it closes.
 */
namespace Launcher
{
    using QuavaLix.ExtensionComponents;

    internal static class Program
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.STAThread]
        private static void Main()
        {
            bool createdNew;
            StartupInitializer.StartupHook.Initialize();
            // The mutex name is the product name and initiallyOwned is true, so createdNew is
            // false exactly when another process already holds that name.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, System.Windows.Forms.Application.ProductName, out createdNew);
            if (!createdNew)
            {
                QuavaLix.ExtensionComponents.NotifyIconHelper.Stop();
                System.Environment.Exit(0);
                return;
            }

            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once one exists.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            Bootstrapper.ConfigurationBootstrap.Initialize();
            QuavaLix.ExtensionComponents.RegistryHelper.WriterRegistryInfo();
            QuavaLix.ExtensionComponents.NotifyIconHelper.Start();
            QuavaLix.ExtensionComponents.VersionUpdateHelper.CheckUpdate(false);
            System.Windows.Forms.Application.Run(new QuavaLix.ExtensionComponents.RunForm());
            mutex.ReleaseMutex();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Program()
        {
            RunSetup();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunSetup()
        {
            StartupInitializer.StartupHook.Initialize();
        }
    }
}
