using QuavaLix.ExtensionComponents.ResourceLookup;

namespace Bootstrapper
{
    /// <summary>
    /// 启动钩子：窗体和辅助类使用字符串表之前调用
    /// </summary>
    internal static class ConfigurationBootstrap
    {
        internal static void Initialize()
        {
            StringResources.Load();
        }
    }
}
