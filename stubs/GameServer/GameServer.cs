// Stand-in for the game's PHP server: not the real server, a plain one that keeps each player's records in
// memory. `POST /<name>` with the form fields unity_user and unity_pass:
//   Login            "INVALID" for an empty user or password or a wrong password; a new user name makes its
//                    account with that password.
//   Write_X?var=v    stores v under record X for that player.
//   Read_X, or X     answers X's value; a record never written answers "INVALID", unless NewPlayer.txt
//                    gives the value that a new account starts with. A record written empty (the scripts
//                    clear a slot so) answers "INVALID" too, which is what their reads take for empty.
// Record names compare without regard to case.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public sealed class Server : IDisposable
    {
        public const string Invalid = "INVALID";
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        readonly Dictionary<string, Dictionary<string, string>> records = new Dictionary<string, Dictionary<string, string>>();
        readonly Dictionary<string, string> newPlayer = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// The server's address, http://127.0.0.1:<free port>.
        public string Address { get; }

        public Server()
        {
            foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "NewPlayer.txt")))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0) continue;
                newPlayer[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Address = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Address + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream)) body = reader.ReadToEnd();
                var form = System.Web.HttpUtility.ParseQueryString(body);
                string reply = Answer(context.Request.Url.AbsolutePath.Trim('/'), context.Request.QueryString["var"],
                    form["unity_user"] ?? "", form["unity_pass"] ?? "");
                var bytes = System.Text.Encoding.UTF8.GetBytes(reply);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// The reply to one request: `name` is the page, `value` the `var` of a write.
        public string Answer(string name, string value, string user, string password)
        {
            lock (records)
            {
                if (name.Equals("Login", StringComparison.OrdinalIgnoreCase))
                {
                    if (user == "" || password == "") return Invalid;
                    if (!passwords.ContainsKey(user))
                    {
                        passwords[user] = password;
                        records[user] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    }
                    return passwords[user] == password ? user : Invalid;
                }
                if (!passwords.TryGetValue(user, out var known) || known != password) return Invalid;
                var mine = records[user];
                if (name.StartsWith("Write_", StringComparison.OrdinalIgnoreCase))
                {
                    mine[name.Substring(6)] = value ?? "";
                    return mine[name.Substring(6)];
                }
                if (name.StartsWith("Read_", StringComparison.OrdinalIgnoreCase)) name = name.Substring(5);
                if (mine.TryGetValue(name, out var stored)) return stored == "" ? Invalid : stored;
                return newPlayer.TryGetValue(name, out var start) ? start : Invalid;
            }
        }

        public void Dispose() => listener.Close();
    }
}
