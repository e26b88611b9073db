using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using QuavaLix.ExtensionComponents;
using WebSocketSharp;
using Xunit;

namespace QuavaLix.PrintClient.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        [Fact]
        public void Start_listens_on_8310_and_writes_the_auto_start_entry()
        {
            using (var socket = new WebSocket("ws://127.0.0.1:8310"))
            {
                socket.Connect();
                Assert.True(socket.IsAlive);
            }

            using (var run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                string product = typeof(RunForm).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
                Assert.Equal(Application.ExecutablePath, run.GetValue(product));
            }
        }
    }
}
