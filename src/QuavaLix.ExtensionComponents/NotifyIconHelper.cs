using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuavaLix.ExtensionComponents
{
    /// <summary>
    /// 托盘图标及其菜单
    /// </summary>
    public static class NotifyIconHelper
    {
        private static NotifyIcon notifyIcon;

        public static readonly ContextMenu NotifyIconContextMenu = new ContextMenu(new[]
        {
            new MenuItem("About", (sender, e) =>
            {
                using (var aboutForm = new AboutForm())
                {
                    aboutForm.ShowDialog();
                }
            }),
            new MenuItem("Check for updates", (sender, e) => VersionUpdateHelper.CheckUpdate(true)),
            new MenuItem("Exit", (sender, e) =>
            {
                Stop();
                Application.Exit();
            })
        });

        public static void Start()
        {
            notifyIcon = new NotifyIcon
            {
                Icon = (Icon)new ComponentResourceManager(typeof(RunForm)).GetObject("Icon"),
                Text = Application.ProductName,
                ContextMenu = NotifyIconContextMenu,
                Visible = true
            };
        }

        public static void Stop()
        {
            if (notifyIcon == null)
                return;
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
            notifyIcon = null;
        }
    }
}
