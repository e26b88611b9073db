using System.Drawing;

namespace QuavaLix.ExtensionComponents.Properties
{
    /// <summary>
    /// 程序资源
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 企业 logo（嵌入资源 logo.png）
        /// </summary>
        internal static Bitmap GetBitmapResource()
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("QuavaLix.logo.png"))
            using (var image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
