/*
 * A minimal SMTP server for tests. The constructor binds the loopback address to port 0 so the
 * system picks a free port, publishes it in Port, and starts the accept loop without awaiting it.
 * Each connection is served on its own task: it greets with 220, answers 250 to every command
 * except DATA and QUIT, collects RCPT addresses, reads message text up to a lone "." and queues
 * the recipients and text in Messages. Dispose stops the listener, which ends the accept loop;
 * connections already open are served until the client closes them.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// A small SMTP receiver on 127.0.0.1 and a free port for the tracking mail: it accepts
    /// every command and keeps each message's recipients and raw text.
    /// </summary>
    public sealed class MailReceiver : IDisposable
    {
        private readonly TcpListener _listener;

        public int Port { get; }
        public ConcurrentQueue<(string To, string Data)> Messages { get; } = new ConcurrentQueue<(string To, string Data)>();

        public MailReceiver()
        {
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            // The port chosen by the system is read back once the listener has started.
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            // Fire and forget: the loop runs until the listener stops.
            _ = AcceptAsync();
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
                    return;
                }
                // Each client is served on its own task so a slow connection does not hold up the
                // next accept.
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
                // The 220 greeting is sent first, before any command is read.
                await writer.WriteLineAsync("220 localhost");
                var to = new StringBuilder();
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    // Only the first four characters, upper-cased, decide the command, so "rcpt
                    // to:<a@x>" counts as RCPT.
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
                    // After 354 every line until a lone "." belongs to the message.
                    await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    var data = new StringBuilder();
                    while ((line = await reader.ReadLineAsync()) != null && line != ".")
                        data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                    Messages.Enqueue((to.ToString(), data.ToString()));
                    // Recipients are cleared per message, so a second message on the same
                    // connection starts with none.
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
