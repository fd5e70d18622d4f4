/*
 * Holds back the price-managed event for a recipient and material behind a one-minute Hangfire
 * delay. AddEventDelay stores the scheduled job in the cache under a key built from both ids, with
 * a 55-second expiry. HangfireAddEvent is the body of the job: it writes the event to the event
 * store.
 */
using System;
using System.Threading.Tasks;
using Hangfire;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Events.Recipient;

namespace ZalmeMex.Logic.Helpers.Recipients
{
  public class RecipientEffectiveMaterialPriceHelper : IHelper
  {
    private readonly IWmsCache _wmsCache;
    private readonly IEventStore _eventStore;
    public RecipientEffectiveMaterialPriceHelper(
      IWmsCache wmsCache,
      IEventStore eventStore)
    {
      _wmsCache = wmsCache;
      _eventStore = eventStore;
    }

    public async Task AddEventDelay(long recipientId, long materialId)
    {
      await _wmsCache.GetOrCreateAsync(
        $"B2BEvent{recipientId}-{materialId}",
        async () =>
        {
          return BackgroundJob.Schedule(
            () => HangfireAddEvent(recipientId, materialId),
            TimeSpan.FromMinutes(1));
        },
        expiry: TimeSpan.FromSeconds(55));
    }

    /// <summary>
    /// Hangfire runs this through the expression captured in Schedule, so it must stay public and
    /// keep its two long parameters, which are stored with the job.
    /// </summary>
    public async Task HangfireAddEvent(long recipientId, long materialId)
    {
      using (var scope = _eventStore.CreateScope())
      {
        scope.AppendEvents(
          Guid.NewGuid(),
          new RecipientEffectiveMaterialPriceMangedEvent(recipientId, materialId)
        );

        await scope.Submit();
      }
    }

  }
}
