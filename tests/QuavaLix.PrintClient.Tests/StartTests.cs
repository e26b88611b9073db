using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QuavaLix.ExtensionComponents;
using WebSocketSharp;
using Xunit;
using static QuavaLix.PrintClient.Tests.ProgramFixture;

namespace QuavaLix.PrintClient.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        [Fact]
        public void Start_listens_on_8310_and_writes_the_auto_start_entry()
        {
            AssertServed();

            using (var run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                string product = typeof(RunForm).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
                Assert.Equal(Application.ExecutablePath, run.GetValue(product));
            }
        }

        [Fact]
        public void A_page_of_another_origin_is_turned_away_and_a_broken_connection_ends_only_itself()
        {
            using (var other = new WebSocket("ws://127.0.0.1:8310") { Origin = "http://other.example" })
            {
                other.Log.Output = (data, file) => { };
                other.Connect();
                WaitFor(() => other.ReadyState == WebSocketState.Closed);
            }

            // A page that goes away without closing its socket: the connection is reset.
            using (var client = new TcpClient("127.0.0.1", 8310))
            {
                var stream = client.GetStream();
                byte[] request = Encoding.ASCII.GetBytes("GET / HTTP/1.1\r\nHost: 127.0.0.1:8310\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n" +
                    "Sec-WebSocket-Key: AQIDBAUGBwgJCgsMDQ4PEA==\r\nSec-WebSocket-Version: 13\r\nOrigin: " + Origin + "\r\n\r\n");
                stream.Write(request, 0, request.Length);
                Assert.Contains("101", new StreamReader(stream).ReadLine());
                client.LingerState = new LingerOption(true, 0);
            }
            Thread.Sleep(1000);
            AssertServed();
        }

        private static void AssertServed()
        {
            using (var socket = new WebSocket("ws://127.0.0.1:8310") { Origin = Origin })
            {
                socket.Connect();
                Assert.True(socket.IsAlive);
            }
        }
    }
}
