/*
 * Removes one spooled print item by Guid from the cached list and, in the same pass, drops every
 * item older than 20 minutes. The list is then stored again with 20-minute lifetimes. If no list
 * is cached, an empty one is stored. A Guid that matches nothing still causes the list to be
 * pruned and written back.
 */
using MediatR;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PrintSpooler;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.License;

namespace ZalmeMex.Logic.Commands.PrintSpooler
{
  public class PrintSpoolerRemoveCommand : UserRequest<Unit>
  {
    public string Guid { get; }

    public PrintSpoolerRemoveCommand(string guid)
    {
      Guid = guid;
    }
  }

  public class PrintSpoolerRemoveCommandHandler : IRequestHandler<PrintSpoolerRemoveCommand, Unit>
  {
    private readonly IWmsCache _cache;

    public PrintSpoolerRemoveCommandHandler(IWmsCache cache)
    {
      _cache = cache;
    }

    public async Task<Unit> Handle(PrintSpoolerRemoveCommand request, CancellationToken cancellationToken)
    {
      var list = _cache.Get<List<PrintSpoolerItem>>(ApplicationInfo.CachePrintSpooler) ?? new List<PrintSpoolerItem>();
      // Both filters run in one pass. An item survives only if it is younger than 20 minutes and
      // its Guid differs from the requested one.
      list = list.Where(x => x.Create > DateTimeOffset.UtcNow.AddMinutes(-20))?.Where(x => x.Guid != request.Guid).ToList();
      _cache.Create(ApplicationInfo.CachePrintSpooler, list, TimeSpan.FromMinutes(20), TimeSpan.FromMinutes(20), true);
      return Unit.Value;
    }
  }
}
