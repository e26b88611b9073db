using QuavaLix.ExtensionComponents.ResourceLookup;

namespace StartupInitializer
{
    /// <summary>
    /// 启动钩子：程序启动时最先调用
    /// </summary>
    internal static class v4u5yKkaKc6RixpTaV
    {
        internal static void kLjw4iIsCLsZtxc4lksN0j()
        {
            StringResources.Load();
        }
    }
}
