using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;

namespace ZalmeMex.Tests.Integration
{
    /// <summary>A server of its own whose stored SMTP settings point at a mailbox of the test run.</summary>
    public sealed class MailServerFixture : IAsyncLifetime
    {
        public ApiServer Server { get; private set; }
        public WmsApiClient Client { get; private set; }
        public SmtpMailbox Mailbox { get; } = new SmtpMailbox();

        public async Task InitializeAsync()
        {
            (Server, Client) = await IntegrationData.OwnServerAsync();
            await IntegrationData.UseMailboxAsync(Client, Mailbox);
        }

        public Task DisposeAsync()
        {
            Server?.Dispose();
            Mailbox.Dispose();
            return Task.CompletedTask;
        }
    }
}
