/*
 * Receives SMTP in memory for tests. The constructor binds a loopback listener on a port the OS
 * picks and starts an accept loop that serves each connection on its own task. Every command is
 * answered as accepted; RCPT addresses are collected, and each DATA block is queued with them in
 * Messages, which WaitForAsync polls for a marker. Attachment pulls a base64 part back out of a
 * queued message's text. Dispose stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Integration
{
    /// <summary>
    /// A minimal SMTP receiver on 127.0.0.1 and a free port (HELO/EHLO/MAIL/RCPT/DATA/QUIT into
    /// memory), on the approach of Courier/MailReceiver: every command is accepted and each message's
    /// recipients and raw text are kept.
    /// </summary>
    public sealed class SmtpMailbox : IDisposable
    {
        private readonly TcpListener _listener;

        public int Port { get; }
        /// <summary>
        /// Concurrent because each connection is served on its own task while tests read the queue.
        /// To holds the RCPT addresses of one message appended with no separator, so it suits
        /// Contains checks.
        /// </summary>
        public ConcurrentQueue<(string To, string Data)> Messages { get; } = new ConcurrentQueue<(string To, string Data)>();

        public SmtpMailbox()
        {
            // Port 0 lets the OS choose a free port; it is read back from LocalEndpoint only after
            // Start has bound it.
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            // Not awaited: the accept loop keeps running until Dispose stops the listener.
            _ = AcceptAsync();
        }

        /// <summary>Waits until a message whose raw text holds <paramref name="marker"/> arrives.</summary>
        public async Task<(string To, string Data)> WaitForAsync(string marker, TimeSpan timeout, Func<string> log = null)
        {
            var deadline = DateTime.UtcNow + timeout;
            while (DateTime.UtcNow < deadline)
            {
                var found = Messages.FirstOrDefault(m => m.Data.Contains(marker));
                // FirstOrDefault yields a default tuple with null Data when nothing matches, so
                // Data tells a hit from a miss.
                if (found.Data != null)
                    return found;
                await Task.Delay(250);
            }
            // The message count and the optional log help show whether mail arrived with other
            // text or not at all.
            throw new TimeoutException($"No mail with '{marker}' arrived ({Messages.Count} others).\n{log?.Invoke()}");
        }

        /// <summary>The decoded text of a base64 attachment named <paramref name="fileName"/>, or null.</summary>
        public static string Attachment(string data, string fileName)
        {
            var lines = data.Split("\r\n");
            // Matches the part header whether the name parameter is quoted or not.
            var header = Array.FindIndex(lines, l => l.Contains("name=" + fileName) || l.Contains("name=\"" + fileName + "\""));
            if (header < 0)
                return null;
            // The body starts after the first blank line following that header, which ends the
            // part's headers.
            var start = Array.FindIndex(lines, header, l => l.Length == 0) + 1;
            // Base64 lines are joined until the next line starting with "--", the MIME boundary.
            var body = string.Concat(lines.Skip(start).TakeWhile(l => !l.StartsWith("--")));
            // A leading byte-order mark before the CSV text is removed.
            return Encoding.UTF8.GetString(Convert.FromBase64String(body)).TrimStart('\uFEFF');
        }

        private async Task AcceptAsync()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // Stop makes the pending accept throw, which is how Dispose ends this loop.
                    return;
                }
                _ = Task.Run(() => ServeAsync(client));
            }
        }

        private async Task ServeAsync(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                await writer.WriteLineAsync("220 localhost");
                var to = new StringBuilder();
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    // The first four characters, uppercased, name the command; shorter lines are
                    // compared whole.
                    var command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (command == "RCPT")
                        to.Append(line.Substring(line.IndexOf(':') + 1).Trim());
                    if (command == "QUIT")
                    {
                        await writer.WriteLineAsync("221 Bye");
                        return;
                    }
                    if (command != "DATA")
                    {
                        await writer.WriteLineAsync("250 OK");
                        continue;
                    }
                    await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    var data = new StringBuilder();
                    // Reads until the lone dot that ends DATA and undoes SMTP dot-stuffing: a line
                    // starting with ".." loses its first dot.
                    while ((line = await reader.ReadLineAsync()) != null && line != ".")
                        data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                    Messages.Enqueue((to.ToString(), data.ToString()));
                    // Cleared so that recipients of the next message on the same connection are
                    // not mixed in.
                    to.Clear();
                    await writer.WriteLineAsync("250 OK");
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
