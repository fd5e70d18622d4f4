/*
 * Starts Chromium in headless mode with a throwaway profile directory. It reads the DevTools port
 * Chromium prints and attaches a web socket to its first page target. All other traffic goes
 * through Send, which writes one numbered command and reads whole messages until the reply with
 * that number arrives. Navigate, Evaluate, WaitFor and Text are thin layers over Send. Dispose
 * closes the socket, kills the process tree and removes the profile. Calls should not overlap,
 * because they share one socket and one id counter, and each Send discards replies with other ids.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Web
{
    /// <summary>
    /// Headless Chromium (/usr/bin/chromium) driven over the DevTools protocol: the web app is a
    /// Blazor Server app, so its pages are drawn by script over the circuit and only a browser
    /// shows them. One page; scripts are evaluated in it and waited on.
    /// </summary>
    public sealed class Browser : IDisposable
    {
        private readonly Process _process;
        private readonly string _profile;
        /// <summary>
        /// Connected in Start, this one socket carries every command and reply.
        /// </summary>
        private readonly ClientWebSocket _socket = new ClientWebSocket();
        /// <summary>
        /// Command ids count up from 1, and Send matches replies to its own id.
        /// </summary>
        private int _lastId;

        private Browser(Process process, string profile)
        {
            _process = process;
            _profile = profile;
        }

        public static async Task<Browser> Start()
        {
            // Each browser gets a new profile directory so that browsers running at the same time
            // share no state; Dispose deletes it.
            var profile = Path.Combine(Path.GetTempPath(), $"zalmemex-chromium-{Guid.NewGuid():N}");
            // --remote-debugging-port=0 lets Chromium choose a free port, which is why the port is
            // then read from its output.
            var start = new ProcessStartInfo("/usr/bin/chromium",
                "--headless --no-sandbox --disable-gpu --disable-background-networking --disable-component-update " +
                $"--disable-sync --no-first-run --remote-debugging-port=0 --user-data-dir={profile} about:blank")
            {
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            };
            var browser = new Browser(Process.Start(start), profile);
            // Chromium names its DevTools address on stderr: "DevTools listening on ws://127.0.0.1:PORT/devtools/browser/…".
            string line;
            // Lines are read until the DevTools line appears; a null line means stderr closed
            // first.
            while ((line = await browser._process.StandardError.ReadLineAsync()) != null && !line.StartsWith("DevTools listening on "))
            {
            }
            if (line == null)
                throw new InvalidOperationException("Chromium did not start");
            var port = new Uri(line.Substring("DevTools listening on ".Length)).Port;
            // The rest of stderr is read in the background without being awaited, so a full pipe
            // cannot stall Chromium.
            _ = browser._process.StandardError.ReadToEndAsync();

            using var http = new HttpClient();
            // /json/list returns the debuggable targets, including the about:blank page opened at
            // start.
            var targets = JsonNode.Parse(await http.GetStringAsync($"http://127.0.0.1:{port}/json/list")).AsArray();
            foreach (var target in targets)
            {
                if ((string)target["type"] == "page")
                {
                    // The socket attaches to the first target of type page rather than to the
                    // browser endpoint, so Page and Runtime commands reach that page.
                    await browser._socket.ConnectAsync(new Uri((string)target["webSocketDebuggerUrl"]), CancellationToken.None);
                    return browser;
                }
            }
            throw new InvalidOperationException("Chromium has no page");
        }

        public Task Navigate(string url) => Send("Page.navigate", new JsonObject { ["url"] = url });

        /// <summary>The value of a script expression (awaited when it is a promise).</summary>
        public async Task<JsonNode> Evaluate(string expression)
        {
            // returnByValue returns the value as JSON, and awaitPromise waits for a promise to
            // settle, so callers get plain values.
            var result = await Send("Runtime.evaluate", new JsonObject
            {
                ["expression"] = expression,
                ["returnByValue"] = true,
                ["awaitPromise"] = true,
            });
            // A script that throws comes back as exceptionDetails inside a successful reply, so it
            // is turned into an exception here.
            if (result["exceptionDetails"] != null)
                throw new InvalidOperationException(result["exceptionDetails"].ToJsonString());
            // Null when the result has no value, as for undefined.
            return result["result"]?["value"];
        }

        /// <summary>Waits until the script's value is true; on time-out the page's text is in the message.</summary>
        public async Task WaitFor(string script, int seconds = 30)
        {
            // Polls every 250 ms. Only JSON true ends the wait, so truthy values such as 1 or an
            // element keep it waiting; callers wrap their expressions in !!(...) for this reason.
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < deadline)
            {
                var value = await Evaluate(script);
                if (value != null && value.GetValueKind() == JsonValueKind.True)
                    return;
                await Task.Delay(250);
            }
            // The page text is fetched once more after the deadline, to show what was on screen.
            throw new TimeoutException($"Waited for {script}; the page shows:\n{await Text()}");
        }

        /// <summary>
        /// Gives an empty string while the page has no body yet.
        /// </summary>
        public async Task<string> Text() => (string)await Evaluate("document.body ? document.body.innerText : ''");

        private async Task<JsonNode> Send(string method, JsonObject parameters)
        {
            var id = ++_lastId;
            var message = new JsonObject { ["id"] = id, ["method"] = method, ["params"] = parameters };
            await _socket.SendAsync(Encoding.UTF8.GetBytes(message.ToJsonString()), WebSocketMessageType.Text, true, CancellationToken.None);
            // Reads 64 KiB at a time. A longer message arrives in several frames, which are joined
            // in the stream until EndOfMessage.
            var buffer = new byte[1 << 16];
            while (true)
            {
                using var stream = new MemoryStream();
                WebSocketReceiveResult received;
                do
                {
                    received = await _socket.ReceiveAsync(buffer, CancellationToken.None);
                    stream.Write(buffer, 0, received.Count);
                }
                while (!received.EndOfMessage);
                var reply = JsonNode.Parse(stream.ToArray());
                // Events (no id) and answers to earlier calls are passed over.
                if ((int?)reply["id"] != id)
                    continue;
                // An error reply becomes an exception named after the method.
                if (reply["error"] != null)
                    throw new InvalidOperationException($"{method}: {reply["error"].ToJsonString()}");
                return reply["result"];
            }
        }

        public void Dispose()
        {
            _socket.Dispose();
            // Kill(true) ends the whole process tree, including Chromium's helper processes.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
            // An IOException, such as a file still held by an exiting Chromium process or a
            // directory already gone, is ignored so the rest of disposal is unaffected.
            try
            {
                Directory.Delete(_profile, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
