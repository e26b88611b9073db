using System.Windows.Forms;
using Microsoft.Win32;

namespace QuavaLix.ExtensionComponents
{
    public static class RegistryHelper
    {
        /// <summary>
        /// 写入开机自启动项（HKCU\...\Run，值为程序路径）
        /// </summary>
        public static void WriterRegistryInfo()
        {
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                run.SetValue(Application.ProductName, Application.ExecutablePath);
            }
        }
    }
}
