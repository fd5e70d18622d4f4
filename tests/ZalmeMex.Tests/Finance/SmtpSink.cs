/*
 * A small SMTP server for tests. The constructor starts listening and an accept loop gives each
 * connection its own task. That task answers commands line by line and adds each DATA body to
 * Messages. Tests point the mailer at Port and read from Messages; Dispose stops the accept loop
 * and the listener.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Finance
{
    /// <summary>
    /// A minimal SMTP receiver for the invoice e-mail tests: HELO/EHLO, MAIL, RCPT, DATA, QUIT on
    /// 127.0.0.1 at a free port; each message's raw text is kept in memory.
    /// </summary>
    public sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and Port reads back the chosen one once the
        /// constructor has called Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();

        /// <summary>
        /// A blocking collection, so a test can wait for a message with Take or TryTake with a
        /// timeout while sessions add messages from other threads.
        /// </summary>
        public BlockingCollection<string> Messages { get; } = new BlockingCollection<string>();

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public SmtpSink()
        {
            _listener.Start();
            Task.Run(Accept);
        }

        private async Task Accept()
        {
            while (!_stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync(_stop.Token);
                }
                catch (Exception)
                {
                    // Cancellation from Dispose, or the listener stopping, makes the accept throw,
                    // and either one ends the loop.
                    return;
                }
                // Sessions run unawaited on tasks of their own, so several clients can be served
                // at once.
                _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                await writer.WriteLineAsync("220 finance sink");
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    // The first four characters, compared case-insensitively, choose the command;
                    // a shorter line is compared whole and so gets 502.
                    var command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (command)
                    {
                        case "EHLO":
                        case "HELO":
                        case "MAIL":
                        case "RCPT":
                        case "RSET":
                        case "NOOP":
                            await writer.WriteLineAsync("250 OK");
                            break;
                        case "DATA":
                            await writer.WriteLineAsync("354 end with <CRLF>.<CRLF>");
                            var message = new StringBuilder();
                            // Reads until a line holding a single dot. A leading doubled dot is
                            // undone, so "..x" is stored as ".x", and AppendLine ends each stored
                            // line with the platform newline rather than CRLF.
                            while ((line = await reader.ReadLineAsync()) != null && line != ".")
                                message.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            Messages.Add(message.ToString());
                            await writer.WriteLineAsync("250 queued");
                            break;
                        case "QUIT":
                            await writer.WriteLineAsync("221 bye");
                            return;
                        default:
                            await writer.WriteLineAsync("502 not implemented");
                            break;
                    }
                }
            }
        }

        public void Dispose()
        {
            _stop.Cancel();
            _listener.Stop();
        }
    }
}
