using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace QuavaLix.ExtensionComponents
{
    /// <summary>
    /// 版本检查（App.config 的 UpdateUrl，为空则不检查）
    /// </summary>
    public static class VersionUpdateHelper
    {
        private static string newVersion;
        private static string downloadUrl;

        /// <summary>
        /// 检查新版本；showMessage 为 false 时不提示
        /// </summary>
        public static void CheckUpdate(bool showMessage)
        {
            string updateUrl = ConfigurationManager.AppSettings["UpdateUrl"];
            if (string.IsNullOrWhiteSpace(updateUrl))
                return;
            try
            {
                var request = WebRequest.Create(updateUrl);
                request.Timeout = 10000;
                JToken content;
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    content = JObject.Parse(reader.ReadToEnd())["content"];
                }
                var version = new Version(content["version"].ToObject<string>());
                if (version > typeof(VersionUpdateHelper).Assembly.GetName().Version)
                {
                    newVersion = version.ToString();
                    downloadUrl = content["url"].ToObject<string>();
                    if (showMessage)
                        StartUpdate();
                }
                else if (showMessage)
                {
                    MessageBox.Show("You are using the latest version.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                (ex as WebException)?.Response?.Dispose();
                if (showMessage)
                    MessageBox.Show("Update check failed: " + ex.Message, "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 发现新版本时询问一次，选“是”打开下载地址并退出
        /// </summary>
        public static void StartUpdate()
        {
            if (newVersion == null)
                return;
            string version = newVersion;
            newVersion = null;
            if (MessageBox.Show(string.Format("A new version {0} is available. Update now?", version), "Prompt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Process.Start(downloadUrl);
            NotifyIconHelper.Stop();
            Environment.Exit(0);
        }
    }
}
