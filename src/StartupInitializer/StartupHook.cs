using QuavaLix.ExtensionComponents.ResourceLookup;

namespace StartupInitializer
{
    /// <summary>
    /// 启动钩子：程序启动时最先调用
    /// </summary>
    internal static class StartupHook
    {
        internal static void Initialize()
        {
            StringResources.Load();
        }
    }
}
