// Stand-in for the Fleck WebSocket server library (not served by any registry here): the members the
// print client calls, handing the protocol on to websocket-sharp (WebSocketSharp-netstandard).
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using WebSocketSharp.Server;

namespace Fleck
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error
    }

    public static class FleckLog
    {
        public static LogLevel Level = LogLevel.Info;
    }

    public interface IWebSocketConnectionInfo
    {
        string Origin { get; }
    }

    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action<string> OnMessage { get; set; }
        Action<Exception> OnError { get; set; }
        IWebSocketConnectionInfo ConnectionInfo { get; }
        Task Send(string message);
        void Close();
    }

    public class WebSocketServer : IDisposable
    {
        private readonly WebSocketSharp.Server.WebSocketServer server;

        public WebSocketServer(string location, bool supportDualStack = true)
        {
            var uri = new Uri(location);
            server = new WebSocketSharp.Server.WebSocketServer(IPAddress.Parse(uri.Host), uri.Port, false);
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            server.Log.Level = (WebSocketSharp.LogLevel)Enum.Parse(typeof(WebSocketSharp.LogLevel), FleckLog.Level.ToString());
            server.AddWebSocketService<Connection>("/", connection => connection.config = config);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }

        private class Connection : WebSocketBehavior, IWebSocketConnection, IWebSocketConnectionInfo
        {
            internal Action<IWebSocketConnection> config;
            private Action onOpen = () => { };
            private Action<string> onMessage = message => { };
            private Action<Exception> onError = exception => { };

            Action IWebSocketConnection.OnOpen
            {
                get { return onOpen; }
                set { onOpen = value; }
            }

            Action<string> IWebSocketConnection.OnMessage
            {
                get { return onMessage; }
                set { onMessage = value; }
            }

            Action<Exception> IWebSocketConnection.OnError
            {
                get { return onError; }
                set { onError = value; }
            }

            IWebSocketConnectionInfo IWebSocketConnection.ConnectionInfo => this;

            string IWebSocketConnectionInfo.Origin => Context.Origin;

            Task IWebSocketConnection.Send(string message)
            {
                Send(message);
                return Task.FromResult(0);
            }

            void IWebSocketConnection.Close()
            {
                Context.WebSocket.Close();
            }

            protected override void OnOpen()
            {
                config(this);
                onOpen();
            }

            protected override void OnMessage(WebSocketSharp.MessageEventArgs e)
            {
                if (e.IsText)
                    onMessage(e.Data);
            }

            protected override void OnError(WebSocketSharp.ErrorEventArgs e)
            {
                onError(e.Exception);
            }

            // A connection that breaks off without the closing handshake (a reset) is an error, as in Fleck.
            protected override void OnClose(WebSocketSharp.CloseEventArgs e)
            {
                if (!e.WasClean)
                    onError(new IOException(e.Reason));
            }
        }
    }
}
