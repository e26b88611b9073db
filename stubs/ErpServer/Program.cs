// Stand-in for the ERP web server's print API, for trying and testing the print client
// (the real ERP back end can't be had here). Not part of the client itself.
//
//   ErpServer.exe [port]                serve the print API on http://127.0.0.1:{port}/ (default 5080)
//   ErpServer.exe send FILE [seconds]   act as the ERP web page: send FILE's text to the client on
//                                       ws://127.0.0.1:8310, print the answers, close after `seconds` (default 10)
//
// Data comes from data.json beside the exe; changes (deleted templates, print counts) live in memory only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class Program
{
    static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);
    static JObject data;
    static List<JObject> templates;
    static readonly Dictionary<string, int> printCounts = new Dictionary<string, int>();
    static int port;

    static int Main(string[] args)
    {
        Console.OutputEncoding = Utf8;
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), Utf8) { AutoFlush = true });

        if (args.Length > 0 && args[0] == "send")
        {
            if (args.Length < 2) { Console.WriteLine("usage: ErpServer.exe send FILE [seconds]"); return 2; }
            int secs = 10;
            if (args.Length > 2 && !int.TryParse(args[2], out secs)) { Console.WriteLine("seconds must be a number"); return 2; }
            return Send(args[1], secs);
        }

        port = 5080;
        if (args.Length > 0 && !int.TryParse(args[0], out port)) { Console.WriteLine("usage: ErpServer.exe [port] | send FILE [seconds]"); return 2; }
        return Serve();
    }

    // ---- server mode ----

    static int Serve()
    {
        string dataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
        data = JObject.Parse(File.ReadAllText(dataPath, Utf8));
        templates = ((JArray)data["templates"]).Cast<JObject>().ToList();

        var prefix = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        try { listener.Start(); }
        catch (Exception e) { Console.WriteLine($"cannot listen on {prefix}: {e.Message}"); return 1; }
        Console.WriteLine($"ERP server listening on {prefix}");

        while (true)
        {
            HttpListenerContext ctx;
            try { ctx = listener.GetContext(); }
            catch (Exception e) { Console.WriteLine($"listener stopped: {e.Message}"); return 1; }
            try { Handle(ctx); }
            catch (Exception e) { Console.WriteLine($"error handling {ctx.Request.Url}: {e}"); }
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        var req = ctx.Request;
        string body;
        using (var reader = new StreamReader(req.InputStream, Utf8)) body = reader.ReadToEnd();

        JObject answer;
        try { answer = Route(req.HttpMethod, req.Url.AbsolutePath, req.Headers["token"], body); }
        catch (JsonException e) { answer = Answer(400, "Bad request: " + e.Message); }

        string text = answer.ToString(Formatting.None);
        string logged = OneLine(body);
        Console.WriteLine($"{req.HttpMethod} {req.Url.PathAndQuery}{(logged.Length > 0 ? " " + logged : "")} -> {text}");

        try
        {
            byte[] bytes = Utf8.GetBytes(text);
            var res = ctx.Response;
            res.StatusCode = 200;
            res.ContentType = "application/json; charset=utf-8";
            res.ContentLength64 = bytes.Length;
            res.OutputStream.Write(bytes, 0, bytes.Length);
            res.Close();
        }
        catch (ObjectDisposedException)
        {
            // Mono's HttpListener answers some requests itself, e.g. 411 for a POST without Content-Length.
            Console.WriteLine("  (not sent: HttpListener had already answered this request itself, e.g. 411 for a POST without Content-Length)");
        }
    }

    static JObject Route(string method, string path, string token, string body)
    {
        path = path.TrimEnd('/').ToLowerInvariant();
        if (method == "GET" && path == "/api/client/version")
            return Answer(200, new JObject
            {
                ["version"] = data["version"]["version"],
                ["url"] = $"http://127.0.0.1:{port}/download/QuavaLixPrintClient.zip",
            });

        bool tokenOk = !string.IsNullOrEmpty(token) && data["users"].Any(u => (string)u["token"] == token);
        if (!tokenOk) return Answer(401, "Invalid token, please sign in again");
        if (method != "POST") return Answer(404, "Not found");

        var input = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
        switch (path)
        {
            case "/api/print/companyinfo":
                return Answer(200, new JObject { ["companyInfo"] = data["companyInfo"], ["logo"] = data["logo"] });

            case "/api/print/refreshtemplate":
            {
                var t = FindTemplate(input["Id"]);
                return Answer(200, t == null ? JValue.CreateNull() : (JToken)t);
            }

            case "/api/print/deletetemplate":
            {
                var t = FindTemplate(input["Id"]);
                if (t == null) return Answer(404, "Template not found");
                templates.Remove(t);
                return Answer(200, "Template deleted");
            }

            case "/api/print/printed":
            {
                string key = (string)input["listName"] + "|" + (string)input["value"];
                printCounts.TryGetValue(key, out int n);
                printCounts[key] = ++n;
                return Answer(200, n);
            }
        }
        return Answer(404, "Not found");
    }

    static JObject FindTemplate(JToken id)
    {
        if (id == null || id.Type == JTokenType.Null) return null;
        string wanted = id.ToString();
        return templates.FirstOrDefault(t => t["id"].ToString() == wanted);
    }

    static JObject Answer(int code, JToken content) => new JObject { ["code"] = code, ["content"] = content };

    static string OneLine(string s) => s.Replace("\r", " ").Replace("\n", " ").Trim();

    // ---- send mode: the ERP web page's part ----

    static int Send(string file, int seconds)
    {
        string text;
        try { text = File.ReadAllText(file, Utf8); }
        catch (Exception e) { Console.WriteLine($"cannot read {file}: {e.Message}"); return 1; }

        const string url = "ws://127.0.0.1:8310";
        string error = null;
        using (var ws = new WebSocketSharp.WebSocket(url))
        {
            ws.Log.Output = (d, f) => { };   // keep the library's own log quiet; errors come via OnError
            ws.Origin = "http://127.0.0.1:5080";   // the ERP page's origin, as a browser sends it
            ws.OnMessage += (s, e) => Console.WriteLine("answer: " + e.Data);
            ws.OnError += (s, e) => { error = e.Message; Console.WriteLine("error: " + e.Message); };
            bool opened = false;
            ws.OnOpen += (s, e) => opened = true;
            ws.OnClose += (s, e) =>
            {
                if (opened) Console.WriteLine($"closed: {e.Code} {e.Reason}");
                else error = error ?? e.Reason;
            };
            try { ws.Connect(); }
            catch (Exception e) { error = e.Message; }
            if (ws.ReadyState != WebSocketSharp.WebSocketState.Open)
            {
                Console.WriteLine($"cannot connect to {url}: {error ?? "not open"}");
                return 1;
            }
            Console.WriteLine($"connected to {url}, sending {file} ({text.Length} chars)");
            ws.Send(text);
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
            ws.Close();
        }
        return 0;
    }
}
