using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QuavaLix.ExtensionComponents;
using WebSocketSharp;
using Xunit;

namespace QuavaLix.PrintClient.Tests
{
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Starts the ERP server stand-in and the program itself (Program.Main on a UI thread of its own), as a user does.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        public const string Origin = "http://127.0.0.1:5080";
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        public readonly string PrintFolder = Path.Combine(Path.GetTempPath(), "quavalix-prints-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> ServerLog = new List<string>();
        public readonly Thread ProgramThread;
        public readonly RunForm RunForm;
        private readonly Process server;
        private readonly List<WebSocket> sockets = new List<WebSocket>();

        public ProgramFixture()
        {
            Directory.CreateDirectory(PrintFolder);
            Environment.SetEnvironmentVariable("GRPRINT_DIR", PrintFolder);
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintSettings.ini"));
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "stubs/ErpServer/bin/Debug/net48/ErpServer.exe") + "\" 5080")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            server.OutputDataReceived += (sender, e) =>
            {
                lock (ServerLog)
                    ServerLog.Add(e.Data);
            };
            server.BeginOutputReadLine();
            WaitFor(() => LoggedCount("listening") > 0);

            ProgramThread = new Thread(() => typeof(RunForm).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            ProgramThread.SetApartmentState(ApartmentState.STA);
            ProgramThread.Start();
            RunForm = WaitFor(() => Application.OpenForms.OfType<RunForm>().FirstOrDefault(form => form.IsHandleCreated));
            WaitFor(() => Ui(() => !RunForm.Visible));

            // The start's silent check found the server's newer version: the first message offers it once.
            Send(new JObject { ["method"] = 2 });
            Assert.Contains("1.0.1.0", AnswerMessageBox(DialogResult.No));
        }

        public static JObject Sample(string name)
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(Root, "stubs/ErpServer/samples", name + ".json")));
        }

        /// <summary>
        /// Sends one message as the ERP page does; the list collects the answers.
        /// </summary>
        public List<string> Send(JObject message)
        {
            var answers = new List<string>();
            var socket = new WebSocket("ws://127.0.0.1:8310") { Origin = Origin };
            socket.Log.Output = (data, file) => { };
            socket.OnMessage += (sender, e) =>
            {
                lock (answers)
                    answers.Add(e.Data);
            };
            socket.Connect();
            sockets.Add(socket);
            socket.Send(message.ToString());
            return answers;
        }

        /// <summary>
        /// Sends a message that opens a form and returns the new form once the RunForm field holds it.
        /// </summary>
        public T SendForNewForm<T>(string field, JObject message, out List<string> answers) where T : class
        {
            var previous = Get<T>(RunForm, field);
            answers = Send(message);
            return WaitFor(() =>
            {
                var current = Get<T>(RunForm, field);
                return current != previous ? current : null;
            });
        }

        public int LoggedCount(string text)
        {
            lock (ServerLog)
                return ServerLog.Count(line => line != null && line.Contains(text));
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)RunForm.Invoke(func);
        }

        public void Ui(Action action)
        {
            RunForm.Invoke(action);
        }

        /// <summary>
        /// Runs a handler that shows a message box, answers the box and returns its text once the handler has ended.
        /// </summary>
        public string AnswerMessageBox(DialogResult answer, Action handler = null)
        {
            bool ended = handler == null;
            if (handler != null)
                RunForm.BeginInvoke((Action)(() => { handler(); ended = true; }));
            Form box = WaitFor(() => Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm")));
            string text = Get<string>(box, "msgbox_text");
            Ui(() => box.DialogResult = answer);
            WaitFor(() => Ui(() => ended && !Application.OpenForms.Cast<Form>().Contains(box)));
            return text;
        }

        public static T WaitFor<T>(Func<T> probe, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                T value = probe();
                if (!EqualityComparer<T>.Default.Equals(value, default(T)))
                    return value;
                if (DateTime.Now > until)
                    throw new TimeoutException("Waited " + seconds + " s in vain");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Reads a field of an object, or a static field when the target is a Type.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            for (var type = target as Type ?? target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(target is Type ? null : target);
            }
            throw new MissingFieldException(target.ToString(), name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(target is Type ? null : target, args);
        }

        private static string FindRoot(string folder)
        {
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            return folder;
        }

        public void Dispose()
        {
            foreach (var socket in sockets)
                socket.Close();
            if (ProgramThread.IsAlive)
                RunForm.BeginInvoke(new Action(Application.Exit));
            ProgramThread.Join(5000);
            server.Kill();
            Directory.Delete(PrintFolder, true);
        }
    }
}
