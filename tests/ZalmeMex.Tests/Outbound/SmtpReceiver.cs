/*
 * Serves SMTP for tests so that outgoing mail can be inspected. The constructor binds a loopback
 * listener on an OS-chosen port and starts an accept loop that hands each connection to its own
 * session task. Sessions build Message objects and enqueue them in the shared concurrent queue
 * when DATA ends. Dispose stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Outbound
{
    /// <summary>
    /// A minimal SMTP receiver on 127.0.0.1 and a free port: it answers HELO/EHLO, MAIL, RCPT, DATA,
    /// RSET, NOOP and QUIT and keeps every message (envelope and raw text) in memory.
    /// </summary>
    public sealed class SmtpReceiver : IDisposable
    {
        public sealed class Message
        {
            public string From { get; set; }
            /// <summary>
            /// Each RCPT address is appended as sent, angle brackets included, with no separator
            /// between several recipients.
            /// </summary>
            public StringBuilder To { get; } = new StringBuilder();
            public string Data { get; set; }

            /// <summary>The text after the headers, decoded when it travels as base64.</summary>
            public string Body
            {
                get
                {
                    // Headers end at the first blank line once CRLF is turned into LF, and the
                    // body starts right after it. A base64 body has its line breaks removed and is
                    // decoded as UTF-8, while any other body is returned as it is.
                    var text = Data.Replace("\r\n", "\n");
                    var split = text.IndexOf("\n\n", StringComparison.Ordinal);
                    var body = text.Substring(split + 2);
                    return text.Substring(0, split).Contains("Content-Transfer-Encoding: base64")
                        ? Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\n", "")))
                        : body;
                }
            }
        }

        private readonly TcpListener _listener;

        public int Port { get; }
        public ConcurrentQueue<Message> Messages { get; } = new ConcurrentQueue<Message>();

        public SmtpReceiver()
        {
            // Port 0 lets the OS choose a free port, which is read back from the bound endpoint
            // into Port.
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            // The accept loop is not awaited; it runs in the background until the listener stops.
            _ = AcceptAsync();
        }

        private async Task AcceptAsync()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    // Stopping the listener makes this accept throw, which ends the loop.
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                // Each connection gets its own task, so several senders can deliver at once, and
                // the concurrent queue takes their enqueues.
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
                await writer.WriteLineAsync("220 localhost test receiver");
                var message = new Message();
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    // The command is the first four characters upper-cased, so MAIL FROM: and RCPT
                    // TO: match on their verbs; shorter lines are compared whole.
                    var command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (command)
                    {
                        case "HELO":
                        case "EHLO":
                            await writer.WriteLineAsync("250 localhost");
                            break;
                        case "MAIL":
                            // MAIL starts a new Message, so a second transaction on the same
                            // connection does not inherit recipients. From keeps the text after
                            // the colon, for example <a@x> for MAIL FROM:<a@x>.
                            message = new Message { From = line.Substring(line.IndexOf(':') + 1).Trim() };
                            await writer.WriteLineAsync("250 OK");
                            break;
                        case "RCPT":
                            message.To.Append(line.Substring(line.IndexOf(':') + 1).Trim());
                            await writer.WriteLineAsync("250 OK");
                            break;
                        case "DATA":
                            await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            // Data ends at a line holding a single dot, and a leading doubled dot
                            // is reduced to one, undoing the sender's dot stuffing.
                            while ((line = await reader.ReadLineAsync()) != null && line != ".")
                                data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            message.Data = data.ToString();
                            Messages.Enqueue(message);
                            await writer.WriteLineAsync("250 OK queued");
                            break;
                        case "QUIT":
                            await writer.WriteLineAsync("221 Bye");
                            return;
                        // Any other command, RSET and NOOP included, is simply acknowledged.
                        default:
                            await writer.WriteLineAsync("250 OK");
                            break;
                    }
                }
            }
        }

        public void Dispose()
        {
            // Open sessions are not closed here; they end when their client disconnects or sends
            // QUIT.
            _listener.Stop();
        }
    }
}
