/*
 * Returns the oldest pending spooler item for one printer from a list kept in a shared cache. Each
 * call also prunes entries older than twenty minutes. It then writes the pruned list back, or
 * removes the cache key when nothing is left. So a read for one printer also expires stale items
 * for every printer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.License;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PrintSpooler;

namespace ZalmeMex.Logic.Queries.PrintSpooler
{
    public class PrintSpoolerQuery : UserRequest<PrintSpoolerItem>
    {
        public long PrinterId { get; }

        public PrintSpoolerQuery(long printerId)
        {
            PrinterId = printerId;
        }
    }

    public class PrintSpoolerQueryHandler : IRequestHandler<PrintSpoolerQuery, PrintSpoolerItem>
    {
        private readonly IWmsCache _cache;

        public PrintSpoolerQueryHandler(IWmsCache cache)
        {
            _cache = cache;
        }


        public Task<PrintSpoolerItem> Handle(PrintSpoolerQuery request, CancellationToken cancellationToken)
        {
            var items = _cache.Get<List<PrintSpoolerItem>>(ApplicationInfo.CachePrintSpooler);

            // No cached list means nothing has been spooled, so the result is null and the cache
            // is left untouched.
            if (items == null)
            {
                return Task.FromResult((PrintSpoolerItem)null);
            }

            // Keeps only items created within the last 20 minutes. For example, at 12:30 UTC an
            // item created at 12:05 is dropped and one created at 12:15 stays.
            items = items.Where(x => x.Create > DateTimeOffset.UtcNow.AddMinutes(-20)).ToList();

            if (items.Count == 0)
            {
                // The key is removed rather than storing an empty list, so the next call takes the
                // null branch above.
                _cache.Remove(ApplicationInfo.CachePrintSpooler);

                return Task.FromResult((PrintSpoolerItem)null);
            }

            // The pruned list replaces the cached one under the same key, using two 20-minute
            // spans and the flag true.
            _cache.Create(ApplicationInfo.CachePrintSpooler, items, TimeSpan.FromMinutes(20), TimeSpan.FromMinutes(20), true);

            // Among the remaining items for this printer, the one with the earliest Create wins.
            // The result is null if this printer has none, even when other printers still have
            // items cached.
            var item = items.Where(x => x.Printer == request.PrinterId).OrderBy(x=>x.Create).FirstOrDefault();

            return Task.FromResult(item);
        }
    }
}
